/*
 * Shows the chapters of one level and opens a lesson for a tapped chapter. The level is first
 * taken from the current Shell route when it is built, and can also be set through the Level query
 * property. GetItemsAsync keeps only the chapters whose Level equals it. A tap records the
 * chapter's Id in Global.Chapter before navigating to LessonPage.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using System.Collections.ObjectModel;

namespace Language.ViewModel;

[QueryProperty(nameof(Level), nameof(Level))]
public partial class ChaptersViewModel : BaseViewModel
{
    DataStoreChapters dataStoreChapters;
    [ObservableProperty]
    int level;

    [ObservableProperty]
    bool isRefreshing;

    public ObservableCollection<ModelChapters> Items { get; }

    public ChaptersViewModel(DataStoreChapters dataStoreChapters)
    {
        this.dataStoreChapters = dataStoreChapters;
        // Global.Level is set to 1 here even when the route selects level 2 or 3.
        Global.Level = 1;
        Title = Global.Chapters;
        LocalLanguage = Global.LocalLanguage;
        ForeignLanguage = Global.ForeignLanguage;
        Items = new();
        // The route name is checked for the text Level1, Level2 or Level3. If none is found, Level
        // keeps its default of 0 unless the query sets it, and then no chapter passes the filter.
        if (Shell.Current.CurrentItem.CurrentItem.Route.Contains("Level1"))
            Level = 1;
        else if (Shell.Current.CurrentItem.CurrentItem.Route.Contains("Level2"))
            Level = 2;
        else if (Shell.Current.CurrentItem.CurrentItem.Route.Contains("Level3"))
            Level = 3;
        IsRefreshing = true;
    }

    [RelayCommand]
    async Task GetItemsAsync()
    {
        IsBusy = true;
        try
        {
            // The list is emptied before loading, so a failed load leaves it empty and shows the
            // error in an alert.
            Items.Clear();
            var chapters = await dataStoreChapters.GetItemsAsync(true);
            foreach(var chapter in chapters)
            {
                if (chapter.Level == Level)
                    Items.Add(chapter);
            }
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
        Global.Chapter = item.Id;

        // A local title "Greetings" and a foreign title "Hallo" combine into "Greetings - Hallo".
        var chapterTitle = item.LocalTitle + " - " + item.ForeignTitle;
        
            // Escaping turns spaces and reserved characters into percent codes, for example a
            // space into %20, so the combined title and the intro cannot break the query string.
            await Shell.Current.GoToAsync($"{nameof(LessonPage)}?{nameof(LessonViewModel.ChapterTitle)}={Uri.EscapeDataString(chapterTitle)}&{nameof(LessonViewModel.LessonExplication)}={Uri.EscapeDataString(item.LocalIntro)}&{nameof(LessonViewModel.Level)}={Level}&{nameof(LessonViewModel.Chapter)}={item.Chapter}");
    }
}
