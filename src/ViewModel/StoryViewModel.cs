/*
 * Backs a story lesson page whose Level and Chapter arrive as Shell query parameters. The load
 * methods fetch matching story records from the story store into Head and Story, and GetItemsAsync
 * also splits the text into word items. Tapping a word or label looks the cleaned word up in the
 * dictionary store, writes a translation into Comment and plays a matching .wav sound.
 * GetDataAsync and GetItemsAsync return at once while the shared IsBusy flag is set, and every
 * load method clears IsBusy and IsRefreshing when it ends.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Language.Model;
using Language.Services;
using Plugin.Maui.Audio;


namespace Language.ViewModel;

[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]
public partial class StoryViewModel : BaseViewModel
{
    DataStoreStory dataStoreStory;
    DataStoreDictionary dataStoreDictionary;
    private readonly IAudioManager audioManager;
    /// <summary>
    /// Set to true when Chapter changes, and set back to false at the end of every load method.
    /// </summary>
    [ObservableProperty]
    bool isRefreshing;
    [ObservableProperty]
    public string head;
    [ObservableProperty]
    public string comment;
    [ObservableProperty]
    string story;
    [ObservableProperty]
    int level;
    [ObservableProperty]
    int chapter;
    public ObservableCollection<ModelWords> WordXs { get; set; }
    /// <summary>
    /// Rebuilt by GetItemsAsync with one entry per split token, the token stored in Local.
    /// </summary>
    public ObservableCollection<ModelWords> Items { get; } = [];

    public StoryViewModel(DataStoreStory dataStoreStory, DataStoreDictionary dataStoreDictionary, IAudioManager audioManager)
    {
        this.dataStoreStory = dataStoreStory;
        this.audioManager = audioManager;
        this.dataStoreDictionary = dataStoreDictionary;
        Title = Global.LessonStory;
        LocalLanguage = Global.LocalLanguage;
        ForeignLanguage = Global.ForeignLanguage;
        ButtonMenu = Global.Menu;
        ButtonNext = Global.Next;
    }
    [RelayCommand]
    async Task GetDataAsync()
    {
        if (IsBusy)
            return;
        try
        {
            IsBusy = true;
            var items = await dataStoreStory.GetItemsAsync(Level,Chapter);
            // With several records the last one wins; with none, Head and Story keep their earlier
            // values.
            foreach (ModelStory data in items)
            {
                Head = data.Title;
                Story = data.Story;
            }
        }
        catch (Exception ex)
        {
            await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
            return;
        }
        finally
        {
            IsBusy = false;
            IsRefreshing = false;
        }
    }
    [RelayCommand]
    async Task GetItemsAsync()
    {
        if (IsBusy)
            return;
        try
        {
            IsBusy = true;
            var items = await dataStoreStory.GetItemsAsync(Level, Chapter);
            foreach (ModelStory data in items)
            {
                Head = data.Title;
                Story = data.Story;
            }
            // Each word of the loaded story becomes one tappable item; punctuation stays attached
            // to its word.
            string[] inputs = FillWords(Story);
            // Clearing first keeps a reload from appending a second copy of the story.
            Items.Clear();
            foreach (string word in inputs)
                Items.Add(new ModelWords { Local = word });
        }
        catch (Exception ex)
        {
            // Failures in the store call or the split are shown here, and finally still resets
            // both flags.
            await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
            return;
        }
        finally
        {
            IsBusy = false;
            IsRefreshing = false;
        }
    }
    /// <summary>
    /// Being async void, callers cannot await it; errors are shown in an alert.
    /// </summary>
    public async void FillData()
    {
        
        IsBusy = true;
        try
        {
            var items = await dataStoreStory.GetItemsAsync(Level, Chapter);
            foreach (ModelStory data in items)
            {
                Head = data.Title;
                Story = data.Story;
            }
            return;
        }
        catch (Exception ex)
        {
            await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
            return;
        }
        finally
        {
            IsBusy = false;    
            IsRefreshing = false;
        }

    }
    /// <summary>
    /// A null Story throws at Replace, which GetItemsAsync reports in its alert.
    /// </summary>
    string[] FillWords(string text)
    {
        Console.WriteLine(text);
        // Windows line breaks become a separate "#" token: "Hi.\r\nBye" becomes "Hi. # Bye" and
        // splits into "Hi.", "#", "Bye".
        text = text.Replace("\r\n", " # ");
        // Repeated separators yield empty tokens, so two spaces in a row add an empty item.
        string[] words = text.Split(new[] { ' ', '\n' });
        return words;
    }
    [RelayCommand]
    async Task TabItem(ModelWords item)
    {
        if(item == null) return;
        // "Hello," is looked up as "hello"; only periods and commas are removed, so a token like
        // "why?" keeps its '?'.
        string word = item.Local.Trim().ToLower();
        word = word.Replace(".", "");
        word = word.Replace(",", "");
        var data = await dataStoreDictionary.GetItemAsync(word);
        // A null result means no dictionary entry, and then nothing is shown or played.
        if(data != null)
        {
            Comment = Global.Translate + " " + word + " = " + data.Local;
            await PlaySound(word + ".wav");
        }
    }

    [RelayCommand]
    async Task LabelClick(string arg)
    {
        // Unlike TabItem, the shown word keeps its original case; only the lookup key is
        // lowercased.
        arg = arg.Trim();
        arg = arg.Replace(".", "");
        arg = arg.Replace(",", "");
        var data = await dataStoreDictionary.GetItemAsync(arg.ToLower());
        if (data != null)
        {
            // The translation shown here is the Foreign field, and its sound is that text plus
            // ".wav", as in TabItem.
            Comment = Global.Translate + " " + arg + " = " + data.Foreign;
            await PlaySound(data.Foreign + ".wav");
        }
    }
    public async Task PlaySound(string word)
    {
        // A missing sound or player failure is ignored, so the tap just stays silent.
        try
        {
            var stream = Global.ReturnStream(word);
            var player = audioManager.CreatePlayer(stream);
            // The player and its stream are released once the sound has ended.
            player.PlaybackEnded += (s, e) => { player.Dispose(); stream.Dispose(); };
            player.Play();
        }
        catch (Exception ) { return; }
    }
    [RelayCommand]
    async Task ExecuteMenu()
    {
        await Application.Current.MainPage.Navigation.PopAsync();
    }

    /// <summary>
    /// Changing Chapter only raises IsRefreshing; no data is loaded in this method.
    /// </summary>
    partial void OnChapterChanged(int value)
    {
        IsRefreshing = true;
    }
}
