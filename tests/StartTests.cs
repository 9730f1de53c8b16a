/*
 * Starts the app with no arguments, checks the flyout titles in order, and checks the first item's
 * page text.
 */
using Headless;

namespace Language.Tests;

public class StartTests
{
    [Fact]
    public void WithoutPackShowsIntroductionAndLevels()
    {
        var shell = AppHost.Start();

        Assert.Equal(["Introduction", "Level 1", "Level 2", "Level 3", "Configuration", "Comment", "Quit"], AppHost.FlyoutTitles(shell));
        // Renders the first flyout item headlessly and gathers every text it shows.
        var texts = HeadlessPlatform.Texts(HeadlessPlatform.Show(shell.Items[0])).ToList();
        Assert.Contains("Learn Language now", texts);
        Assert.Contains("Explication", texts);
    }
}
