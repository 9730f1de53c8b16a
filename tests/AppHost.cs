using System.Diagnostics;
using System.Reflection;
using Headless;
using Language;
using Language.Services;
using Language.ViewModel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Language.Tests;

/// <summary>Starts the app as the start program does: MauiProgram, then a window on the headless platform.</summary>
public static class AppHost
{
    static bool serversStarted;

    /// <summary>Starts the app on a new phone, or again on the phone of the last start.</summary>
    public static Shell Start(bool again = false)
    {
        if (!again)
        {
            var phone = Directory.CreateTempSubdirectory("language-phone-").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(phone, "data"));
            Environment.SetEnvironmentVariable("XDG_DOWNLOAD_DIR", Path.Combine(phone, "Download"));
        }
        // Global is process-wide; a phone starts each app in a new process, with Global's defaults.
        foreach (var property in typeof(Global).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.CanWrite))
            property.SetValue(null, property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null);
        HeadlessPlatform.Init();
        return (Shell)HeadlessPlatform.CreateWindow(MauiProgram.CreateMauiApp()).Page!;
    }

    public static string DataFolder => Environment.GetEnvironmentVariable("XDG_DATA_HOME")!;

    /// <summary>Downloads a pack on the Configuration page of a new phone; returns what the app printed.</summary>
    public static Task<string> Download(string local, string foreign, bool basic)
    {
        var config = Open<ConfigViewModel>(Start(), "ConfigPage");
        config.SourceLanguage = config.LanguageList.Single(l => l.Value == local);
        config.TargetLanguage = config.LanguageList.Single(l => l.Value == foreign);
        config.CheckBasic = basic;
        config.CheckComplete = !basic;
        return Output(async () =>
        {
            // The download runs in the background while the page shows that it is busy.
            var download = config.ExecuteDownloadCommand.ExecuteAsync(null);
            Assert.True(config.IsBusy && !download.IsCompleted);
            await download;
        });
    }

    /// <summary>Installs a pack through the Configuration page as a learner does, then starts the app again.</summary>
    public static Shell StartWithPack(string pack)
    {
        Download("Nederlands", "Frances", basic: pack.EndsWith('b')).Wait();
        return Start(again: true);
    }

    /// <summary>Shows the flyout item whose page has the route, and returns the page's view model.</summary>
    public static T Open<T>(Shell shell, string route) =>
        (T)HeadlessPlatform.Show(shell.Items.Single(i => i.CurrentItem?.CurrentItem?.Route == route)).BindingContext;

    /// <summary>The view model of the page on top of the Shell's navigation.</summary>
    public static T Current<T>(Shell shell) => (T)shell.CurrentPage.BindingContext;

    /// <summary>Opens a lesson as a learner does: level in the flyout, then chapter, then lesson.</summary>
    public static async Task<T> OpenLesson<T>(Shell shell, int level, int chapter, int lesson)
    {
        var chapters = Open<ChaptersViewModel>(shell, $"Level{level}");
        await chapters.TabItemCommand.ExecuteAsync(chapters.Items.Single(c => c.Chapter == chapter));
        var lessons = Current<LessonViewModel>(shell);
        await lessons.TabItemCommand.ExecuteAsync(lessons.Items.Single(l => l.Id == lesson));
        return Current<T>(shell);
    }

    /// <summary>Opens a chapter of the basic course from its flyout item.</summary>
    public static async Task<T> OpenBasicChapter<T>(Shell shell, int chapter)
    {
        var basic = Open<BasicViewModel>(shell, "BasicPage");
        await basic.TabItemCommand.ExecuteAsync(basic.Items.Single(c => c.Chapter == chapter));
        return Current<T>(shell);
    }

    /// <summary>A sound played, and its player released after it.</summary>
    public const string Played = "[audio] played 444 bytes\n[audio] player released";

    public static string[] FlyoutTitles(Shell shell) => shell.Items.Where(i => i.IsVisible).Select(i => i.Title).ToArray();

    /// <summary>What the app and the stand-ins print while the action runs (alerts, sounds, browser).</summary>
    public static async Task<string> Output(Func<Task> action)
    {
        var original = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { await action(); }
        finally { Console.SetOut(original); }
        return output.ToString();
    }

    public static string Stubs
    {
        get
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "start.sh"))) dir = dir.Parent!;
            return Path.Combine(dir.FullName, "stubs");
        }
    }

    /// <summary>Starts the servers' stand-ins with the command the README names.</summary>
    public static void StartServers(bool again = false)
    {
        if (serversStarted && !again) return;
        using var start = Process.Start("bash", Path.Combine(Stubs, "start.sh"));
        start.WaitForExit();
        Assert.Equal(0, start.ExitCode);
        serversStarted = true;
    }
}
