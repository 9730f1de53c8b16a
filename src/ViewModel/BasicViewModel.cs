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
        // Starting with IsRefreshing true makes the refresh view request the first load.
        IsRefreshing = true;
    }
    [RelayCommand]
    async Task GetItemsAsync()
    {
        // A second refresh while one is running returns at once, so the list is never filled twice
        // at the same time.
        if (IsBusy) return;

        try
        {
            IsBusy = true;

            var taskCall = await dataStoreBasic.GetItemsAsync(true);

            // The list is cleared only after the store call succeeds, so a failed load keeps the
            // chapters already shown.
            if (Items.Count != 0)
                Items.Clear();

            foreach(var task in taskCall)
                Items.Add(task);
        }
        catch(Exception ex)
        {
            await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
        }
        finally
        {
            IsBusy = false;
            // Clearing IsRefreshing stops the pull-to-refresh spinner, including after an error.
            IsRefreshing = false;
        }
    }
    [RelayCommand]
    async Task TabItem(ModelChapters item)
    {
        if (item == null) return;
        var level = item.Level;
        // Grammar, dictionary, recognition and sentence pages always receive level 1 here,
        // whatever the chapter's own Level holds.
        var _level = 1;
        var _chapter = item.Chapter;
        var _localTitle = item.LocalTitle;
        // The chapter's Level picks the page; any value outside 1 to 5 does nothing.
        switch (level)
        {
            case 2:
                // Only the title and introduction are passed; this page gets no level or chapter.
                await Shell.Current.GoToAsync($"{nameof(PronunciationPage)}?{nameof(PronunciationPage.ChapterTitle)}={_localTitle}&{nameof(PronunciationPage.LessonExplication)}={item.LocalIntro}");
                break;
            case 1:
                await Shell.Current.GoToAsync($"{nameof(GrammarPage)}?{nameof(GrammarPage.Level)}={_level}&{nameof(GrammarPage.Chapter)}={_chapter}");
                break;
            case 3:
                await Shell.Current.GoToAsync($"{nameof(DictionaryPage)}?{nameof(DictionaryPage.ChapterTitle)}={_localTitle}&{nameof(DictionaryPage.LessonExplication)}={item.LocalIntro}&{nameof(DictionaryPage.Level)}={_level}&{nameof(DictionaryPage.Chapter)}={_chapter}");
                break;
            case 4:
                await Shell.Current.GoToAsync($"{nameof(RecognizePage)}?{nameof(RecognizePage.ChapterTitle)}={_localTitle}&{nameof(RecognizePage.LessonExplication)}={item.LocalIntro}&{nameof(RecognizePage.Level)}={_level}&{nameof(RecognizePage.Chapter)}={_chapter}");
                break;
            case 5:
                await Shell.Current.GoToAsync($"{nameof(SentencePage)}?{nameof(SentencePage.ChapterTitle)}={_localTitle}&{nameof(SentencePage.LessonExplication)}={item.LocalIntro}&{nameof(SentencePage.Level)}={_level}&{nameof(SentencePage.Chapter)}={_chapter}");
                break;
        }
    }
}
