using Headless;
using Language;
using Language.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Language.Tests;

/// <summary>Starts the app as the start program does: MauiProgram, then a window on the headless platform.</summary>
public static class AppHost
{
    public static Shell Start(string? dataFolder = null)
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder ?? NewDataFolder());
        // Global is process-wide; a phone starts each app in a new process.
        Global.ProgramType = 0;
        HeadlessPlatform.Init();
        return (Shell)HeadlessPlatform.CreateWindow(MauiProgram.CreateMauiApp()).Page!;
    }

    public static string NewDataFolder() => Directory.CreateTempSubdirectory("language-data-").FullName;

    public static string[] FlyoutTitles(Shell shell) => shell.Items.Where(i => i.IsVisible).Select(i => i.Title).ToArray();
}
