/*
 * Drives a sentence lesson page: when navigation sets Chapter to a nonzero value, the sentences
 * for the current Level and Chapter are loaded from DataStoreSentence into Items and the first one
 * is shown. Each Next command shows the following sentence and keeps its local-language text
 * hidden until Translate copies it in. Play streams a WAV named after the sentence id through the
 * audio manager, and Menu pops the page off the navigation stack.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using Plugin.Maui.Audio;
using CommunityToolkit.Mvvm.Input;
using Language.Services;

namespace Language.ViewModel;

[QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
[QueryProperty("LessonExplication", "LessonExplication")]
[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]

public partial class SentenceViewModel : BaseViewModel
{
    private readonly DataStoreSentence dataStoreSentence;
    private readonly IAudioManager audioManager;

    [ObservableProperty]
    int level;

    [ObservableProperty]
    int chapter;

    [ObservableProperty]
    int sentenceId;

    [ObservableProperty]
    string sentenceLocal;

    [ObservableProperty]
    string sentenceForeign;

    /// <summary>
    /// Holds the local text of the current sentence until Translate, or the basic course, copies it
    /// into SentenceLocal.
    /// </summary>
    [ObservableProperty]
    string hiddenSentenceLocal;

    [ObservableProperty]
    string buttonPlay;

    [ObservableProperty]
    string buttonTranslate;

    [ObservableProperty]
    bool showControl;

    [ObservableProperty]
    string chapterTitle;


    public ObservableCollection<Model.ModelSentence> Items { get; }

    /// <summary>
    /// MaxSentence is the number of loaded sentences and IndexSentence is the position FillData
    /// shows next; both start at 0.
    /// </summary>
    private int MaxSentence;
    private int IndexSentence;
    public SentenceViewModel(DataStoreSentence dataStoreSentence, IAudioManager audioManager)
    {
        this.dataStoreSentence = dataStoreSentence;
        this.audioManager = audioManager;

        Title = Global.LessonSentence;
        ButtonPlay = Global.Play;
        ButtonTranslate = Global.Translate;
        ButtonMenu = Global.Menu;
        ButtonNext = Global.Next;
        ShowControl = true;

        Items = new ObservableCollection<Model.ModelSentence>();
        // In the basic course the play and translate controls are hidden and the translation is
        // shown at once.
        if (Global.ProgramType == Global.Type.Basic)
        {
            ShowControl = false;
        }
    }

    private async Task GetAllSentences()
    {
        try
        {
            // Cleared first so that a chapter change replaces the list rather than adding to it.
            Items.Clear();
            var items = await dataStoreSentence.GetItemsAsync(Level, Chapter);
            foreach (var item in items)
            {
                Items.Add(item);
            }
            MaxSentence = Items.Count();
        }
        catch (Exception ex)
        {
            // A load failure is shown to the user and written to the error log, which can leave
            // Items empty or only partly filled.
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
        }

    }

    private async void FillData()
    {
        try
        {
            // With no sentences loaded, this lookup throws and the catch below reports it.
            SentenceId = Items[IndexSentence].Id;
            SentenceForeign = Items[IndexSentence].SentenceForeign;
            HiddenSentenceLocal = Items[IndexSentence].SentenceLocal;
            // The translation is blanked for each new sentence so that it stays hidden until
            // Translate is used.
            SentenceLocal = "";

            // The index advances only while it is below the last position: with 3 sentences it
            // goes 0, 1, 2 and then stays at 2, so further Next calls show the last sentence
            // again.
            if (IndexSentence < MaxSentence - 1)
            {
                IndexSentence++;
            }

            if (Global.ProgramType == Global.Type.Basic)
            {
                SentenceLocal = HiddenSentenceLocal;
            }

        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
        }
    }


    [RelayCommand]
    async Task ExecuteTranslate()
    {
        SentenceLocal = HiddenSentenceLocal;
    }

    [RelayCommand]
    async Task ExecutePlay()
    {
        // The sound name comes from the id alone: id 12 gives sent12.wav, which
        // Global.ReturnStream turns into a stream.
        var sound = "sent" + SentenceId + ".wav";

        await PlaySound(sound);
    }

    public async Task PlaySound(string word)
    {
        try
        {
            var stream = Global.ReturnStream(word);
            var player = audioManager.CreatePlayer(stream);
            // The player and its stream are released once the sentence has ended.
            player.PlaybackEnded += (s, e) => { player.Dispose(); stream.Dispose(); };
            player.Play();
        }
        catch (Exception) { }
    }

    [RelayCommand]
    async Task ExecuteMenu()
    {
        await Application.Current.MainPage.Navigation.PopAsync();
    }

    [RelayCommand]
    async Task ExecuteNext()
    {
        FillData();
    }

    /// <summary>
    /// Runs when Chapter is set through navigation, and a value of 0 loads nothing. The load reads
    /// Level, so Level needs its value by the time Chapter changes.
    /// </summary>
    async partial void OnChapterChanged(int value)
    {
        if (Chapter != 0)
        {
            await GetAllSentences();
            FillData();
        }

    }

}
