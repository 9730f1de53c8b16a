/*
 * Tests the comment page's upload and the utility page reached from the About page, each on a new
 * temporary phone from AppHost while the servers of start.sh run. The comment tests fill the form
 * through WriteComment, run the upload, and compare the file the app wrote in its data folder with
 * the copy the FTP server received. The utility tests tap the version label nine times to reach
 * UtilityViewModel, then check its directory, copy, delete and test actions through Information
 * and the printed alerts. The theme and website tests drive the About page's view model directly.
 */
using System.Diagnostics;
using Headless;
using Language.Services;
using Language.ViewModel;

namespace Language.Tests;

public class CommentUtilityTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test; StartServers runs
    /// start.sh only on its first call unless asked again, so the servers outlive single tests.
    /// </summary>
    public CommentUtilityTests() => AppHost.StartServers();

    static CommentViewModel WriteComment(Shell shell)
    {
        var comment = AppHost.Open<CommentViewModel>(shell, "CommentPage");
        // CheckError picks the error type; the text expected by SentCommentArrivesAtTheFtpServer
        // begins with "Type:Error" because of it.
        comment.CheckError = true;
        (comment.CommentTitle, comment.Comment, comment.CommentEmail) = ("Fout in les", "Het woord is verkeerd.", "anna@example.org");
        return comment;
    }

    [Theory]
    [InlineData("nlfr", "Chapter:1.2 Eten en drinken\nLesson:4. Woordenboek\n")]
    [InlineData("nlfrb", "")]
    public void SentCommentArrivesAtTheFtpServer(string pack, string chapterAndLesson)
    {
        var comment = WriteComment(AppHost.StartWithPack(pack));
        Assert.Equal(("Opmerking", "Schrijf ons een opmerking, een fout of extra informatie."), (comment.Header, comment.Content));
        // Only the complete pack has chapters and lessons to choose, so the controls show exactly
        // when the expected text carries a chapter and lesson part.
        Assert.Equal(chapterAndLesson != "", comment.ShowControl);
        if (comment.ShowControl)
            (comment.BaseChapter, comment.BaseLesson) = (comment.ChapterList.Single(c => c.Value == "1.2 Eten en drinken"), comment.LessonList[3]);

        comment.UploadCommand.Execute(null);

        // The app names the comment file by a GUID, which sets it apart from other .txt files in
        // the data folder; Single fails if the upload wrote none or several.
        var written = Directory.GetFiles(AppHost.DataFolder, "*.txt").Single(f => Guid.TryParse(Path.GetFileNameWithoutExtension(f), out _));
        var uploaded = File.ReadAllText(Path.Combine(AppHost.Stubs, "FtpServer", "root", "language", "comments", Path.GetFileName(written)));
        Assert.Equal(File.ReadAllText(written), uploaded);
        // For the basic pack chapterAndLesson is empty, so the expected text has a blank line
        // between the Email and Title lines where chapter and lesson would stand.
        Assert.Contains("Type:Error\nEmail:anna@example.org\n" + chapterAndLesson + "\nTitle:Fout in les\nComment:Het woord is verkeerd.\n", uploaded);
    }

    [Fact]
    public async Task UploadWithoutFtpServerShowsTheError()
    {
        var comment = WriteComment(AppHost.StartWithPack("nlfrb"));
        // Stops the FTP server process by its command line so the upload fails; the finally block
        // passes again: true because StartServers returns at once once it has run.
        Process.Start("pkill", "-f FtpServer/ftpserver.py").WaitForExit();
        try
        {
            var output = await AppHost.Output(() => { comment.UploadCommand.Execute(null); return Task.CompletedTask; });

            // The failed upload is reported as an alert, which the headless platform prints and
            // Output captures.
            Assert.Contains("[alert] Alert: error: ", output);
        }
        finally { AppHost.StartServers(again: true); }
    }

    static async Task<UtilityViewModel> OpenUtilities(Shell shell)
    {
        var main = AppHost.Open<MainViewModel>(shell, "AboutPage");
        // Before each tap the About page must still be on top; with fewer than nine taps
        // Current<UtilityViewModel> would fail its cast on MainViewModel.
        for (int tap = 1; tap <= 9; tap++)
        {
            Assert.IsType<MainViewModel>(shell.CurrentPage.BindingContext);
            await main.LabelVersionCommand.ExecuteAsync(null);
        }
        return AppHost.Current<UtilityViewModel>(shell);
    }

    [Fact]
    public async Task NinthTapOnTheVersionOpensUtilitiesWhoseDirectoryListsBothFolders()
    {
        var utilities = await OpenUtilities(AppHost.StartWithPack("nlfr"));

        utilities.ExecuteDirectoryCommand.Execute(null);

        // The listing gives the download folder and then the document folder, each followed by its
        // content, with <br> between parts; with the nlfr pack installed, language.zip is in the
        // document folder.
        Assert.StartsWith($"Folder:<br>{Global.DownloadFolder}<br>Content:<br>Folder:<br>{Global.DocumentFolder}<br>Content:<br>", utilities.Information);
        Assert.Contains(Path.Combine(Global.DocumentFolder, "language.zip") + "<br>", utilities.Information);
    }

    [Fact]
    public async Task CopyFilesFromDownloadInstallsThePack()
    {
        var utilities = await OpenUtilities(AppHost.Start());
        using (var client = new HttpClient())
            foreach (var file in new[] { "language.zip", "sounds.zip" })
                File.WriteAllBytes(Global.DownloadFolder + file, await client.GetByteArrayAsync($"http://www.languagedata.example/language/nlfr/{file}"));

        utilities.CopyFilesCommand.Execute(null);

        Assert.Contains("sounds.zip => ", utilities.Information);
        // The copied pack is read only at the next start on the same phone, where "Niveau 1" in
        // the flyout shows it was installed.
        Assert.Contains("Niveau 1", AppHost.FlyoutTitles(AppHost.Start(again: true)));
    }

    [Fact]
    public async Task DeleteAllLocalFilesEmptiesBothFolders()
    {
        var utilities = await OpenUtilities(AppHost.StartWithPack("nlfr"));
        // An empty language.zip in the download folder gives the delete a file to remove there as
        // well.
        File.WriteAllText(Global.DownloadFolder + "language.zip", "");

        utilities.ExecuteDeleteFilesCommand.Execute(null);

        Assert.Empty(Directory.GetFiles(Global.DownloadFolder));
        Assert.Empty(Directory.GetFiles(Global.DocumentFolder));
        Assert.Contains("language.zip<br>", utilities.Information);

        // A missing folder is reported, not thrown.
        Directory.Delete(Global.DownloadFolder);
        // With the download folder gone, the delete prints the error as an alert, and Information
        // keeps only its opening "Deleting<br>".
        var output = await AppHost.Output(() => { utilities.ExecuteDeleteFilesCommand.Execute(null); return Task.CompletedTask; });
        Assert.Contains("[alert] Alert: Could not find a part of the path", output);
        Assert.Equal("Deleting<br>", utilities.Information);
    }

    [Fact]
    public async Task TestFunctionWritesAFileAndShowsTheApp()
    {
        var utilities = await OpenUtilities(AppHost.Start());

        utilities.ExecuteTestCommand.Execute(null);

        // AppHost.Start pointed XDG_DATA_HOME at the phone's temporary folder, so the test file
        // lands there.
        Assert.Equal("Een kleine test", File.ReadAllText(Path.Combine(AppHost.DataFolder, "text.txt")));
        // Name, package and version come from HeadlessAppInfo; the version is the app assembly's,
        // here 1.0.0.0.
        Assert.StartsWith("name Language<br>package com.languagedata.language<br>version 1.0.0.0<br>", utilities.Information);
        Assert.Contains($"AppDatDir {AppHost.DataFolder}<br>", utilities.Information);
    }

    [Fact]
    public async Task ThemeSwitchesBetweenDarkAndLight()
    {
        var main = AppHost.Open<MainViewModel>(AppHost.Start(), "AboutPage");

        await main.SwitchThemeCommand.ExecuteAsync(null);
        // Each run flips Global.ApplicationTheme, so a second run returns it to Light.
        Assert.Equal(AppTheme.Dark, Global.ApplicationTheme);
        await main.SwitchThemeCommand.ExecuteAsync(null);
        Assert.Equal(AppTheme.Light, Global.ApplicationTheme);
    }

    [Fact]
    public async Task GotoWebsiteOpensTheAppsAddress()
    {
        var main = AppHost.Open<MainViewModel>(AppHost.Start(), "AboutPage");

        var output = await AppHost.Output(() => { main.OpenWebCommand.Execute(null); return Task.CompletedTask; });

        // The headless Browser prints "[browser]" and the address instead of opening anything.
        Assert.Contains("[browser] http://www.daldenia.example/", output);
    }
}
