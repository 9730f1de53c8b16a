/*
 * Drives a verb lesson page: Shell query parameters set the level, chapter, title and explanation,
 * and a change of Chapter loads the lesson's verb ids and shows the first verb. Each shown verb
 * fills six pronoun and present-tense pairs from Global and the verb store. It also fills up to
 * five example sentences, each opened with a randomly chosen pronoun and its matching conjugation.
 * The Next command walks the verb list and wraps to its start, and the Play command speaks one
 * pronoun and its conjugation from wav resources. VerbNumbers, index and verbnumber are the state
 * shared by loading, Next and display.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using Plugin.Maui.Audio;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Language.ViewModel;

[QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
[QueryProperty(nameof(LessonExplication), nameof(LessonExplication))]
[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]
public partial class VerbsViewModel : BaseViewModel
{
    #region Properties

    DataStoreLessonVerb dataStoreLessonVerb;
    DataStoreVerbs dataStoreVerbs;
    DataStoreVerbSentence dataStoreVerbSentence;
    readonly IAudioManager audioManager;

    public string Id { get; set; }

    [ObservableProperty]
    int level;

    [ObservableProperty]
    int chapter;

    [ObservableProperty]
    string chapterTitle;

    [ObservableProperty]
    string lessonExplication;

    [ObservableProperty]
    string verbName;

    [ObservableProperty]
    string localName;

    [ObservableProperty]
    string verbType;

    [ObservableProperty]
    string pronoun1;

    [ObservableProperty]
    string present1;

    [ObservableProperty]
    string local1;

    [ObservableProperty]
    string pronoun2;

    [ObservableProperty]
    string present2;

    [ObservableProperty]
    string local2;

    [ObservableProperty]
    string pronoun3;

    [ObservableProperty]
    string present3;

    [ObservableProperty]
    string local3;

    [ObservableProperty]
    string pronoun4;

    [ObservableProperty]
    string present4;

    [ObservableProperty]
    string local4;

    [ObservableProperty]
    string pronoun5;

    [ObservableProperty]
    string present5;

    [ObservableProperty]
    string local5;

    [ObservableProperty]
    string pronoun6;

    [ObservableProperty]
    string present6;

    [ObservableProperty]
    string local6;

    [ObservableProperty]
    string example1;

    [ObservableProperty]
    string example2;

    [ObservableProperty]
    string example3;

    [ObservableProperty]
    string example4;

    [ObservableProperty]
    string example5;

    /// <summary>
    /// Verb ids of the lesson in the order the store returns them; entries are only ever added, by
    /// GetAllVerbs. index points into this list and verbnumber holds the id at that position.
    /// </summary>
    readonly List<int> VerbNumbers = [];
    int verbnumber;
    int index;
    /// <summary>
    /// Chooses the pronoun for each example sentence.
    /// </summary>
    readonly Random rnd;

    #endregion

    /// <summary>
    /// Keeps the data stores and audio manager and sets the page and button texts from Global; an
    /// exception here is logged, not thrown.
    /// </summary>
    public VerbsViewModel(DataStoreLessonVerb dataStoreLessonVerb, DataStoreVerbs dataStoreVerbs, DataStoreVerbSentence dataStoreVerbSentence, IAudioManager audioManager)
    {
        try
        {
            this.dataStoreLessonVerb = dataStoreLessonVerb;
            this.dataStoreVerbs = dataStoreVerbs;
            this.dataStoreVerbSentence = dataStoreVerbSentence;
            this.audioManager = audioManager;
            Title = Global.LessonVerbs;
            ButtonMenu = Global.Menu;
            ButtonNext = Global.Next;
            rnd = new Random();
        }
        catch (Exception ex)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
        }
    }

    /// <summary>
    /// Generated hook that runs when Chapter is assigned, for example by the query parameter. When
    /// no chapter arrived (0), Level and Chapter fall back to the values held in Global.
    /// </summary>
    async partial void OnChapterChanged(int value)
    {
        if (Chapter == 0)
        {
            Level = Global.Level;
            Chapter = Global.Chapter;
        }
        // Only a nonzero chapter loads verbs, and since index starts at 0 the first verb of the
        // lesson is shown.
        if (Chapter != 0)
        {
            await GetAllVerbs();
            verbnumber = VerbNumbers[index];
            FillData();
        }
    }

    /// <summary>
    /// Reads the lesson-verb rows for the current Level and Chapter and appends each row's Verb id
    /// to VerbNumbers.
    /// </summary>
    async Task GetAllVerbs()
    {
        var query = await dataStoreLessonVerb.GetItemsAsync(Level, Chapter);
        foreach (var item in query)
        {
            VerbNumbers.Add(item.Verb);
        }        
    }
    
    /// <summary>
    /// Runs as async void, so callers continue without waiting for the display to fill. Examples
    /// are cleared first, so when the new verb has fewer than five sentences, none from the
    /// previous verb stay on screen.
    /// </summary>
    async void FillData()
    {
        try
        {
            Example1 = "";
            Example2 = "";
            Example3 = "";
            Example4 = "";
            Example5 = "";
             
            Pronoun1 = Global.Pronoun1;
            Pronoun2 = Global.Pronoun2;
            Pronoun3 = Global.Pronoun3;
            Pronoun4 = Global.Pronoun4;
            Pronoun5 = Global.Pronoun5;
            Pronoun6 = Global.Pronoun6;
            // Looks up the verb record for the id chosen by OnChapterChanged or ExecuteNext.
            ModelVerbs verb = await dataStoreVerbs.GetItemAsync(verbnumber);
            LocalName = verb.LocalName;
            VerbName = verb.ForeignName;
            VerbType = verb.ForeignType;

            Present1 = verb.ForeignPresent1;
            Present2 = verb.ForeignPresent2;
            Present3 = verb.ForeignPresent3;
            Present4 = verb.ForeignPresent4;
            Present5 = verb.ForeignPresent5;
            Present6 = verb.ForeignPresent6;

            // Started without awaiting; the examples appear once its own query completes.
            GetVerbSentence(verb);
        }
        catch (Exception ex)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
        }
    }

    async void GetVerbSentence(ModelVerbs verb)
    {
        try
        {
            // line is a 1-based count of sentences that maps to Example1 to Example5. Sentences
            // past the fifth are still formatted but shown nowhere.
            int line = 1;
            string pronoun = "";
            string conjugation = "";
            string sentence = "";
            var query = await dataStoreVerbSentence.GetItemsAsync(verb.ForeignName);
            foreach (var s in query)
            {
                // Next(1, 7) excludes its upper bound, so it yields 1 to 6 and every value hits a
                // case. For example, 3 pairs Global.Pronoun3 with ForeignPresent3.
                switch (rnd.Next(1, 7))
                {
                    case 1:
                        pronoun = Global.Pronoun1;
                        conjugation = verb.ForeignPresent1;
                        break;
                    case 2:
                        pronoun = Global.Pronoun2;
                        conjugation = verb.ForeignPresent2;
                        break;
                    case 3:
                        pronoun = Global.Pronoun3;
                        conjugation = verb.ForeignPresent3;
                        break;
                    case 4:
                        pronoun = Global.Pronoun4;
                        conjugation = verb.ForeignPresent4;
                        break;
                    case 5:
                        pronoun = Global.Pronoun5;
                        conjugation = verb.ForeignPresent5;
                        break;
                    case 6:
                        pronoun = Global.Pronoun6;
                        conjugation = verb.ForeignPresent6;
                        break;
                }
                // Joins pronoun, conjugation and the stored sentence text with single spaces.
                sentence = String.Format("{0} {1} {2}", pronoun, conjugation, s.Sentence);
                if (line == 1)
                {
                    Example1 = sentence;
                }
                else if (line == 2)
                {
                    Example2 = sentence;
                }
                else if (line == 3)
                {
                    Example3 = sentence;
                }
                else if (line == 4)
                {
                    Example4 = sentence;
                }
                else if (line == 5)
                {
                    Example5 = sentence;
                }
                line += 1;
            }
        }
        catch (Exception ex)
        {
            // The user sees the error in an alert first, then it is logged.
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
        }
    }

    [RelayCommand]
    async Task ExecuteMenu()
    {
        // Returns to the previous page on the navigation stack.
        await Application.Current.MainPage.Navigation.PopAsync();
    }

    [RelayCommand]
    async Task ExecuteNext()
    {            
        try
        {
            // Wraps around the list: with four verbs, index goes 0, 1, 2, 3 and then back to 0.
            // With an empty list, Count - 1 is -1, so index is set to 0 and VerbNumbers[0] throws,
            // which the catch logs.
            if (index < VerbNumbers.Count - 1)
            {
                index += 1;
            }
            else
            {
                index = 0;
            }
            verbnumber = VerbNumbers[index];
            FillData();
        }
        catch (Exception ex)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
        }
    }

    [RelayCommand]
    async Task ExecutePlay(object sender)
    {        
        // sender is the command parameter converted to an int. Only 1 to 6 select a row; any other
        // number leaves pronoun and conjugation as empty strings.
        int number = Convert.ToInt32(sender);
        string pronoun = "";
        string conjugation = "";
        switch (number)
        {
            case 1:
                pronoun = Pronoun1;
                conjugation = Present1;
                break;
            case 2:
                pronoun = Pronoun2;
                conjugation = Present2;
                break;
            case 3:
                pronoun = Pronoun3;
                conjugation = Present3;
                break;
            case 4:
                pronoun = Pronoun4;
                conjugation = Present4;
                break;
            case 5:
                pronoun = Pronoun5;
                conjugation = Present5;
                break;
            case 6:
                pronoun = Pronoun6;
                conjugation = Present6;
                break;
        }

        // Plays the pronoun, waits half a second, then plays the conjugation. PlaySound returns
        // only after its sound stops, so the two never overlap.
        await PlaySound(pronoun + ".wav");
        await Task.Delay(500);
        await PlaySound(conjugation + ".wav");
    }

    /// <summary>
    /// Opens the wav named by word through Global.ReturnStream and polls IsPlaying once a second.
    /// Its return can therefore trail the end of the sound by up to a second.
    /// </summary>
    public async Task PlaySound(string word)
    {
        try
        {
            // The player and its stream are released when the sound has ended.
            using var stream = Global.ReturnStream(word);
            using var audioPlayer = audioManager.CreatePlayer(stream);
            audioPlayer.Play();
            while (audioPlayer.IsPlaying is true)
            {
                await Task.Delay(1000);
            }
        }
        catch (Exception)
        {
        }
    }
}
