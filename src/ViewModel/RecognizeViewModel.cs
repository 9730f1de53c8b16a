/*
 * Runs a word-recognition exercise. Navigation query values set the level and chapter, and a
 * change of chapter loads the matching dictionary entries into Items and then fills a round. In
 * each round one local word is shown next to eight answer slots. A random slot holds its foreign
 * word and the other slots take distinct foreign words drawn at random. Choosing a slot compares
 * its number with the stored correct slot to set the result text, and the next command starts a
 * new round.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Language.Model;
using Language.Services;
using System.Diagnostics.CodeAnalysis;

namespace Language.ViewModel;

    [QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
    [QueryProperty("LessonExplication", "LessonExplication")]
    [QueryProperty(nameof(Level), nameof(Level))]
    [QueryProperty(nameof(Chapter), nameof(Chapter))]
    public partial class RecognizeViewModel: BaseViewModel
{
    public ObservableCollection<ModelDictionary> Items { get; }
    private DataStoreDictionary dataStoreDictionary;


    [ObservableProperty]
    int level;

    [ObservableProperty]
    int chapter;

    [ObservableProperty]
    string chapterTitle;

    [ObservableProperty]
    string description;

    [ObservableProperty]
    string word;

    [ObservableProperty]
    string word1;

    [ObservableProperty]
    string word2;

    [ObservableProperty]
    string word3;

    [ObservableProperty]
    string word4;

    [ObservableProperty]
    string word5;

    [ObservableProperty]
    string word6;

    [ObservableProperty]
    string word7;

    [ObservableProperty]
    string word8;

    /// <summary>
    /// Count of loaded items, used as the exclusive upper bound for random draws. With no items,
    /// Items[0] throws and the catch shows the message as an alert.
    /// </summary>
    int MaxWord;
    /// <summary>
    /// Slot number, from 1 to 8, that holds the correct foreign word for the current round.
    /// </summary>
    int Spot;
    int[] position=new int[8];
    /// <summary>
    /// Has nine entries so the slots can be indexed 1 to 8 directly. Index 0 is never written.
    /// </summary>
    string[] words = new string[9];
    Random rnd;


    public RecognizeViewModel(DataStoreDictionary dataStoreDictionary)
    {
        this.dataStoreDictionary = dataStoreDictionary;
        Title = Global.LessonRecognize;
        ButtonMenu = Global.Menu;
        ButtonNext = Global.Next;
        description = Global.TheWord;
        Items = new ObservableCollection<ModelDictionary>();
        rnd = new Random();
    }

    async Task GetAllWords()
    {
        Items.Clear();
        var items = await dataStoreDictionary.GetItemsAsync(Level, Chapter);
        // In the basic course, this list replaces the chapter's list.
        if (Global.ProgramType == Global.Type.Basic)
            items = await dataStoreDictionary.GetItemsAsync(true);
        foreach (var item in items)
        {
            Items.Add(item);
        }
        // Set only after loading, so FillData must run after GetAllWords has finished.
        MaxWord = Items.Count;
    }


    async void FillData()
    {
        try
        {
            // Picks an item index from 0 to MaxWord - 1, since the upper bound of Random.Next is
            // exclusive.
            var number = rnd.Next(0, MaxWord);
            Word = Items[number].Local;
            Result = "";
            for (var k = 1; k <= 8; k++)
                words[k] = "";
            // Random.Next(1, 9) yields 1 to 8, which matches the slot numbering.
            Spot = rnd.Next(1, 9);
            words[Spot] = Items[number].Foreign;
            position[Spot-1] = number;
            // With fewer than eight distinct foreign words, the slots beyond them stay empty.
            var distinct = Items.Select(i => i.Foreign).Distinct().Count();
            for (var k = 1; k <= 8; k++)
            {
                // Filling stops once the filled slots reach the number of distinct foreign words,
                // so the redraw loop below can always find an unused word. For example, with 5
                // distinct words and the answer already placed, four more slots are filled and the
                // loop never runs short.
                if (k != Spot && words.Count(w => !string.IsNullOrEmpty(w)) < distinct)
                {
                    var repeat = false;
                    // Redraws until the foreign word is not already in any slot.
                    do
                    {
                        repeat = false;
                        number = rnd.Next(0, MaxWord);
                        for (var l = 1; l <= 8; l++)
                            if (Items[number].Foreign == words[l])
                                repeat = true;
                    }
                    while (repeat) ;
                    words[k] = Items[number].Foreign;
                }
                // Copies each slot into its bound property, and empty slots are copied too. This
                // clears words left over from the previous round. The default branch handles slot
                // 8.
                switch (k)
                {
                    case 1:
                        Word1 = words[k];
                        break;
                    case 2:
                        Word2 = words[k];
                        break;
                    case 3:
                        Word3 = words[k];
                        break;
                    case 4:
                        Word4 = words[k];
                        break;
                    case 5:
                        Word5 = words[k];
                        break;
                    case 6:
                        Word6 = words[k];
                        break;
                    case 7:
                        Word7 = words[k];
                        break;
                    default:
                        Word8 = words[k];
                        break;
                }
            }
        }
        catch (System.Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
        }

    }

    [RelayCommand]
    async Task ExecuteWord(object sender)
    {
        // The command parameter is expected to be the slot number, or text convertible to it, and
        // a match with Spot means the correct word was picked.
        if (Convert.ToInt32(sender) == Spot)
            Result = Global.Good;
        else
            Result= Global.Wrong;         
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
       FillData();
    }

    /// <summary>
    /// Runs when the Chapter query value changes. Loading is awaited before the first round is
    /// filled because FillData reads Items and MaxWord.
    /// </summary>
    async partial void OnChapterChanged(int value)
    {
        await GetAllWords();
        FillData();
    }
}
