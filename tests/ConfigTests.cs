/*
 * Tests the Configuration page: downloading complete and basic packs from the pack server, a
 * missing pack, a download with no language chosen, and saving the user's settings. Each test
 * starts a new phone and reads the results after AppHost.Start(again: true), which keeps the
 * phone's folders but resets Global as a new process would.
 */
using Headless;
using Language.Services;
using Language.ViewModel;

namespace Language.Tests;

public class ConfigTests
{
    /// <summary>
    /// Runs before each test; the servers start only on the first call.
    /// </summary>
    public ConfigTests() => AppHost.StartServers();

    [Fact]
    public async Task DownloadedCompleteCourseIsReadAfterRestart()
    {
        var output = await AppHost.Download("Nederlands", "Frances", basic: false);

        // The download only asks for a restart; the pack is read at the next start, which the
        // flyout titles then confirm.
        Assert.Contains("restart the application", output);
        Assert.True(File.Exists(Path.Combine(AppHost.DataFolder, "sounds.zip")));
        var shell = AppHost.Start(again: true);
        // The complete course gives three levels between the introduction and the configuration
        // item.
        Assert.Equal(["Introductie", "Niveau 1", "Niveau 2", "Niveau 3", "Configuratie", "Comment", "Stoppen"], AppHost.FlyoutTitles(shell));
        var texts = HeadlessPlatform.Texts(HeadlessPlatform.Show(shell.Items[0])).ToList();
        Assert.Contains("Leer nu Frans", texts);
        Assert.Contains("Version program: 0.7 database:1.0", texts);
        var configAfter = AppHost.Open<ConfigViewModel>(shell, "ConfigPage");
        Assert.Equal(("Configuratie", "Mijn taal", "Ik leer"), (configAfter.Header, configAfter.MyLanguage, configAfter.LearnLanguage));
    }

    [Fact]
    public void DownloadedBasicCourseShowsBasicAndManual()
    {
        var shell = AppHost.StartWithPack("nlfrb");

        Assert.Equal(["Introductie", "Basis Niveau", "Handleiding", "Configuratie", "Comment", "Stoppen"], AppHost.FlyoutTitles(shell));
        // After a restart with the basic pack, Global.ProgramType is 2.
        Assert.Equal(2, Global.ProgramType);
        Assert.Contains("Start", HeadlessPlatform.Texts(HeadlessPlatform.Show(shell.Items[0])));
    }

    [Fact]
    public async Task MissingPackSaysItDoesNotExist()
    {
        var output = await AppHost.Download("English", "Dansk", basic: false);

        // The pack server answers 404 for a pack folder it lacks; the app reports that and writes
        // no language.zip.
        Assert.Contains("This language pack does not exist", output);
        Assert.False(File.Exists(Path.Combine(AppHost.DataFolder, "language.zip")));
    }

    [Fact]
    public async Task DownloadWithoutLanguageShowsErrorAndEndsBusy()
    {
        var config = AppHost.Open<ConfigViewModel>(AppHost.Start(), "ConfigPage");

        // No source or target language is chosen, so the download fails; IsBusy must still be
        // cleared afterwards.
        var output = await AppHost.Output(() => config.ExecuteDownloadCommand.ExecuteAsync(null));

        Assert.Contains("Error with download", output);
        Assert.False(config.IsBusy);
    }

    [Theory]
    [InlineData("SaveSetting")]
    [InlineData("SaveAdd")]
    public void SavedUserIsReadAtNextStart(string button)
    {
        var config = AppHost.Open<ConfigViewModel>(AppHost.Start(), "ConfigPage");
        (config.UserName, config.UserEmail, config.UserCountry) = ("Anna", "anna@example.org", "België");

        (button == "SaveAdd" ? config.SaveAddCommand : config.SaveSettingCommand).Execute(null);

        // again: true keeps the data folder but resets Global, so the user can only come back from
        // what was saved on the phone.
        var configAfter = AppHost.Open<ConfigViewModel>(AppHost.Start(again: true), "ConfigPage");
        Assert.Equal(("Anna", "anna@example.org", "België"), (configAfter.UserName, configAfter.UserEmail, configAfter.UserCountry));
    }
}
