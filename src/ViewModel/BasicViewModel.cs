/*
 * Loads every chapter from the data store into a bindable list and, when a chapter is tapped,
 * picks a destination page from its level and passes chapter details in the route query.
 * GetItemsAsync skips a call made while another is in progress, and its finally block always
 * clears the busy and refreshing flags.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;

namespace Language.ViewModel;

public partial class BasicViewModel : BaseViewModel
{
    DataStoreChapters dataStoreBasic;

    [ObservableProperty]
    bool isRefreshing;
    public ObservableCollection<ModelChapters> Items { get; } = new();
    public BasicViewModel(DataStoreChapters dataStoreBasic)
    {
        Title = $"{Global.Basic} {Global.Lessons}";
        LocalLanguage = Global.LocalLanguage;
        ForeignLanguage = Global.ForeignLanguage;
        this.dataStoreBasic = dataStoreBasic;
        // Starts in the refreshing state, which is cleared only when GetItemsAsync finishes.
        IsRefreshing = true;
    }
    [RelayCommand]
    async Task GetItemsAsync()
    {
        if (IsBusy) return;

        try
        {
            IsBusy = true;

            // The list is cleared only after this awaited fetch succeeds, so a failed fetch keeps
            // the items already shown and reports the error in an alert.
            var chapters = await dataStoreBasic.GetItemsAsync(true);

            if (Items.Count != 0)
                Items.Clear();

            foreach(var chapter in chapters)
                Items.Add(chapter);
        }
        catch(Exception ex)
        {
            await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
        }
        finally
        {
            IsBusy = false;
            IsRefreshing = false;
        }
    }
    [RelayCommand]
    async Task TabItem(ModelChapters item)
    {
        if (item == null) return;
        var level = item.Level;
        // Every destination receives a Level of 1, whatever level the tapped chapter has.
        var _level = 1;
        var _chapter = item.Chapter;
        var _localTitle = item.LocalTitle;
        // The item's level chooses the page. For example, level 2 opens PronunciationPage with
        // only the title and intro, while levels 3 to 5 also pass Level and Chapter. Any other
        // level matches no case and navigates nowhere.
        switch (level)
        {
            case 2:
                await Shell.Current.GoToAsync($"{nameof(PronunciationPage)}?{nameof(PronunciationViewModel.ChapterTitle)}={_localTitle}&{nameof(PronunciationViewModel.LessonExplication)}={item.LocalIntro}");
                break;
            case 1:
                await Shell.Current.GoToAsync($"{nameof(GrammarPage)}?{nameof(GrammarViewModel.Level)}={_level}&{nameof(GrammarViewModel.Chapter)}={_chapter}");
                break;
            case 3:
                await Shell.Current.GoToAsync($"{nameof(DictionaryPage)}?{nameof(DictionaryViewModel.ChapterTitle)}={_localTitle}&{nameof(DictionaryViewModel.LessonExplication)}={item.LocalIntro}&{nameof(DictionaryViewModel.Level)}={_level}&{nameof(DictionaryViewModel.Chapter)}={_chapter}");
                break;
            case 4:
                await Shell.Current.GoToAsync($"{nameof(RecognizePage)}?{nameof(RecognizeViewModel.ChapterTitle)}={_localTitle}&{nameof(RecognizeViewModel.LessonExplication)}={item.LocalIntro}&{nameof(RecognizeViewModel.Level)}={_level}&{nameof(RecognizeViewModel.Chapter)}={_chapter}");
                break;
            case 5:
                await Shell.Current.GoToAsync($"{nameof(SentencePage)}?{nameof(SentenceViewModel.ChapterTitle)}={_localTitle}&{nameof(SentenceViewModel.LessonExplication)}={item.LocalIntro}&{nameof(SentenceViewModel.Level)}={_level}&{nameof(SentenceViewModel.Chapter)}={_chapter}");
                break;
        }
    }
}
