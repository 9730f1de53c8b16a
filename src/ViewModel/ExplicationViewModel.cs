/*
 * Shows a lesson's explanation and its chapter's intro, in both the local and the foreign
 * language. Navigation supplies Level, Chapter and Lesson. Setting Lesson starts a load that fills
 * the bound texts from the two stores, and the menu command pops the navigation stack.
 */
using System;
using System.Threading.Tasks;


using Language.Model;
using Language.Services;

namespace Language.ViewModel;

[QueryProperty(nameof(Level), nameof(Level))]
[QueryProperty(nameof(Chapter), nameof(Chapter))]
[QueryProperty(nameof(Lesson), nameof(Lesson))]
public partial class ExplicationViewModel : BaseViewModel
	{
    DataStoreChapters dataStoreChapters;
    DataStoreLessons dataStoreLessons;

    public ExplicationViewModel(DataStoreChapters dataStoreChapters, DataStoreLessons dataStoreLessons)
		{
        this.dataStoreChapters = dataStoreChapters;
        this.dataStoreLessons = dataStoreLessons;
        Title = Global.LessonExplication;
        ButtonMenu= Global.Menu;
    }

    [ObservableProperty]
    bool isRefreshing;

    [ObservableProperty]
    int level;

    [ObservableProperty]
    int chapter;

    [ObservableProperty]
    int lesson;
    /// <summary>
    /// Only a change of Lesson starts a load, and it is not awaited. Level and Chapter are read
    /// when the load runs, so changing them alone does not reload.
    /// </summary>
    partial void OnLessonChanged(int value)
	{
      _=  GetDataAsync();
	}

    [ObservableProperty]
    bool showControl;
    [ObservableProperty]
    string chapterTitle;
    [ObservableProperty]
    string levelDescription;

    [ObservableProperty]
    string chapterLocal;

    [ObservableProperty]
    string chapterForeign;
    [ObservableProperty]
    string chapterLocalInformation;
    [ObservableProperty]
    string chapterForeignInformation;

    [ObservableProperty]
    string lessonLocal;

    [ObservableProperty]
    string lessonForeign;

    [ObservableProperty]
    string lessonLocalExplication;
    [ObservableProperty]
    string lessonForeignExplication;

    [RelayCommand]
    async Task GetDataAsync()
	{
		// A call made while a load is running is dropped rather than queued.
		if (IsBusy)
			return;

		try
		{
			IsBusy = true;
            LevelDescription = Global.SectionLevel + " " + Level.ToString();

            var lessonItem = await dataStoreLessons.GetItemAsync(lesson);
            LessonLocalExplication = lessonItem.LocalExplication;
            LessonForeignExplication = lessonItem.ForeignExplication;

            // Each matching chapter overwrites the four chapter texts, so the last one shows; with
            // no match they keep their earlier values.
            var itemsChapter = await dataStoreChapters.GetItemsAsync(level, chapter); 
            foreach (var item in itemsChapter)
			{
                ChapterLocal = item.LocalTitle;
                ChapterLocalInformation = item.LocalIntro;
                ChapterForeign = item.ForeignTitle;
                ChapterForeignInformation = item.ForeignIntro;
            }
        }
		catch (Exception ex)
		{
			// A failure in either store or in reading the items is shown as an alert rather than
			// thrown.
			await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
		}
		finally
		{
			// Reset in every case, so that the next load is not refused and the refresh indicator
			// stops.
			IsBusy = false;
            IsRefreshing = false;
        }
	}

    [RelayCommand]
    async Task ExecuteMenu()
	{
        await Application.Current.MainPage.Navigation.PopAsync();
    }
}
