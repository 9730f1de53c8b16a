using Language.ViewModel;
using Plugin.Maui.Audio;

namespace Language
{
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();
            builder
                .UseMauiApp<App>()
				.AddAudio()
                .ConfigureFonts(fonts =>
                {
                    fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                    fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                });
           builder.Services.AddSingleton<MainViewModel>();
            builder.Services.AddSingleton<MainPage>();
            builder.Services.AddSingleton<BasicViewModel>();
            builder.Services.AddSingleton<View.BasicPage>();
            builder.Services.AddTransient<ChaptersViewModel>();
            builder.Services.AddTransient<View.ChaptersPage>();
            builder.Services.AddTransient<CombineViewModel>();
            builder.Services.AddTransient<View.CombinePage>();
            builder.Services.AddTransient<CommentViewModel>();
            builder.Services.AddTransient<View.CommentPage>();
            builder.Services.AddTransient<ConfigViewModel>();
            builder.Services.AddTransient<View.ConfigPage>();
            builder.Services.AddTransient<DictionaryViewModel>();
            builder.Services.AddTransient<View.DictionaryPage>();
            builder.Services.AddTransient<ExplicationViewModel>();
            builder.Services.AddTransient<View.ExplicationPage>();
            builder.Services.AddTransient<GrammarSentenceViewModel>();
            builder.Services.AddTransient<View.GrammarSentencePage>();
            builder.Services.AddTransient<GrammarViewModel>();
            builder.Services.AddTransient<View.GrammarPage>();
            builder.Services.AddTransient<LessonViewModel>();
            builder.Services.AddTransient<View.LessonPage>();
            builder.Services.AddTransient<MakeSentenceViewModel>();
            builder.Services.AddTransient<View.MakeSentencePage>();
            builder.Services.AddTransient<ManualViewModel>();
            builder.Services.AddTransient<View.ManualPage>();
            builder.Services.AddTransient<PronunciationViewModel>();
            builder.Services.AddTransient<View.PronunciationPage>();
            builder.Services.AddTransient<RecognizeViewModel>();
            builder.Services.AddTransient<View.RecognizePage>();
            builder.Services.AddTransient<SentenceViewModel>();
            builder.Services.AddTransient<View.SentencePage>();
            builder.Services.AddTransient<SpellingViewModel>();
            builder.Services.AddTransient<View.SpellingPage>();
            builder.Services.AddTransient<StoryViewModel>();
            builder.Services.AddTransient<View.StoryPage>();
            builder.Services.AddTransient<UtilityViewModel>();
            builder.Services.AddTransient<View.UtilityPage>();
            builder.Services.AddTransient<VerbSentenceViewModel>();
            builder.Services.AddTransient<View.VerbSentencePage>();
            builder.Services.AddTransient<VerbsViewModel>();
            builder.Services.AddTransient<View.VerbsPage>();
            builder.Services.AddSingleton<Services.DataService>();        
            builder.Services.AddSingleton<Services.DataStoreChapters>();        
            builder.Services.AddSingleton<Services.DataStoreDictionary>();        
            builder.Services.AddSingleton<Services.DataStoreGrammar>();        
            builder.Services.AddSingleton<Services.DataStoreGrammarSentence>();        
            builder.Services.AddSingleton<Services.DataStoreGrammarTable>(); 
            builder.Services.AddSingleton<Services.DataStoreLessons>(); 
            builder.Services.AddSingleton<Services.DataStoreLessonVerb>(); 
            builder.Services.AddSingleton<Services.DataStoreMenu>(); 
            builder.Services.AddSingleton<Services.DataStorePronunciation>(); 
            builder.Services.AddSingleton<Services.DataStoreSentence>();
            builder.Services.AddSingleton<Services.DataStoreStory>();
            builder.Services.AddSingleton<Services.DataStoreText>();
            builder.Services.AddSingleton<Services.DataStoreVerbs>();
            builder.Services.AddSingleton<Services.DataStoreVerbSentence>();
#if ANDROID
            builder.ConfigureMauiHandlers(handlers => handlers.AddHandler<Entry, Platforms.Android.CenteredEntryHandler>());
            Services.Global.DownloadFolderName = $"/storage/emulated/0/download/";
#endif
#if IOS
				Services.Global.DownloadFolderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
#endif
			Services.Global.DocumentFolderName = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			Services.DataFiles.ReadSetting();
			return builder.Build();
        }
    }
}
