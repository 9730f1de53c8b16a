/*
 * Runs a sentence-building exercise for the level and chapter that navigation passes in. It loads
 * the chapter's dictionary words and sentence pairs, then shows one sentence in the learner's
 * language. Up to sixteen word buttons offer the foreign words of its translation, mixed with
 * article and random dictionary words. Setting Chapter to a nonzero value triggers the load and
 * the first sentence, and FillSentence then runs AnalyseSentence, AddArticlesWords, AddRandomWords
 * and RandomWords in that order, all adding to WordItems through AddWord, which also picks each
 * button slot. Tapping a word copies it into the next solution slot, tapping the last filled slot
 * removes it, Check compares the slots with the foreign sentence split the same way, and Next
 * moves on, wrapping to the first sentence.
 */
using Language.Model;
using Language.Services;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using static Microsoft.Maui.ApplicationModel.Permissions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Language.ViewModel;

[QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
[QueryProperty(nameof(LessonExplication), nameof(LessonExplication))]
[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]
public partial class MakeSentenceViewModel : BaseViewModel
{
    #region Members
    /// <summary>
    /// Source of the chapter's vocabulary; its items fill DictionaryItems and supply the article
    /// and random extra words.
    /// </summary>
    DataStoreDictionary dataStoreDictionary;
    /// <summary>
    /// Source of the chapter's sentence pairs, loaded into SentenceItems.
    /// </summary>
    DataStoreSentence dataStoreSentence;

    [ObservableProperty] private int level;
    [ObservableProperty] private int chapter;
    [ObservableProperty] private string chapterTitle;
    [ObservableProperty] private string sentence;
    [ObservableProperty] private string result;

    /// <summary>
    /// One entry per distinct foreign word offered. An entry's position equals its Id and its
    /// button slot, because AddWord appends and uses Counter for both; RandomWords later swaps word
    /// contents between entries but leaves each Id in place.
    /// </summary>
    private List<ModelSentenceWords> WordItems = new List<ModelSentenceWords>();
    public ObservableCollection<ModelSentence> SentenceItems { get; }
    public ObservableCollection<ModelDictionary> DictionaryItems { get; }

    /// <summary>
    /// Shared generator for both the random extra words and the shuffle.
    /// </summary>
    System.Random rnd;
    /// <summary>
    /// Next solution slot to fill, counted from 1; the last filled slot is SolutionCounter - 1, the
    /// only one ExecuteSolution lets the learner remove.
    /// </summary>
    private int SolutionCounter;
    /// <summary>
    /// Number of loaded sentences; zero stops OnChapterChanged and ExecuteNext before they index
    /// SentenceItems.
    /// </summary>
    private int MaxSentence;
    private int MaxWord;
    /// <summary>
    /// Next free word button index, counted from 0, advanced by AddWord only when a new foreign
    /// word is added.
    /// </summary>
    private int Counter;
    /// <summary>
    /// Index in SentenceItems of the sentence on screen.
    /// </summary>
    private int SentenceCounter;
    /// <summary>
    /// Placed words indexed by slot number. Index 0 is never filled because slots start at 1, and
    /// ExecuteWord stops once SolutionCounter reaches the array length, so at most slots 1 to 13
    /// hold words.
    /// </summary>
    private string[] SolutionWords = new string[14];
    /// <summary>
    /// Width per character of a word or solution label; SetButtonWords and SetSolutionWord multiply
    /// the text length by it.
    /// </summary>
    private int supp;
    /// <summary>
    /// Fixed width added to every label on top of the per-character width.
    /// </summary>
    private int marge;

    /* gestion view */
    [ObservableProperty] private string word1;
    [ObservableProperty] private string solution1;
    [ObservableProperty] private bool word1Visible;
    [ObservableProperty] private bool solution1Visible;
    [ObservableProperty] private int word1Width;
    [ObservableProperty] private int sol1Width;

    [ObservableProperty] private string word2;
    [ObservableProperty] private string solution2;
    [ObservableProperty] private bool word2Visible;
    [ObservableProperty] private bool solution2Visible;
    [ObservableProperty] private int word2Width;
    [ObservableProperty] private int sol2Width;

    [ObservableProperty] private string word3;
    [ObservableProperty] private string solution3;
    [ObservableProperty] private bool word3Visible;
    [ObservableProperty] private bool solution3Visible;
    [ObservableProperty] private int word3Width;
    [ObservableProperty] private int sol3Width;

    [ObservableProperty] private string word4;
    [ObservableProperty] private string solution4;
    [ObservableProperty] private bool word4Visible;
    [ObservableProperty] private bool solution4Visible;
    [ObservableProperty] private int word4Width;
    [ObservableProperty] private int sol4Width;

    [ObservableProperty] private string word5;
    [ObservableProperty] private string solution5;
    [ObservableProperty] private bool word5Visible;
    [ObservableProperty] private bool solution5Visible;
    [ObservableProperty] private int word5Width;
    [ObservableProperty] private int sol5Width;

    [ObservableProperty] private string word6;
    [ObservableProperty] private string solution6;
    [ObservableProperty] private bool word6Visible;
    [ObservableProperty] private bool solution6Visible;
    [ObservableProperty] private int word6Width;
    [ObservableProperty] private int sol6Width;

    [ObservableProperty] private string word7;
    [ObservableProperty] private string solution7;
    [ObservableProperty] private bool word7Visible;
    [ObservableProperty] private bool solution7Visible;
    [ObservableProperty] private int word7Width;
    [ObservableProperty] private int sol7Width;

    [ObservableProperty] private string word8;
    [ObservableProperty] private string solution8;
    [ObservableProperty] private bool word8Visible;
    [ObservableProperty] private bool solution8Visible;
    [ObservableProperty] private int word8Width;
    [ObservableProperty] private int sol8Width;

    [ObservableProperty] private string word9;
    [ObservableProperty] private string solution9;
    [ObservableProperty] private bool word9Visible;
    [ObservableProperty] private bool solution9Visible;
    [ObservableProperty] private int word9Width;
    [ObservableProperty] private int sol9Width;

    [ObservableProperty] private string word10;
    [ObservableProperty] private string solution10;
    [ObservableProperty] private bool word10Visible;
    [ObservableProperty] private bool solution10Visible;
    [ObservableProperty] private int word10Width;
    [ObservableProperty] private int sol10Width;

    [ObservableProperty] private string word11;
    [ObservableProperty] private string solution11;
    [ObservableProperty] private bool word11Visible;
    [ObservableProperty] private bool solution11Visible;
    [ObservableProperty] private int word11Width;
    [ObservableProperty] private int sol11Width;

    [ObservableProperty] private string word12;
    [ObservableProperty] private string solution12;
    [ObservableProperty] private bool word12Visible;
    [ObservableProperty] private bool solution12Visible;
    [ObservableProperty] private int word12Width;
    [ObservableProperty] private int sol12Width;

    [ObservableProperty] private string word13;
    [ObservableProperty] private string solution13;
    [ObservableProperty] private bool word13Visible;
    [ObservableProperty] private bool solution13Visible;
    [ObservableProperty] private int word13Width;
    [ObservableProperty] private int sol13Width;

    [ObservableProperty] private string word14;
    [ObservableProperty] private string solution14;
    [ObservableProperty] private bool word14Visible;
    [ObservableProperty] private bool solution14Visible;
    [ObservableProperty] private int word14Width;
    [ObservableProperty] private int sol14Width;

    [ObservableProperty] private string word15;
    [ObservableProperty] private string solution15;
    [ObservableProperty] private bool word15Visible;
    [ObservableProperty] private bool solution15Visible;
    [ObservableProperty] private int word15Width;
    [ObservableProperty] private int sol15Width;

    [ObservableProperty] private string word16;
    [ObservableProperty] private string solution16;
    [ObservableProperty] private bool word16Visible;
    [ObservableProperty] private bool solution16Visible;
    [ObservableProperty] private int word16Width;
    [ObservableProperty] private int sol16Width;

    /// <summary>
    /// The pair for the sentence on screen; ExecuteCheck splits ForeignSentence to get the expected
    /// words.
    /// </summary>
    public string LocalSentence;
    public string ForeignSentence;
    #endregion Members

    #region constructor
    /// <summary>
    /// Receives both data stores as parameters and sets the fixed texts and layout constants; no
    /// data is loaded until Chapter is set.
    /// </summary>
    public MakeSentenceViewModel(DataStoreDictionary dataStoreDictionary, DataStoreSentence dataStoreSentence)
    {
        try
        {
            this.dataStoreDictionary = dataStoreDictionary;
            this.dataStoreSentence = dataStoreSentence;
            Title = Global.LessonMakeSentence;
            ButtonCheck = Global.Check;
            ButtonMenu = Global.Menu;
            ButtonNext = Global.Next;
            // With supp 15 and marge 12, a six-letter word gets 6 * 15 + 12 = 102.
            supp = 15;
            marge = 12;
            // Slot numbering starts at 1.
            SolutionCounter = 1;
            SentenceCounter = 0;
            rnd = new System.Random();
            DictionaryItems = new ObservableCollection<ModelDictionary>();
            SentenceItems = new ObservableCollection<ModelSentence>();
            // Starts with every word button and the first twelve solution slots hidden until a
            // sentence is loaded.
            SetInVisible();

        }
        catch (Exception ex)
        {
            // A failure here is only logged, so the view model is still constructed.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
        }

    }
    #endregion constructor

    #region method DataBase

    /// <summary>
    /// Runs each time navigation sets Chapter, and Chapter 0 loads nothing. GetAllSentence reads
    /// Level at this moment, so it uses whatever Level holds when Chapter changes. SentenceCounter
    /// is not reset here, so the sentence shown is the one at its current index, 0 on a new view
    /// model.
    /// </summary>
    async partial void OnChapterChanged(int value)
    {
        if (this.Chapter != 0)
        {
            await this.GetAllSentence();
            // An empty chapter leaves every button hidden and no sentence shown.
            if (MaxSentence == 0) return;
            FillSentence(SentenceItems[SentenceCounter].SentenceLocal, SentenceItems[SentenceCounter].SentenceForeign);
        }
    }
    /// <summary>
    /// Clears and reloads both collections for the current Level and Chapter and records their
    /// counts.
    /// </summary>
    private async Task GetAllSentence()
    {
        var id = 1;
        DictionaryItems.Clear();
        foreach (var o in await dataStoreDictionary.GetItemsAsync(this.Level, this.Chapter))
        {
            // Ids are renumbered 1, 2, 3 and so on in load order, so AddRandomWords can pick a
            // word by drawing a number in 1..Count.
            o.Id = id++;
            DictionaryItems.Add(o);
        }
        MaxWord = DictionaryItems.Count;
        SentenceItems.Clear();
        foreach (var o in await dataStoreSentence.GetItemsAsync(this.Level, this.Chapter))
        {
            SentenceItems.Add(o);
        }
        MaxSentence = SentenceItems.Count;
    }
    /// <summary>
    /// Fills the sentence and the first eight buttons with fixed sample text, without reading the
    /// data stores.
    /// </summary>
    private void FillData()
    {
        SetInVisible();
        Sentence = "Het huis is groot";

        SetButtonWords(0, "maison");
        SetButtonWords(1, "le");
        SetButtonWords(2, "blue");
        SetButtonWords(3, "est");
        SetButtonWords(4, "sons");
        SetButtonWords(5, "grande");
        SetButtonWords(6, "petit");
        SetButtonWords(7, "la");
    }
    #endregion method DataBase

    #region Method setup
    /// <summary>
    /// Hides all sixteen word buttons and solution slots 1 to 12, leaving their texts and widths as
    /// they were.
    /// </summary>
    private void SetInVisible()
    {
        this.Solution1Visible = false;
        this.Solution2Visible = false;
        this.Solution3Visible = false;
        this.Solution4Visible = false;
        this.Solution5Visible = false;
        this.Solution6Visible = false;
        this.Solution7Visible = false;
        this.Solution8Visible = false;
        this.Solution9Visible = false;
        this.Solution10Visible = false;
        this.Solution11Visible = false;
        this.Solution12Visible = false;

        Word1Visible = false;
        Word2Visible = false;
        Word3Visible = false;
        Word4Visible = false;
        Word5Visible = false;
        Word6Visible = false;
        Word7Visible = false;
        Word8Visible = false;
        Word9Visible = false;
        Word10Visible = false;
        Word11Visible = false;
        Word12Visible = false;
        Word13Visible = false;
        Word14Visible = false;
        Word15Visible = false;
        Word16Visible = false;
    }
    /// <summary>
    /// Prepares one exercise. The resets must come before AnalyseSentence, because AddWord skips
    /// words already in WordItems and places buttons from Counter, so leftover entries would block
    /// or shift the new words. The builders then run in order: the sentence's own words take the
    /// first buttons, articles and random words follow, and RandomWords shuffles them all.
    /// </summary>
    public void FillSentence(string local, string foreign)
    {
        try
        {
            SolutionCounter = 1;
            LocalSentence = local;
            ForeignSentence = foreign;
            Sentence = local;
            WordItems.Clear();
            Result = "";
            // Clearing all 14 entries keeps words placed for the previous sentence from counting
            // in ExecuteCheck.
            for (var i = 0; i < 14; i++) { SolutionWords[i] = ""; }
            // Solution labels keep their old text while hidden; SetSolutionWord overwrites the
            // text when a slot is filled again.
            SetInVisible();
            AnalyseSentence(LocalSentence, ForeignSentence);
            AddArticlesWords();
            AddRandomWords();
            RandomWords();
        }
        catch (Exception ex)
        {
            // DisplayAlert is not awaited, so the error is logged while the alert is still open.
            Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);

        }
    }
    #endregion Method setup

    #region Method analyse sentence
    /// <summary>
    /// Pairs the two sentences' words by position and passes each foreign word to AddWord, so the
    /// sentence's words get buttons 0, 1, 2 and so on in sentence order. For example, foreign
    /// "L'homme est grand" becomes "l' homme est grand", four words, and local "De man is groot"
    /// becomes "de man is groot X Y Z".
    /// </summary>
    public void AnalyseSentence(string local, string foreign)
    {
        try
        {
            string result = "";
            // Counter restarts at 0 so the first foreign word lands on button 0.
            Counter = 0;
            // The padding adds three local words, so a foreign sentence up to three words longer
            // than the local one still pairs every foreign word with a local word; beyond that,
            // the empty word below is used.
            local = local.ToLower() + " X Y Z";
            var localWords = local.Split(' ');
            // Splitting after an apostrophe makes an elided article its own word, so "l'homme"
            // becomes "l'" and "homme"; ExecuteCheck splits the same way, and the two must stay in
            // step. A double space yields an empty word, which also gets a button.
            var foreignWords = foreign.ToLower().Replace("'", "' ").Split(' ');
            for (int i = 0; i < foreignWords.Length; i++)
            {
                // A foreign word beyond the padded local words gets an empty local word.
                var localWord = i < localWords.Length ? localWords[i] : "";
                AddWord(i, localWord, foreignWords[i]);
                result += $" - L=[{localWord}] F=[{foreignWords[i]}] ";
            }
        }
        catch (Exception ex)
        {
            Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);

        }
    }
    /// <summary>
    /// Adds a word only if no entry has the same foreign text, so a repeated sentence word, or an
    /// article or random word already offered, gets one button. Id is the button slot from Counter,
    /// while LocalNumber and ForeignNumber take the caller's number: the word position from
    /// AnalyseSentence or the dictionary Id from the other callers. Slots beyond 15 are stored, but
    /// SetButtonWords shows no button for them.
    /// </summary>
    private void AddWord(int Id, string Local, string Foreign)
    {
        var model = WordItems.FirstOrDefault(o => o.Foreign == Foreign);
        if (model is null)
        {
            WordItems.Add(new ModelSentenceWords() { Id = Counter, Local = Local, LocalNumber = Id, Foreign = Foreign, ForeignNumber = Id });
            SetButtonWords(Counter, Foreign);
            Counter++;
        }
    }
    /// <summary>
    /// When the sentence contains any of the three indefinite articles, the ones it lacks are added
    /// from the dictionary as extra choices. The definite articles get the same treatment on their
    /// own. A sentence with no article of a kind gets none of that kind added, and an article
    /// absent from the dictionary is skipped.
    /// </summary>
    private void AddArticlesWords()
    {
        try
        {
            var ArticleMale = WordItems.FirstOrDefault(o => o.Foreign == Global.IndefiniteArticleMale);
            var ArticleFemale = WordItems.FirstOrDefault(o => o.Foreign == Global.IndefiniteArticleFemale);
            var ArticleNeutral = WordItems.FirstOrDefault(o => o.Foreign == Global.IndefiniteArticleNeutral);
            if (ArticleMale is not null || ArticleFemale is not null || ArticleNeutral is not null)
            {
                if (ArticleMale is null)
                {
                    var addWord = DictionaryItems.FirstOrDefault(o => o.Foreign == Global.IndefiniteArticleMale);
                    if (addWord is not null) AddWord(addWord.Id, addWord.Local, addWord.Foreign);
                }
                if (ArticleFemale is null)
                {
                    var addWord = DictionaryItems.FirstOrDefault(o => o.Foreign == Global.IndefiniteArticleFemale);
                    if (addWord is not null) AddWord(addWord.Id, addWord.Local, addWord.Foreign);
                }
                if (ArticleNeutral is null)
                {
                    var addWord = DictionaryItems.FirstOrDefault(o => o.Foreign == Global.IndefiniteArticleNeutral);
                    if (addWord is not null) AddWord(addWord.Id, addWord.Local, addWord.Foreign);
                }
            }
            var dArticleMale = WordItems.FirstOrDefault(o => o.Foreign == Global.DefiniteArticleMale);
            var dArticleFemale = WordItems.FirstOrDefault(o => o.Foreign == Global.DefiniteArticleFemale);
            var dArticleNeutral = WordItems.FirstOrDefault(o => o.Foreign == Global.DefiniteArticleNeutral);
            if (dArticleMale is not null || dArticleFemale is not null || dArticleNeutral is not null)
            {
                if (dArticleMale is null)
                {
                    var addWord = DictionaryItems.FirstOrDefault(o => o.Foreign == Global.DefiniteArticleMale);
                    if (addWord is not null) AddWord(addWord.Id, addWord.Local, addWord.Foreign);
                }
                if (dArticleFemale is null)
                {
                    var addWord = DictionaryItems.FirstOrDefault(o => o.Foreign == Global.DefiniteArticleFemale);
                    if (addWord is not null) AddWord(addWord.Id, addWord.Local, addWord.Foreign);
                }
                if (dArticleNeutral is null)
                {
                    var addWord = DictionaryItems.FirstOrDefault(o => o.Foreign == Global.DefiniteArticleNeutral);
                    if (addWord is not null) AddWord(addWord.Id, addWord.Local, addWord.Foreign);
                }
            }
        }
        catch (Exception ex)
        {
            Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
        }
    }
    /// <summary>
    /// Makes six draws and so adds zero to six words, because AddWord drops a draw whose word is
    /// already offered. With an empty dictionary, Next(1, 1) returns 1, no item matches, and
    /// nothing is added.
    /// </summary>
    private void AddRandomWords()
    {
        // This local count shadows the MaxWord field.
        var MaxWord = DictionaryItems.Count;
        for (var i = 0; i < 6; i++)
        {
            // The upper bound of Next is exclusive, so ids 1 to MaxWord can be drawn. With 10
            // entries the draw is 1..10.
            var word = rnd.Next(1, MaxWord + 1);
            var item = DictionaryItems.FirstOrDefault(o => o.Id == word);
            if (item is not null) AddWord(item.Id, item.Local, item.Foreign);
        }
    }

    /// <summary>
    /// Makes eight swaps of word content between two random entries and redraws both buttons. Id
    /// stays in place, so each entry still matches its button slot. A draw where num1 equals num2
    /// leaves the entry unchanged. WordItems holds at least one entry here, because splitting the
    /// foreign sentence yields at least one word.
    /// </summary>
    private void RandomWords()
    {
        var MaxNumber = WordItems.Count;
        for (var i = 0; i < 8; i++)
        {
            var num1 = rnd.Next(0, MaxNumber);
            var num2 = rnd.Next(0, MaxNumber);
            // The first entry's values are saved before being overwritten so they can be moved
            // into the second entry.
            var tempN = WordItems[num1].LocalNumber;
            var tempForeign = WordItems[num1].Foreign;
            var tempLocal = WordItems[num1].Local;
            WordItems[num1].LocalNumber = WordItems[num2].LocalNumber;
            WordItems[num1].Foreign = WordItems[num2].Foreign;
            WordItems[num1].Local = WordItems[num2].Local;
            SetButtonWords(num1, WordItems[num2].Foreign);
            WordItems[num2].LocalNumber = tempN;
            WordItems[num2].Foreign = tempForeign;
            WordItems[num2].Local = tempLocal;
            SetButtonWords(num2, tempForeign);
        }
    }
    #endregion Method analyse sentence

    #region method setup
    /// <summary>
    /// Shows text on word button Num, counted from 0, so Num 0 is Word1, and sizes it. Labels of
    /// one or two characters are widened by one character: "le" gives (2 + 1) * 15 + 12 = 57, and
    /// "maison" gives 6 * 15 + 12 = 102. Num outside 0..15 changes nothing.
    /// </summary>
    private void SetButtonWords(int Num, string text)
    {
        var counter = text.Length;
        if (counter <= 2) counter++;
        var width = counter * supp + marge;
        switch (Num)
        {
            case 0:
                Word1 = text;
                Word1Visible = true;
                Word1Width = width;
                break;
            case 1:
                Word2 = text;
                Word2Visible = true;
                Word2Width = width;
                break;
            case 2:
                Word3 = text;
                Word3Visible = true;
                Word3Width = width;
                break;
            case 3:
                Word4 = text;
                Word4Visible = true;
                Word4Width = width;
                break;
            case 4:
                Word5 = text;
                Word5Visible = true;
                Word5Width = width;
                break;
            case 5:
                Word6 = text;
                Word6Visible = true;
                Word6Width = width;
                break;
            case 6:
                Word7 = text;
                Word7Visible = true;
                Word7Width = width;
                break;
            case 7:
                Word8 = text;
                Word8Visible = true;
                Word8Width = width;
                break;
            case 8:
                Word9 = text;
                Word9Visible = true;
                Word9Width = width;
                break;
            case 9:
                Word10 = text;
                Word10Visible = true;
                Word10Width = width;
                break;
            case 10:
                Word11 = text;
                Word11Visible = true;
                Word11Width = width;
                break;
            case 11:
                Word12 = text;
                Word12Visible = true;
                Word12Width = width;
                break;
            case 12:
                Word13 = text;
                Word13Visible = true;
                Word13Width = width;
                break;
            case 13:
                Word14 = text;
                Word14Visible = true;
                Word14Width = width;
                break;
            case 14:
                Word15 = text;
                Word15Visible = true;
                Word15Width = width;
                break;
            case 15:
                Word16 = text;
                Word16Visible = true;
                Word16Width = width;
                break;
        }
    }
    #endregion method setup

    #region Command button
    /// <summary>
    /// Removes the word in the last filled slot only, with sender as the slot number. With
    /// SolutionCounter at 4, slots 1 to 3 are filled and only slot 3 responds; it is then cleared,
    /// hidden, and becomes the next slot to fill.
    /// </summary>
    [RelayCommand]
    public void ExecuteSolution(object sender)
    {
        if (Convert.ToInt32(sender) == (SolutionCounter - 1))
        {
            SolutionCounter--;
            SetSolutionWord(SolutionCounter, "", false);
        }
    }
    /// <summary>
    /// Here sender is a word button number counted from 1, so GetWordValue(1) reads Word1, the
    /// label SetButtonWords fills for index 0. The word goes into slot SolutionCounter and the
    /// counter moves on, while the word button stays shown.
    /// </summary>
    [RelayCommand]
    public void ExecuteWord(object sender)
    {
        // Once every solution slot is filled, a tap places nothing.
        if (SolutionCounter >= SolutionWords.Length) return;
        var value = GetWordValue(Convert.ToInt32(sender));
        SetSolutionWord(SolutionCounter, value, true);
        SolutionCounter++;

    }
    /// <summary>
    /// Writes Word into SolutionWords at SolutionCounter rather than at Number; both callers pass
    /// SolutionCounter as Number, so the two agree. Only slots 1 to 12 have labels, and other
    /// numbers only update SolutionWords. Width uses the raw length with no widening, so an empty
    /// word gives 0 * 15 + 12 = 12.
    /// </summary>
    public void SetSolutionWord(int Number, string Word, bool MakeVisible)
    {
        SolutionWords[SolutionCounter] = Word;
        switch (Number)
        {
            case 1:
                Solution1 = Word;
                Solution1Visible = MakeVisible;
                Sol1Width = Word.Length * supp + marge;
                break;
            case 2:
                Solution2 = Word;
                Solution2Visible = MakeVisible;
                Sol2Width = Word.Length * supp + marge;
                break;
            case 3:
                Solution3 = Word;
                Solution3Visible = MakeVisible;
                Sol3Width = Word.Length * supp + marge;
                break;
            case 4:
                Solution4 = Word;
                Solution4Visible = MakeVisible;
                Sol4Width = Word.Length * supp + marge;
                break;
            case 5:
                Solution5 = Word;
                Solution5Visible = MakeVisible;
                Sol5Width = Word.Length * supp + marge;
                break;
            case 6:
                Solution6 = Word;
                Solution6Visible = MakeVisible;
                Sol6Width = Word.Length * supp + marge;
                break;
            case 7:
                Solution7 = Word;
                Solution7Visible = MakeVisible;
                Sol7Width = Word.Length * supp + marge;
                break;
            case 8:
                Solution8 = Word;
                Solution8Visible = MakeVisible;
                Sol8Width = Word.Length * supp + marge;
                break;
            case 9:
                Solution9 = Word;
                Solution9Visible = MakeVisible;
                Sol9Width = Word.Length * supp + marge;
                break;
            case 10:
                Solution10 = Word;
                Solution10Visible = MakeVisible;
                Sol10Width = Word.Length * supp + marge;
                break;
            case 11:
                Solution11 = Word;
                Solution11Visible = MakeVisible;
                Sol11Width = Word.Length * supp + marge;
                break;
            case 12:
                Solution12 = Word;
                Solution12Visible = MakeVisible;
                Sol12Width = Word.Length * supp + marge;
                break;
        }
    }
    /// <summary>
    /// Returns the text of word button Number, 1 to 16; any other number gives an empty string.
    /// </summary>
    public string GetWordValue(int Number)
    {
        string value = "";
        switch (Number)
        {
            case 1:
                value = Word1;
                break;
            case 2:
                value = Word2;
                break;
            case 3:
                value = Word3;
                break;
            case 4:
                value = Word4;
                break;
            case 5:
                value = Word5;
                break;

            case 6:
                value = Word6;
                break;
            case 7:
                value = Word7;
                break;
            case 8:
                value = Word8;
                break;
            case 9:
                value = Word9;
                break;
            case 10:
                value = Word10;
                break;

            case 11:
                value = Word11;
                break;
            case 12:
                value = Word12;
                break;
            case 13:
                value = Word13;
                break;
            case 14:
                value = Word14;
                break;
            case 15:
                value = Word15;
                break;
            case 16:
                value = Word16;
                break;
        }
        return value;
    }
    #endregion Command button

    #region Command Control
    /// <summary>
    /// Compares slot x + 1 with foreign word x, since slots start at 1. For "l'homme est grand",
    /// slots 1 to 4 must hold "l'", "homme", "est" and "grand" exactly. Only as many slots as the
    /// sentence has words are checked, so words placed after them do not change the result, and an
    /// empty slot fails its match.
    /// </summary>
    [RelayCommand]
    async Task ExecuteCheck()
    {
        try
        {
            var x = 0;
            var WordForeign = ForeignSentence.ToLower().Replace("'", "' ").Split(' ');
            bool wrong = false;
            for (x = 0; x < WordForeign.Length; x++)
            {
                if (SolutionWords[x + 1] != WordForeign[x])
                {
                    wrong = true;
                }
            }
            // A mismatch shows the learner the expected sentence.
            Result = wrong ? Global.Wrong + " " + ForeignSentence : Global.Good;

        }
        catch (Exception ex)
        {
            await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, MethodBase.GetCurrentMethod().Name + ex.Message);
        }
    }

    /// <summary>
    /// Leaves the exercise by popping the current page off the main page's navigation stack.
    /// </summary>
    [RelayCommand]
    async Task ExecuteMenu()
    {
        await Application.Current.MainPage.Navigation.PopAsync();
    }

    /// <summary>
    /// Moves to the next sentence and wraps around: with three sentences the index goes 0, 1, 2, 0.
    /// FillSentence then resets all answer state for the new sentence.
    /// </summary>
    [RelayCommand]
    async Task ExecuteNext()
    {
        // With no sentences for the chapter there is nothing to show.
        if (MaxSentence == 0) return;
        if (SentenceCounter < MaxSentence - 1)
        {
            SentenceCounter++;
        }
        else
        {
            SentenceCounter = 0;
        }
        FillSentence(SentenceItems[SentenceCounter].SentenceLocal, SentenceItems[SentenceCounter].SentenceForeign);
    }
    #endregion Command Control

}
