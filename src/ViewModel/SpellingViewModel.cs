/*
 * Runs a spelling exercise: when navigation sets Chapter to a nonzero value, the words for Level
 * and Chapter are loaded from DataStoreDictionary and one is picked at random, showing its local
 * form. Check compares the typed Answer with the foreign form through Global.CheckStrings and sets
 * Result. Next picks another random word and clears Answer and Result, and Menu pops the page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Language.Model;
using Language.Services;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;

namespace Language.ViewModel;

[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]

public partial class SpellingViewModel : BaseViewModel
{
    private DataStoreDictionary dataStoreDictionary;


    [ObservableProperty]
    int level;

    [ObservableProperty]
    int chapter;

    [ObservableProperty]
    string answer;

    [ObservableProperty]
    string description;

    [ObservableProperty]
    string wordLocal;

    [ObservableProperty]
    string wordForeign;

    [ObservableProperty]
    string result;

    public ObservableCollection<ModelDictionary> Items { get; }

    int MaxWord;
    /// <summary>
    /// Created once in the constructor and reused by every pick.
    /// </summary>
    Random rnd;

    public SpellingViewModel(DataStoreDictionary dataStoreDictionary)
    {
        this.dataStoreDictionary = dataStoreDictionary;

        Title = Global.LessonSpelling;
        ButtonCheck = Global.Check;
        ButtonMenu = Global.Menu;
        ButtonNext = Global.Next;
        description = Global.TheWord + " : ";

        Items = new ObservableCollection<ModelDictionary>();
        rnd = new Random();
    }

    private async Task GetAllWords()
    {
        // Cleared first so that a new chapter replaces the previous words.
        Items.Clear();
        var items = await dataStoreDictionary.GetItemsAsync(Level, Chapter);
        foreach (var item in items)
        {
            Items.Add(item);
        }
        // MaxWord becomes the exclusive upper bound of the random pick in FillData.
        MaxWord = Items.Count();
    }

    private async void FillData()
    {
        try
        {
            // Random.Next excludes the upper bound, so the pick lies in 0 to MaxWord - 1: with 5
            // words the index is 0 to 4.
            int next = rnd.Next(0, MaxWord);

            // Each pick is independent, so the same word can come up on consecutive Next calls.
            // With no words MaxWord is 0, Next(0, 0) returns 0, and this lookup throws into the
            // catch.
            WordLocal = Items[next].Local;
            WordForeign = Items[next].Foreign;
            // Clearing both fields resets the answer box and the previous verdict for the new
            // word.
            Result = "";
            Answer = "";
        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
        }

    }


    [RelayCommand]
    async Task ExecuteCheck()
    {
        try
        {
            var check = Global.CheckStrings(Answer, WordForeign);
            // A result of 0 shows Global.Good, 1 shows a message naming the correct word, and any
            // other value shows a different message that also names it.
            if (check == 0)
            {
                Result = Global.Good;
            }
            else
            {
                if (check == 1)
                {
                    Result = "Bijna goed, het correcte woord is " + WordForeign;
                }
                else
                {
                    Result = "FOUT, het correcte woord is " + WordForeign;
                }
            }
        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
        }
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
    /// Runs when navigation sets Chapter, and a value of 0 loads nothing. Loading uses Level as it
    /// stands at that moment.
    /// </summary>
    async partial void OnChapterChanged(int value)
    {
        if (Chapter != 0)
        {
            await GetAllWords();
            FillData();
        }

    }

}
