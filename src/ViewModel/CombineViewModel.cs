/*
 * Runs a word-matching exercise: for a level and chapter it loads dictionary items, picks six
 * pairs, shows the local texts in their order and the foreign texts shuffled, and lets the user
 * link one label on each side by tapping. Setting Chapter to a nonzero value loads the items
 * through GetAllWords, then FillData, RandomWords and ShowWordData run in that order; ExecuteNext
 * repeats the last three on the loaded items. The 1-based arrays locals, words, position and
 * choices are the shared state: position is the answer key for each foreign slot and choices holds
 * the user's links, and ExecuteCheck compares the two. SetWordStatus and SetLineVisible turn slot
 * numbers into the many bound status and line properties, whose polylines SetLabelPoints builds
 * once in the constructor.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using Language.View;

namespace Language.ViewModel
{
    [QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
    [QueryProperty(nameof(LessonExplication), nameof(LessonExplication))]
    [QueryProperty(nameof(Level), nameof(Level))]
    [QueryProperty(nameof(Chapter), nameof(Chapter))]
    public partial class CombineViewModel : BaseViewModel
    {
        /// <summary>
        /// Source of the dictionary items; GetAllWords queries it with the current Level and
        /// Chapter.
        /// </summary>
        DataStoreDictionary dataStoreDictionary;
        /// <summary>
        /// Read by GetAllWords when Chapter changes, so it must already hold the wanted level
        /// before Chapter is set to a nonzero value.
        /// </summary>
        [ObservableProperty]
        int level;
        /// <summary>
        /// Its generated change hook, OnChapterChanged, starts a round; the value 0 loads nothing.
        /// </summary>
        [ObservableProperty]
        int chapter;
        [ObservableProperty]
        string chapterTitle;
        /// <summary>
        /// Items of the current level and chapter, replaced on each load; FillData picks the
        /// round's six pairs from it by index.
        /// </summary>
        public ObservableCollection<ModelDictionary> Items { get; }

        /// <summary>
        /// Count of Items after the last load, used as the exclusive upper bound for random picks.
        /// </summary>
        int MaxWord;
        /// <summary>
        /// Created once in the constructor and shared by FillData and RandomWords across all
        /// rounds.
        /// </summary>
        Random rnd;
        /// <summary>
        /// The four arrays below have seven cells but are used only at indexes 1 to 6; cell 0 is
        /// never written. locals and words hold the texts per slot, and only words is reordered by
        /// RandomWords.
        /// </summary>
        string[]? locals = new string[7];
        string[]? words = new string[7];
        /// <summary>
        /// For foreign slot j, position[j] is the local slot whose translation sits there after
        /// shuffling; it is the answer key ExecuteCheck compares against.
        /// </summary>
        int[]? position = new int[7];
        /// <summary>
        /// For foreign slot j, choices[j] is the local slot the user linked to it, or 0 while it is
        /// unlinked.
        /// </summary>
        int[]? choices = new int[7];
        Dictionary<int, int> choicesX = new Dictionary<int, int>();

        /// <summary>
        /// Local1 to Local6 show locals[1] to locals[6] in their unshuffled order; only
        /// ShowWordData sets them.
        /// </summary>
        [ObservableProperty]
        string local1;
        [ObservableProperty]
        string local2;
        [ObservableProperty]
        string local3;
        [ObservableProperty]
        string local4;
        [ObservableProperty]
        string local5;
        [ObservableProperty]
        string local6;

        /// <summary>
        /// Word1 to Word6 show the foreign texts in shuffled order, so WordN usually does not
        /// translate LocalN.
        /// </summary>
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
        string style1;
        [ObservableProperty]
        string style2;
        /// <summary>
        /// Status of each label, set only through SetWordStatus, with the values Std, Sel or Done.
        /// </summary>
        [ObservableProperty]
        string statusLoc1;
        [ObservableProperty]
        string statusLoc2;
        [ObservableProperty]
        string statusLoc3;
        [ObservableProperty]
        string statusLoc4;
        [ObservableProperty]
        string statusLoc5;
        [ObservableProperty]
        string statusLoc6;
        [ObservableProperty]
        string statusWord1;
        [ObservableProperty]
        string statusWord2;
        [ObservableProperty]
        string statusWord3;
        [ObservableProperty]
        string statusWord4;
        [ObservableProperty]
        string statusWord5;
        [ObservableProperty]
        string statusWord6;

        /// <summary>
        /// One polyline per pair, named by local row then foreign row: Line32Points runs from local
        /// row 3 to foreign row 2. SetLabelPoints builds all of them, and no other code replaces
        /// them.
        /// </summary>
        [ObservableProperty]
        public PointCollection line11Points;
        [ObservableProperty]
        public PointCollection line12Points;
        [ObservableProperty]
        public PointCollection line13Points;
        [ObservableProperty]
        public PointCollection line14Points;
        [ObservableProperty]
        public PointCollection line15Points;
        [ObservableProperty]
        public PointCollection line16Points;
        [ObservableProperty]
        public PointCollection line21Points;
        [ObservableProperty]
        public PointCollection line22Points;
        [ObservableProperty]
        public PointCollection line23Points;
        [ObservableProperty]
        public PointCollection line24Points;
        [ObservableProperty]
        public PointCollection line25Points;
        [ObservableProperty]
        public PointCollection line26Points;
        [ObservableProperty]
        public PointCollection line31Points;
        [ObservableProperty]
        public PointCollection line32Points;
        [ObservableProperty]
        public PointCollection line33Points;
        [ObservableProperty]
        public PointCollection line34Points;
        [ObservableProperty]
        public PointCollection line35Points;
        [ObservableProperty]
        public PointCollection line36Points;
        [ObservableProperty]
        public PointCollection line41Points;
        [ObservableProperty]
        public PointCollection line42Points;
        [ObservableProperty]
        public PointCollection line43Points;
        [ObservableProperty]
        public PointCollection line44Points;
        [ObservableProperty]
        public PointCollection line45Points;
        [ObservableProperty]
        public PointCollection line46Points;
        [ObservableProperty]
        public PointCollection line51Points;
        [ObservableProperty]
        public PointCollection line52Points;
        [ObservableProperty]
        public PointCollection line53Points;
        [ObservableProperty]
        public PointCollection line54Points;
        [ObservableProperty]
        public PointCollection line55Points;
        [ObservableProperty]
        public PointCollection line56Points;
        [ObservableProperty]
        public PointCollection line61Points;
        [ObservableProperty]
        public PointCollection line62Points;
        [ObservableProperty]
        public PointCollection line63Points;
        [ObservableProperty]
        public PointCollection line64Points;
        [ObservableProperty]
        public PointCollection line65Points;
        [ObservableProperty]
        public PointCollection line66Points;

        /// <summary>
        /// Visibility of the polyline with the same digits, set only through SetLineVisible;
        /// FillData clears all of them at the start of each round.
        /// </summary>
        [ObservableProperty]
        bool line11Visible;
        [ObservableProperty]
        bool line12Visible;
        [ObservableProperty]
        bool line13Visible;
        [ObservableProperty]
        bool line14Visible;
        [ObservableProperty]
        bool line15Visible;
        [ObservableProperty]
        bool line16Visible;
        [ObservableProperty]
        bool line21Visible;
        [ObservableProperty]
        bool line22Visible;
        [ObservableProperty]
        bool line23Visible;
        [ObservableProperty]
        bool line24Visible;
        [ObservableProperty]
        bool line25Visible;
        [ObservableProperty]
        bool line26Visible;
        [ObservableProperty]
        bool line31Visible;
        [ObservableProperty]
        bool line32Visible;
        [ObservableProperty]
        bool line33Visible;
        [ObservableProperty]
        bool line34Visible;
        [ObservableProperty]
        bool line35Visible;
        [ObservableProperty]
        bool line36Visible;
        [ObservableProperty]
        bool line41Visible;
        [ObservableProperty]
        bool line42Visible;
        [ObservableProperty]
        bool line43Visible;
        [ObservableProperty]
        bool line44Visible;
        [ObservableProperty]
        bool line45Visible;
        [ObservableProperty]
        bool line46Visible;
        [ObservableProperty]
        bool line51Visible;
        [ObservableProperty]
        bool line52Visible;
        [ObservableProperty]
        bool line53Visible;
        [ObservableProperty]
        bool line54Visible;
        [ObservableProperty]
        bool line55Visible;
        [ObservableProperty]
        bool line56Visible;
        [ObservableProperty]
        bool line61Visible;
        [ObservableProperty]
        bool line62Visible;
        [ObservableProperty]
        bool line63Visible;
        [ObservableProperty]
        bool line64Visible;
        [ObservableProperty]
        bool line65Visible;
        [ObservableProperty]
        bool line66Visible;

        /// <summary>
        /// Slot of the selected local label, 1 to 6, or 0 when none is selected.
        /// </summary>
        int localNum = 0;
        /// <summary>
        /// Slot of the selected foreign label, already reduced from label number 7 to 12 down to 1
        /// to 6, or 0 when none is selected.
        /// </summary>
        int foreignNum = 0;

        /// <summary>
        /// Sets the title and button texts from Global and builds all line geometry before any
        /// round starts; the word data is loaded later, when Chapter is set.
        /// </summary>
        public CombineViewModel(DataStoreDictionary dataStoreDictionary)
        {
            this.dataStoreDictionary = dataStoreDictionary;
            Title = Global.LessonCombine;
            ButtonCheck = Global.Check;
            ButtonMenu = Global.Menu;
            ButtonNext = Global.Next;
            SetLabelPoints();

            Items = new();
            rnd = new();
        }

        /// <summary>
        /// Generated partial hook that runs after Chapter receives a new value. Being async void,
        /// whoever set Chapter does not wait for the load and the round setup to finish.
        /// </summary>
        async partial void OnChapterChanged(int value)
        {
            if (Chapter != 0)
            {
                // The words are loaded before FillData draws from them.
                await GetAllWords();
                FillData();
                RandomWords();
                ShowWordData();
            }
        }

        /// <summary>
        /// Replaces Items with the items for the current Level and Chapter and sets MaxWord to
        /// their count. Clearing first keeps items of an earlier chapter out of the new round.
        /// </summary>
        async Task GetAllWords()
        {
            Items.Clear();
            var items = await dataStoreDictionary.GetItemsAsync(Level, Chapter);
            foreach (var i in items)
            {
                Items.Add(i);
            }
            MaxWord = Items.Count;
        }

        /// <summary>
        /// Starts a fresh round: clears all six slots and choices, resets every label to Std, hides
        /// all 36 lines, then fills the slots. Each slot i takes its local and foreign text from
        /// the same item with position[i] = i, so before shuffling every foreign slot matches the
        /// local slot of the same number.
        /// </summary>
        public void FillData()
        {
            try
            {
                // Clears the message left by the previous ExecuteCheck.
                Result = "";
                int r;
                for (int i = 1; i <= 6; i++)
                {
                    locals[i] = "";
                    words[i] = "";
                    position[i] = 0;
                    choices[i] = 0;
                    // Passing i for both sides resets local label i and foreign label i in one
                    // call.
                    SetWordStatus(i, i, "Std");
                    for (int j = 1; j <= 6; j++)
                    {
                        SetLineVisible(i, j, false);
                    }
                }
                for (int i = 1; i <= 6; i++)
                {
                    bool repeated = false;
                    do
                    {
                        // rnd.Next(0, MaxWord) returns 0 to MaxWord - 1, any item. The loop can
                        // only end if the items hold at least six pairs whose local and foreign
                        // texts are all distinct.
                        r = rnd.Next(0, MaxWord);
                        repeated = false;
                        // An item is rejected if its Local equals any slot's local text or its
                        // Foreign equals any slot's foreign text, so two items sharing only a
                        // translation cannot both appear. Unfilled slots still hold the empty
                        // string, so an item whose Local or Foreign is empty always counts as
                        // repeated.
                        for (int j = 1; j <= 6; j++)
                        {
                            if (Items[r].Local == locals[j]) repeated = true;
                            if (Items[r].Foreign == words[j]) repeated = true;
                        }
                    } while (repeated);
                    locals[i] = Items[r].Local;
                    words[i] = Items[r].Foreign;
                    // Identity mapping at this point; RandomWords turns it into the answer key as
                    // it moves the foreign texts.
                    position[i] = i;

                }
            }
            catch (Exception ex)
            {
                // Reports failures such as an empty Items: rnd.Next(0, 0) returns 0, and Items[0]
                // then throws. The alert is not awaited, so FillData returns at once, and the
                // slots filled so far keep their texts.
                Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            }
        }

        /// <summary>
        /// Shuffles only the foreign side with four random swaps, moving each word together with
        /// its position entry so position keeps naming the right local slot. rnd.Next(1, 7) yields
        /// 1 to 6, so cell 0 is never touched. A swap may pick the same slot twice and later swaps
        /// can undo earlier ones, so the order can stay unchanged. Example: swapping slots 2 and 5
        /// leaves words[2] holding the translation of locals[5], with position[2] = 5.
        /// </summary>
        void RandomWords()
        {
            int i1, i2;
            for (int i = 0; i < 4; i++)
            {
                i1 = rnd.Next(1, 7);
                i2 = rnd.Next(1, 7);
                var positionTemp = position[i1];
                var wordTemp = words[i1];

                position[i1] = position[i2];
                words[i1] = words[i2];

                position[i2] = positionTemp;
                words[i2] = wordTemp;

            }
        }

        /// <summary>
        /// Copies slots 1 to 6 into the bound LocalN and WordN properties. It runs after FillData
        /// and RandomWords, so the view shows the shuffled order that position describes.
        /// </summary>
        public void ShowWordData()
        {
            for (int i = 1; i <= 6; i++)
            {
                switch (i)
                {
                    case 1:
                        Local1 = locals[i];
                        Word1 = words[i];
                        break;
                    case 2:
                        Local2 = locals[i];
                        Word2 = words[i];
                        break;
                    case 3:
                        Local3 = locals[i];
                        Word3 = words[i];
                        break;
                    case 4:
                        Local4 = locals[i];
                        Word4 = words[i];
                        break;
                    case 5:
                        Local5 = locals[i];
                        Word5 = words[i];
                        break;
                    case 6:
                        Local6 = locals[i];
                        Word6 = words[i];
                        break;
                }
            }
        }

        public void OnAppearing()
        {

        }

        /// <summary>
        /// Handles a tap on a label. The parameter numbers local labels 1 to 6 and foreign labels 7
        /// to 12; a number outside 1 to 12 changes no selection. A link forms once one label on
        /// each side is selected, in either order.
        /// </summary>
        [RelayCommand]
        async Task ExecuteWord(object sender)
        {
            // Convert.ToInt32 accepts a number or a numeric string, so a parameter such as "8"
            // gives 8.
            var num = Convert.ToInt32(sender);
            // Tapping a second label on the same side replaces localNum or foreignNum and
            // unmarks the earlier label.
            if (num >= 1 && num <= 6) { if (localNum != 0) SetWordStatus(localNum, 0, "Std"); localNum = num; }
            if (num >= 7 && num <= 12) { if (foreignNum != 0) SetWordStatus(0, foreignNum, "Std"); foreignNum = num - 6; }
            // With only one side chosen, the other argument is 0, and SetWordStatus ignores 0, so
            // only the tapped label becomes "Sel".
            if ((localNum == 0 && foreignNum != 0) || (localNum != 0 && foreignNum == 0)) SetWordStatus(localNum, foreignNum, "Sel");
            if (localNum != 0 && foreignNum != 0)
            {
                // Both labels of the new link turn Done.
                SetWordStatus(localNum, foreignNum, "Done");
                // Linking the same foreign slot again overwrites its choice and hides the line
                // drawn for the earlier link.
                if (choices[foreignNum] != 0) SetLineVisible(choices[foreignNum], foreignNum, false);
                SetLineVisible(localNum, foreignNum, true);
                // Example: local 3 and then label 8 give foreignNum 2, so Line32 is shown and
                // choices[2] becomes 3. Because choices is keyed only by foreign slot, one local
                // slot can be linked to several foreign slots.
                choices[foreignNum] = localNum;
                // Clearing both selections lets the next tap start a new link.
                localNum = 0;
                foreignNum = 0;
            }
        }

        /// <summary>
        /// Sets the status of local label local and foreign label foreign independently. A side
        /// given as 0, or as any value outside 1 to 6, is left unchanged. Callers update one side
        /// by passing 0 for the other.
        /// </summary>
        void SetWordStatus(int local, int foreign, string status)
        {
            switch (local)
            {
                case 1:
                    StatusLoc1 = status;
                    break;
                case 2:
                    StatusLoc2 = status;
                    break;
                case 3:
                    StatusLoc3 = status;
                    break;
                case 4:
                    StatusLoc4 = status;
                    break;
                case 5:
                    StatusLoc5 = status;
                    break;
                case 6:
                    StatusLoc6 = status;
                    break;
            }
            switch (foreign)
            {
                case 1:
                    StatusWord1 = status;
                    break;
                case 2:
                    StatusWord2 = status;
                    break;
                case 3:
                    StatusWord3 = status;
                    break;
                case 4:
                    StatusWord4 = status;
                    break;
                case 5:
                    StatusWord5 = status;
                    break;
                case 6:
                    StatusWord6 = status;
                    break;
            }
        }

        /// <summary>
        /// Compares each foreign slot's link with the answer key. An unlinked slot has choices 0
        /// while position is 1 to 6, so it counts as wrong. Example: position[2] = 5 and choices[2]
        /// = 3 set Result to Global.Wrong and return local 3 and foreign 2 to Std.
        /// </summary>
        [RelayCommand]
        async Task ExecuteCheck()
        {
            try
            {
                bool wrong = false;
                for (int i = 1; i <= 6; i++)
                {
                    if (position[i] != choices[i])
                    {
                        wrong = true;
                        // With choices[i] equal to 0, only the foreign label is reset. Lines stay
                        // visible, and correctly linked labels keep Done.
                        SetWordStatus(choices[i], i, "Std");
                    }
                }
                // Global.Good only when all six foreign slots hold their matching local slot.
                Result = wrong ? Global.Wrong : Global.Good;

            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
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
        /// Starts a new round from the items already loaded, without querying the store again,
        /// using the same call order as OnChapterChanged.
        /// </summary>
        [RelayCommand]
        async Task ExecuteNext()
        {
            FillData();
            RandomWords();
            ShowWordData();
        }

        /// <summary>
        /// Builds the 36 polylines, each running from x 0 to x 60. Row numbers map to y values
        /// 1→25, 2→85, 3→145, 4→200, 5→260, 6→320; the first digit of a name picks the starting y
        /// and the second the ending y. Equal rows get a straight two-point segment. Other pairs
        /// get a flat stub from x 0 to 10, a slanted part to x 50, and another flat stub to x 60.
        /// </summary>
        void SetLabelPoints()
        {
            Line11Points = new PointCollection();
            Line11Points.Add(new Microsoft.Maui.Graphics.Point(0, 25));
            Line11Points.Add(new Microsoft.Maui.Graphics.Point(60, 25));

            Line12Points = new PointCollection();
            Line12Points.Add(new Microsoft.Maui.Graphics.Point(0, 25));
            Line12Points.Add(new Microsoft.Maui.Graphics.Point(10, 25));
            Line12Points.Add(new Microsoft.Maui.Graphics.Point(50, 85));
            Line12Points.Add(new Microsoft.Maui.Graphics.Point(60, 85));

            Line13Points = new PointCollection();
            Line13Points.Add(new Microsoft.Maui.Graphics.Point(0, 25));
            Line13Points.Add(new Microsoft.Maui.Graphics.Point(10, 25));
            Line13Points.Add(new Microsoft.Maui.Graphics.Point(50, 145));
            Line13Points.Add(new Microsoft.Maui.Graphics.Point(60, 145));

            Line14Points = new PointCollection();
            Line14Points.Add(new Microsoft.Maui.Graphics.Point(0, 25));
            Line14Points.Add(new Microsoft.Maui.Graphics.Point(10, 25));
            Line14Points.Add(new Microsoft.Maui.Graphics.Point(50, 200));
            Line14Points.Add(new Microsoft.Maui.Graphics.Point(60, 200));

            Line15Points = new PointCollection();
            Line15Points.Add(new Microsoft.Maui.Graphics.Point(0, 25));
            Line15Points.Add(new Microsoft.Maui.Graphics.Point(10, 25));
            Line15Points.Add(new Microsoft.Maui.Graphics.Point(50, 260));
            Line15Points.Add(new Microsoft.Maui.Graphics.Point(60, 260));

            Line16Points = new PointCollection();
            Line16Points.Add(new Microsoft.Maui.Graphics.Point(0, 25));
            Line16Points.Add(new Microsoft.Maui.Graphics.Point(10, 25));
            Line16Points.Add(new Microsoft.Maui.Graphics.Point(50, 320));
            Line16Points.Add(new Microsoft.Maui.Graphics.Point(60, 320));

            // Example: Line21 starts at row 2's y of 85 and ends at row 1's y of 25.
            Line21Points = new PointCollection();
            Line21Points.Add(new Microsoft.Maui.Graphics.Point(0, 85));
            Line21Points.Add(new Microsoft.Maui.Graphics.Point(10, 85));
            Line21Points.Add(new Microsoft.Maui.Graphics.Point(50, 25));
            Line21Points.Add(new Microsoft.Maui.Graphics.Point(60, 25));

            Line22Points = new PointCollection();
            Line22Points.Add(new Microsoft.Maui.Graphics.Point(0, 85));
            Line22Points.Add(new Microsoft.Maui.Graphics.Point(60, 85));

            Line23Points = new PointCollection();
            Line23Points.Add(new Microsoft.Maui.Graphics.Point(0, 85));
            Line23Points.Add(new Microsoft.Maui.Graphics.Point(10, 85));
            Line23Points.Add(new Microsoft.Maui.Graphics.Point(50, 145));
            Line23Points.Add(new Microsoft.Maui.Graphics.Point(60, 145));

            Line24Points = new PointCollection();
            Line24Points.Add(new Microsoft.Maui.Graphics.Point(0, 85));
            Line24Points.Add(new Microsoft.Maui.Graphics.Point(10, 85));
            Line24Points.Add(new Microsoft.Maui.Graphics.Point(50, 200));
            Line24Points.Add(new Microsoft.Maui.Graphics.Point(60, 200));

            Line25Points = new PointCollection();
            Line25Points.Add(new Microsoft.Maui.Graphics.Point(0, 85));
            Line25Points.Add(new Microsoft.Maui.Graphics.Point(10, 85));
            Line25Points.Add(new Microsoft.Maui.Graphics.Point(50, 260));
            Line25Points.Add(new Microsoft.Maui.Graphics.Point(60, 260));

            Line26Points = new PointCollection();
            Line26Points.Add(new Microsoft.Maui.Graphics.Point(0, 85));
            Line26Points.Add(new Microsoft.Maui.Graphics.Point(10, 85));
            Line26Points.Add(new Microsoft.Maui.Graphics.Point(50, 320));
            Line26Points.Add(new Microsoft.Maui.Graphics.Point(60, 320));

            Line31Points = new PointCollection();
            Line31Points.Add(new Microsoft.Maui.Graphics.Point(0, 145));
            Line31Points.Add(new Microsoft.Maui.Graphics.Point(10, 145));
            Line31Points.Add(new Microsoft.Maui.Graphics.Point(50, 25));
            Line31Points.Add(new Microsoft.Maui.Graphics.Point(60, 25));

            Line32Points = new PointCollection();
            Line32Points.Add(new Microsoft.Maui.Graphics.Point(0, 145));
            Line32Points.Add(new Microsoft.Maui.Graphics.Point(10, 145));
            Line32Points.Add(new Microsoft.Maui.Graphics.Point(50, 85));
            Line32Points.Add(new Microsoft.Maui.Graphics.Point(60, 85));

            Line33Points = new PointCollection();
            Line33Points.Add(new Microsoft.Maui.Graphics.Point(0, 145));
            Line33Points.Add(new Microsoft.Maui.Graphics.Point(60, 145));

            Line34Points = new PointCollection();
            Line34Points.Add(new Microsoft.Maui.Graphics.Point(0, 145));
            Line34Points.Add(new Microsoft.Maui.Graphics.Point(10, 145));
            Line34Points.Add(new Microsoft.Maui.Graphics.Point(50, 200));
            Line34Points.Add(new Microsoft.Maui.Graphics.Point(60, 200));

            Line35Points = new PointCollection();
            Line35Points.Add(new Microsoft.Maui.Graphics.Point(0, 145));
            Line35Points.Add(new Microsoft.Maui.Graphics.Point(10, 145));
            Line35Points.Add(new Microsoft.Maui.Graphics.Point(50, 260));
            Line35Points.Add(new Microsoft.Maui.Graphics.Point(60, 260));

            Line36Points = new PointCollection();
            Line36Points.Add(new Microsoft.Maui.Graphics.Point(0, 145));
            Line36Points.Add(new Microsoft.Maui.Graphics.Point(10, 145));
            Line36Points.Add(new Microsoft.Maui.Graphics.Point(50, 320));
            Line36Points.Add(new Microsoft.Maui.Graphics.Point(60, 320));


            Line41Points = new PointCollection();
            Line41Points.Add(new Microsoft.Maui.Graphics.Point(0, 200));
            Line41Points.Add(new Microsoft.Maui.Graphics.Point(10, 200));
            Line41Points.Add(new Microsoft.Maui.Graphics.Point(50, 25));
            Line41Points.Add(new Microsoft.Maui.Graphics.Point(60, 25));

            Line42Points = new PointCollection();
            Line42Points.Add(new Microsoft.Maui.Graphics.Point(0, 200));
            Line42Points.Add(new Microsoft.Maui.Graphics.Point(10, 200));
            Line42Points.Add(new Microsoft.Maui.Graphics.Point(50, 85));
            Line42Points.Add(new Microsoft.Maui.Graphics.Point(60, 85));

            Line43Points = new PointCollection();
            Line43Points.Add(new Microsoft.Maui.Graphics.Point(0, 200));
            Line43Points.Add(new Microsoft.Maui.Graphics.Point(10, 200));
            Line43Points.Add(new Microsoft.Maui.Graphics.Point(50, 145));
            Line43Points.Add(new Microsoft.Maui.Graphics.Point(60, 145));

            Line44Points = new PointCollection();
            Line44Points.Add(new Microsoft.Maui.Graphics.Point(0, 200));
            Line44Points.Add(new Microsoft.Maui.Graphics.Point(60, 200));

            Line45Points = new PointCollection();
            Line45Points.Add(new Microsoft.Maui.Graphics.Point(0, 200));
            Line45Points.Add(new Microsoft.Maui.Graphics.Point(10, 200));
            Line45Points.Add(new Microsoft.Maui.Graphics.Point(50, 260));
            Line45Points.Add(new Microsoft.Maui.Graphics.Point(60, 260));

            Line46Points = new PointCollection();
            Line46Points.Add(new Microsoft.Maui.Graphics.Point(0, 200));
            Line46Points.Add(new Microsoft.Maui.Graphics.Point(10, 200));
            Line46Points.Add(new Microsoft.Maui.Graphics.Point(50, 320));
            Line46Points.Add(new Microsoft.Maui.Graphics.Point(60, 320));

            Line51Points = new PointCollection();
            Line51Points.Add(new Microsoft.Maui.Graphics.Point(0, 260));
            Line51Points.Add(new Microsoft.Maui.Graphics.Point(10, 260));
            Line51Points.Add(new Microsoft.Maui.Graphics.Point(50, 25));
            Line51Points.Add(new Microsoft.Maui.Graphics.Point(60, 25));

            Line52Points = new PointCollection();
            Line52Points.Add(new Microsoft.Maui.Graphics.Point(0, 260));
            Line52Points.Add(new Microsoft.Maui.Graphics.Point(10, 260));
            Line52Points.Add(new Microsoft.Maui.Graphics.Point(50, 85));
            Line52Points.Add(new Microsoft.Maui.Graphics.Point(60, 85));

            Line53Points = new PointCollection();
            Line53Points.Add(new Microsoft.Maui.Graphics.Point(0, 260));
            Line53Points.Add(new Microsoft.Maui.Graphics.Point(10, 260));
            Line53Points.Add(new Microsoft.Maui.Graphics.Point(50, 145));
            Line53Points.Add(new Microsoft.Maui.Graphics.Point(60, 145));

            Line54Points = new PointCollection();
            Line54Points.Add(new Microsoft.Maui.Graphics.Point(0, 260));
            Line54Points.Add(new Microsoft.Maui.Graphics.Point(10, 260));
            Line54Points.Add(new Microsoft.Maui.Graphics.Point(50, 200));
            Line54Points.Add(new Microsoft.Maui.Graphics.Point(60, 200));

            Line55Points = new PointCollection();
            Line55Points.Add(new Microsoft.Maui.Graphics.Point(0, 260));
            Line55Points.Add(new Microsoft.Maui.Graphics.Point(60, 260));

            Line56Points = new PointCollection();
            Line56Points.Add(new Microsoft.Maui.Graphics.Point(0, 260));
            Line56Points.Add(new Microsoft.Maui.Graphics.Point(10, 260));
            Line56Points.Add(new Microsoft.Maui.Graphics.Point(50, 320));
            Line56Points.Add(new Microsoft.Maui.Graphics.Point(60, 320));

            Line61Points = new PointCollection();
            Line61Points.Add(new Microsoft.Maui.Graphics.Point(0, 320));
            Line61Points.Add(new Microsoft.Maui.Graphics.Point(10, 320));
            Line61Points.Add(new Microsoft.Maui.Graphics.Point(50, 25));
            Line61Points.Add(new Microsoft.Maui.Graphics.Point(60, 25));

            Line62Points = new PointCollection();
            Line62Points.Add(new Microsoft.Maui.Graphics.Point(0, 320));
            Line62Points.Add(new Microsoft.Maui.Graphics.Point(10, 320));
            Line62Points.Add(new Microsoft.Maui.Graphics.Point(50, 85));
            Line62Points.Add(new Microsoft.Maui.Graphics.Point(60, 85));

            Line63Points = new PointCollection();
            Line63Points.Add(new Microsoft.Maui.Graphics.Point(0, 320));
            Line63Points.Add(new Microsoft.Maui.Graphics.Point(10, 320));
            Line63Points.Add(new Microsoft.Maui.Graphics.Point(50, 145));
            Line63Points.Add(new Microsoft.Maui.Graphics.Point(60, 145));

            Line64Points = new PointCollection();
            Line64Points.Add(new Microsoft.Maui.Graphics.Point(0, 320));
            Line64Points.Add(new Microsoft.Maui.Graphics.Point(10, 320));
            Line64Points.Add(new Microsoft.Maui.Graphics.Point(50, 200));
            Line64Points.Add(new Microsoft.Maui.Graphics.Point(60, 200));

            Line65Points = new PointCollection();
            Line65Points.Add(new Microsoft.Maui.Graphics.Point(0, 320));
            Line65Points.Add(new Microsoft.Maui.Graphics.Point(10, 320));
            Line65Points.Add(new Microsoft.Maui.Graphics.Point(50, 260));
            Line65Points.Add(new Microsoft.Maui.Graphics.Point(60, 260));

            Line66Points = new PointCollection();
            Line66Points.Add(new Microsoft.Maui.Graphics.Point(0, 320));
            Line66Points.Add(new Microsoft.Maui.Graphics.Point(60, 320));
        }

        /// <summary>
        /// Picks the flag from the two slot numbers as left * 10 + right, so local 3 and foreign 2
        /// give 32 and set Line32Visible. A pair with either slot outside 1 to 6, such as 0,
        /// matches no case and changes nothing.
        /// </summary>
        void SetLineVisible(int left, int right, bool value)
        {
            switch (left * 10 + right)
            {
                case 11: Line11Visible = value; break;
                case 12: Line12Visible = value; break;
                case 13: Line13Visible = value; break;
                case 14: Line14Visible = value; break;
                case 15: Line15Visible = value; break;
                case 16: Line16Visible = value; break;
                case 21: Line21Visible = value; break;
                case 22: Line22Visible = value; break;
                case 23: Line23Visible = value; break;
                case 24: Line24Visible = value; break;
                case 25: Line25Visible = value; break;
                case 26: Line26Visible = value; break;
                case 31: Line31Visible = value; break;
                case 32: Line32Visible = value; break;
                case 33: Line33Visible = value; break;
                case 34: Line34Visible = value; break;
                case 35: Line35Visible = value; break;
                case 36: Line36Visible = value; break;
                case 41: Line41Visible = value; break;
                case 42: Line42Visible = value; break;
                case 43: Line43Visible = value; break;
                case 44: Line44Visible = value; break;
                case 45: Line45Visible = value; break;
                case 46: Line46Visible = value; break;
                case 51: Line51Visible = value; break;
                case 52: Line52Visible = value; break;
                case 53: Line53Visible = value; break;
                case 54: Line54Visible = value; break;
                case 55: Line55Visible = value; break;
                case 56: Line56Visible = value; break;
                case 61: Line61Visible = value; break;
                case 62: Line62Visible = value; break;
                case 63: Line63Visible = value; break;
                case 64: Line64Visible = value; break;
                case 65: Line65Visible = value; break;
                case 66: Line66Visible = value; break;
            }
        }
    }
}
