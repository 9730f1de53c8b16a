/*
 * Backs the app's start screen with bound texts and commands. The constructor fills each
 * observable text from Global settings, putting fixed English defaults in place of empty values,
 * and builds the version and language lines. Generated relay commands react to user actions: they
 * navigate through Shell by route name, open a lesson, toggle the light/dark theme, or open a
 * utility page after repeated taps on the version label.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using Language.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Language.ViewModel;

public partial class MainViewModel : BaseViewModel
{
    /// <summary>
    /// Each [ObservableProperty] field generates a public property with change notification
    /// (Description, IntroTitle and so on), and the constructor assigns through those properties.
    /// </summary>
    [ObservableProperty]
    private string description;
    [ObservableProperty]
    private string introTitle;
    [ObservableProperty]
    private string instruction;
    [ObservableProperty]
    private string buttonExplication;
    [ObservableProperty]
    private string buttonWeb;
    [ObservableProperty]
    private string introText;
    [ObservableProperty]
    private string introExtra;
    [ObservableProperty]
    private string versionInformation;
    [ObservableProperty]
    private bool showControl;

    private DataStoreLessons dataStoreLessons;
    private DataStoreChapters dataStoreChapters;

    public ICommand OpenWebCommand { get; }

    /// <summary>
    /// Counts taps on the version label; it only ever increases here.
    /// </summary>
    private int LabelCounter;

    // Constructor
    public MainViewModel(DataStoreChapters dataStoreChapters, DataStoreLessons dataStoreLessons)
    {
        Title = "Test MainViewModel";
        IntroTitle = Global.AboutTitle;
        IntroText = Global.AboutIntro;
        IntroExtra = Global.AboutExtra;
        ButtonExplication = Global.AboutButton;
        // The Basic override runs before the empty check, so the "Explication" fallback applies
        // only when the type is not Basic and Global.AboutButton is empty.
        if (Global.ProgramType == Global.Type.Basic)
        {
            ButtonExplication = "Start";
        }
        if (string.IsNullOrEmpty(IntroTitle))
        {
            IntroTitle = "Learn Language now";
        }
        if (string.IsNullOrEmpty(IntroText))
        {
            IntroText = "Start to learn a foreign language now with this free App without ads. " +
                        "This is a complete course to learn a foreign on the basis of 3 levels and 15 chapters each!";
        }
        if (string.IsNullOrEmpty(ButtonExplication))
        {
            ButtonExplication = "Explication";
        }
        // Replaces the Title assigned at the start of the constructor.
        Title = "Daldenia Language";
        ShowControl = false;
        ButtonWeb = "Goto website";
        Description = "local: " + Global.LocalLanguage + " foreign:" + Global.ForeignLanguage;
        VersionInformation = "Version program: " + Global.ProgramVersion + " database:" + Global.DatabaseVersion;

        // Opens the website.
        OpenWebCommand = new Command(async () => await Browser.OpenAsync("http://www.daldenia.example"));
    }

    [RelayCommand]
    private async Task Explication()
    {
        if (Global.ProgramType == Global.Type.Basic)
        {
            await Shell.Current.GoToAsync(nameof(BasicPage));
        }
        else
        {
            await Shell.Current.GoToAsync(nameof(ManualPage));
        }

    }
    [RelayCommand]
    private async Task ExecuteTest()
    {
        int level = 1;
        int chapter = 2;
        // With level 1 and chapter 2 this builds the route "LessonPage?Level=1&Chapter=2".
        await Shell.Current.GoToAsync($"{nameof(LessonPage)}?" +
           $"{nameof(LessonViewModel.Level)}={level}&" +
           $"{nameof(LessonViewModel.Chapter)}={chapter}");
    }
    [RelayCommand]
    private async Task SwitchTheme()
    {
        // RequestedTheme is the theme currently in effect. Light switches to Dark, and any other
        // value, including Unspecified, switches to Light.
        if (Application.Current.RequestedTheme == AppTheme.Light)
        {
            Application.Current.UserAppTheme = AppTheme.Dark;
        }
        else
        {
            Application.Current.UserAppTheme = AppTheme.Light;
        }
        Global.ApplicationTheme = Application.Current.UserAppTheme;
    }
    [RelayCommand]
    private async Task LabelVersion()
    {
        LabelCounter++;
        // The ninth tap opens the page, and so does every tap after it.
        if (LabelCounter > 8)
        {
            await Shell.Current.GoToAsync(nameof(UtilityPage));
        }
    }
}
