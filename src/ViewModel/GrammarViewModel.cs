/*
 * Shows the grammar rule and its table for one level and chapter, both set from navigation query
 * values. GetItemsAsync reads the rule texts through DataStoreGrammar and turns each "#" into an
 * HTML line break. It then starts LoadGrammarTableItems, which reads the table through
 * DataStoreGrammarTable and takes the first row as column headers and the rest as Items. A change
 * of Chapter sets IsRefreshing, and errors from either load are shown in an alert.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using System.Collections.ObjectModel;

namespace Language.ViewModel
{
    [QueryProperty(nameof(Level), nameof(Level))]
    [QueryProperty(nameof(Chapter), nameof(Chapter))]
    public partial class GrammarViewModel : BaseViewModel
    {
        /// <summary>
        /// Injected through the constructor; GetItemsAsync reads the rule text and
        /// LoadGrammarTableItems reads the grammar table.
        /// </summary>
        DataStoreGrammar dataStoreGrammar;
        DataStoreGrammarTable dataStoreGrammarTable;

        /// <summary>
        /// Set to true whenever Chapter changes, and set back to false when GetItemsAsync finishes,
        /// whether it succeeds or fails.
        /// </summary>
        [ObservableProperty] bool isRefreshing;
        [ObservableProperty] int level;
        [ObservableProperty] int chapter;
        [ObservableProperty] string grammarHead;
        [ObservableProperty] string grammarContent;
        [ObservableProperty] string secondPart;
        [ObservableProperty] string header1;
        [ObservableProperty] string header2;
        [ObservableProperty] string header3;
        [ObservableProperty] string header4;
        public ObservableCollection<ModelGrammarTable> Items { get; }

        public GrammarViewModel(DataStoreGrammar dataStoreGrammar, DataStoreGrammarTable dataStoreGrammarTable)
        {
            this.dataStoreGrammar = dataStoreGrammar;
            this.dataStoreGrammarTable = dataStoreGrammarTable;

            Title = Global.LessonGrammar;
            Items = new ObservableCollection<ModelGrammarTable>();
            ButtonMenu = Global.Menu;
            ButtonNext = Global.Next;
        }

        [RelayCommand]
        async Task GetItemsAsync()
        {
            if (IsBusy)
                return;

            try
            {
                // Each record overwrites the three texts, so with several records the last one
                // wins, and with none the earlier values stay.
                foreach (var item in await dataStoreGrammar.GetItemsAsync(level, chapter))
                {
                    GrammarHead = item.GrammarHead;
                    // A "#" marks a line break in the stored text, so "a#b" becomes "a<br>b"; a
                    // null text throws here and ends in the alert.
                    GrammarContent = item.GrammarContent.Replace("#", "<br>");
                    SecondPart = item.SecondPart.Replace("#", "<br>");
                }
                // The call is not awaited because the method returns void, so the table may still
                // be loading when the finally block below runs.
                LoadGrammarTableItems();
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            }
            finally
            {
                IsBusy = false;
                IsRefreshing = false;
            }
        }

        public async void LoadGrammarTableItems()
        {
            IsBusy = true;

            try
            {
                var i = 0;
                Items.Clear();

                var items = await dataStoreGrammarTable.GetItemsAsync(Level, Chapter);
                foreach (var item in items)
                {
                    // Rows [H, r1, r2] give the headers H.Data1 to H.Data3 and the Items r1 and
                    // r2; an empty result leaves the headers unchanged and Items empty.
                    if (i == 0)
                    {
                        Header1 = item.Data1;
                        Header2 = item.Data2;
                        Header3 = item.Data3;
                    }
                    else
                    {
                        Items.Add(item);
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Alert", ex.Message, "Ok", "Cancel");
            }
            finally
            {
                IsBusy = false;
            }
        }
        partial void OnChapterChanged(int value)
        {
            IsRefreshing = true;
        }

        [RelayCommand]
        async Task ExecuteMenu()
        {
            await Application.Current.MainPage.Navigation.PopAsync();
        }
    }
}
