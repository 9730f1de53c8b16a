/*
 * Lists the lessons that belong to one level and chapter and opens the page of the lesson the user
 * picks. GetItemsAsync loads the menu entries and the lessons and keeps the entries whose Level
 * and Chapter match. It then shows each lesson whose Id is the Lesson of one of those entries, and
 * it writes errors through DataFiles.WriteError rather than showing them. TabItem stores Level and
 * Chapter in Global and then navigates with Shell, choosing the route from the lesson Id and
 * passing the level, chapter and escaped texts as query values that the target view models read. A
 * change of Chapter sets IsRefreshing.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Language.ViewModel
{
    [QueryProperty(nameof(ChapterTitle), "ChapterTitle")]
    [QueryProperty("LessonExplication", "LessonExplication")]
    [QueryProperty(nameof(Level), nameof(Level))]
    [QueryProperty(nameof(Chapter), nameof(Chapter))]

    public partial class LessonViewModel : BaseViewModel
    {
        DataStoreLessons dataStoreLessons;
        DataStoreMenu dataStoreMenu;

        /// <summary>
        /// Set to true when Chapter changes and cleared in the finally block of GetItemsAsync.
        /// </summary>
        [ObservableProperty] bool isRefreshing;
        [ObservableProperty] int level;
        [ObservableProperty] int chapter;
        [ObservableProperty] string chapterTitle;
        /// <summary>
        /// Created once and refilled in place, so bound views keep the same collection;
        /// GetItemsAsync clears it first.
        /// </summary>
        public ObservableCollection<ModelLesson> Items { get; } = new ObservableCollection<ModelLesson>();

        public LessonViewModel(DataStoreMenu dataStoreMenu, DataStoreLessons dataStoreLessons)
        {
            this.dataStoreMenu = dataStoreMenu;
            this.dataStoreLessons = dataStoreLessons;
            Title = Global.Lessons;
            LocalLanguage = Global.LocalLanguage;
            ForeignLanguage = Global.ForeignLanguage;
        }

        [RelayCommand]
        async Task GetItemsAsync()
        {
            if (IsBusy)
                return;

            try
            {
                Items.Clear();
                var listMenu = await dataStoreMenu.GetItemsAsync(false);
                var itemsLessons = await dataStoreLessons.GetItemsAsync(true);
                // Example: menu entries (level 1, chapter 2, lesson 3), (1, 2, 5) and (1, 3, 4)
                // with Level 1 and Chapter 2 keep lessons 3 and 5, in the order of the lessons
                // list rather than the menu.
                var foundLessons = listMenu.Where(s => s.Level == Level && s.Chapter == Chapter).ToList();
                foreach (var item in itemsLessons)
                {
                    // Used only as an existence test, so a lesson is added once for each time it
                    // appears in the lessons list, however many menu entries point to it.
                    ModelMenu exists = foundLessons.FirstOrDefault(x => x.Lesson == item.Id);
                    if (exists != null)
                        Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // On failure the list keeps whatever was added before the error, and nothing is
                // shown to the user.
                DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            finally
            {
                IsBusy = false;
                IsRefreshing = false;
            }
        }
        partial void OnChapterChanged(int value)
        {
            IsRefreshing = true;
        }

        [RelayCommand]
        async Task TabItem(ModelLesson item)
        {
            if (item == null)
                return;

            // Stored globally before navigating, so code that reads Global.Level and
            // Global.Chapter sees the chapter just opened.
            Global.Level = Level;
            Global.Chapter = Chapter;
            // The lesson Id is passed as Model, so VerbSentencePage can tell the grammar sentences
            // from the verb sentences.
            int model = item.Id;
            // Texts go into the query escaped, so an "&" or "=" in them stays part of the value.
            var title = Uri.EscapeDataString(ChapterTitle ?? "");
            var explication = Uri.EscapeDataString(item.LocalExplication);
            // Each case compares the Id with a Global.Modul value cast to int; an Id that matches
            // none navigates nowhere and only resets IsBusy.
            switch (item.Id)
            {
                case (int)Global.Modul.Explication:
                    // The explication page receives the lesson Id as Lesson and no texts.
                    await Shell.Current.GoToAsync($"{nameof(ExplicationPage)}?{nameof(ExplicationViewModel.Level)}={Level}&{nameof(ExplicationViewModel.Chapter)}={Chapter}&{nameof(ExplicationViewModel.Lesson)}={item.Id}");
                    break;
                case (int)Global.Modul.Pronunciation:
                    // The pronunciation page receives only the title and the explication, not the
                    // level or chapter.
                    await Shell.Current.GoToAsync($"{nameof(PronunciationPage)}?{nameof(PronunciationViewModel.ChapterTitle)}={title}&{nameof(PronunciationViewModel.LessonExplication)}={explication}&");
                    break;
                case (int)Global.Modul.Grammar:
                    // GrammarViewModel takes these two values through its query properties, and
                    // setting Chapter there sets its IsRefreshing.
                    await Shell.Current.GoToAsync($"{nameof(GrammarPage)}?{nameof(GrammarViewModel.Level)}={Level}&{nameof(GrammarViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.Dictionary:
                    // The dictionary page and the exercise pages after it all receive the same
                    // four values: title, explication, level and chapter.
                    await Shell.Current.GoToAsync($"{nameof(DictionaryPage)}?{nameof(DictionaryViewModel.ChapterTitle)}={title}&{nameof(DictionaryViewModel.LessonExplication)}={explication}&{nameof(DictionaryViewModel.Level)}={Level}&{nameof(DictionaryViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.Verbs:
                    await Shell.Current.GoToAsync($"{nameof(VerbsPage)}?{nameof(VerbsViewModel.ChapterTitle)}={title}&{nameof(VerbsViewModel.LessonExplication)}={explication}&{nameof(VerbsViewModel.Level)}={Level}&{nameof(VerbsViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.Recognize:
                    await Shell.Current.GoToAsync($"{nameof(RecognizePage)}?{nameof(RecognizeViewModel.ChapterTitle)}={title}&{nameof(RecognizeViewModel.LessonExplication)}={explication}&{nameof(RecognizeViewModel.Level)}={Level}&{nameof(RecognizeViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.Sentence:
                    await Shell.Current.GoToAsync($"{nameof(SentencePage)}?{nameof(SentenceViewModel.ChapterTitle)}={title}&{nameof(SentenceViewModel.LessonExplication)}={explication}&{nameof(SentenceViewModel.Level)}={Level}&{nameof(SentenceViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.MakeSentence:
                    await Shell.Current.GoToAsync($"{nameof(MakeSentencePage)}?{nameof(MakeSentenceViewModel.ChapterTitle)}={title}&{nameof(MakeSentenceViewModel.LessonExplication)}={explication}&{nameof(MakeSentenceViewModel.Level)}={Level}&{nameof(MakeSentenceViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.Combine:
                    await Shell.Current.GoToAsync($"{nameof(CombinePage)}?{nameof(CombineViewModel.ChapterTitle)}={title}&{nameof(CombineViewModel.LessonExplication)}={explication}&{nameof(CombineViewModel.Level)}={Level}&{nameof(CombineViewModel.Chapter)}={Chapter}");
                    break;
                // Both sentence exercises open the same page and differ only in the Model value.
                case (int)Global.Modul.VerbSentence:
                    await Shell.Current.GoToAsync($"{nameof(VerbSentencePage)}?{nameof(VerbSentenceViewModel.ChapterTitle)}={title}&{nameof(VerbSentenceViewModel.LessonExplication)}={explication}&{nameof(VerbSentenceViewModel.Level)}={Level}&{nameof(VerbSentenceViewModel.Chapter)}={Chapter}&{nameof(VerbSentenceViewModel.Model)}={model}");
                    break;
                case (int)Global.Modul.GrammarSentence:
                    await Shell.Current.GoToAsync($"{nameof(VerbSentencePage)}?{nameof(VerbSentenceViewModel.ChapterTitle)}={title}&{nameof(VerbSentenceViewModel.LessonExplication)}={explication}&{nameof(VerbSentenceViewModel.Level)}={Level}&{nameof(VerbSentenceViewModel.Chapter)}={Chapter}&{nameof(VerbSentenceViewModel.Model)}={model}");
                    break;
                case (int)Global.Modul.Spelling:
                    // Spelling and story, like grammar, receive only the level and chapter.
                    await Shell.Current.GoToAsync($"{nameof(SpellingPage)}?{nameof(SpellingViewModel.Level)}={Level}&{nameof(SpellingViewModel.Chapter)}={Chapter}");
                    break;
                case (int)Global.Modul.Story:
                    await Shell.Current.GoToAsync($"{nameof(StoryPage)}?{nameof(StoryViewModel.Level)}={Level}&{nameof(StoryViewModel.Chapter)}={Chapter}");
                    break;
                default:
                    break;

            }

            // Runs only after the awaited navigation has finished; this method never sets IsBusy
            // to true.
            IsBusy = false;
        }
    }
}
