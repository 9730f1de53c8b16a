/*
 * Startup for the app: the constructor sets the global language IDs, version and language list,
 * creates three data stores, then runs DataService reads in a fixed order before CreateWindow
 * opens a window on the shell.
 */
using Language.Services;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Language;

public partial class App : Application
{
    public DataStoreChapters dataStoreChapters;
    public DataStoreLessons dataStoreLessons;
    public DataStoreText dataStoreText;

    public App()
    {
        InitializeComponent();

        Global.LocalLanguageID = 2;
        Global.ForeignLanguageID = 3;
        Global.ProgramVersion = "0.7";
        Global.Languages = Services.LanguageStore.Store();


        // Created before the reads below, since the lesson and text stores are passed into them.
        dataStoreChapters = new DataStoreChapters();
        dataStoreLessons = new DataStoreLessons();
        dataStoreText = new DataStoreText();
        DataService ds = new DataService(0, 0, 0);
        ds.ReadConfigData();
        ds.ReadDefaultData();
        ds.ReadLessonsInGlobal(dataStoreLessons);
        ds.ReadTextInGlobal(dataStoreText);
        ds.FillListDefaultData();
    }

    protected override Window CreateWindow(IActivationState? activationState)
    {
        return new Window(new AppShell());
    }
}
