/*
 * Sets up the app's navigation shell. It registers each page type under a string route, then fills
 * the flyout menu titles with text from Services.Global. Which level items stay visible depends on
 * the program type. The quit menu item ends the whole process.
 */
using Language.View;

namespace Language;

public partial class AppShell : Shell
{
	public AppShell()
	{
		InitializeComponent();

		// Each route string equals its page class name, so navigating by that string builds the
		// matching page. A route that is not registered here cannot be reached by name.
		Routing.RegisterRoute("BasicPage", typeof(BasicPage));
		Routing.RegisterRoute("ChaptersPage", typeof(ChaptersPage));
		Routing.RegisterRoute("CombinePage", typeof(CombinePage));
		Routing.RegisterRoute("CommentPage", typeof(CommentPage));
		Routing.RegisterRoute("ConfigPage", typeof(ConfigPage));
		Routing.RegisterRoute("DictionaryPage", typeof(DictionaryPage));
		Routing.RegisterRoute("ExplicationPage", typeof(ExplicationPage));
		Routing.RegisterRoute("GrammarPage", typeof(GrammarPage));
		Routing.RegisterRoute("GrammarSentencePage", typeof(GrammarSentencePage));
		Routing.RegisterRoute("LessonPage", typeof(LessonPage));
		Routing.RegisterRoute("MakeSentencePage", typeof(MakeSentencePage));
		Routing.RegisterRoute("ManualPage", typeof(ManualPage));
		Routing.RegisterRoute("PronunciationPage", typeof(PronunciationPage));
		Routing.RegisterRoute("RecognizePage", typeof(RecognizePage));
		Routing.RegisterRoute("SentencePage", typeof(SentencePage));
		Routing.RegisterRoute("SpellingPage", typeof(SpellingPage));
		Routing.RegisterRoute("StoryPage", typeof(StoryPage));
		Routing.RegisterRoute("UtilityPage", typeof(UtilityPage));
		Routing.RegisterRoute("VerbSentencePage", typeof(VerbSentencePage));
		Routing.RegisterRoute("VerbsPage", typeof(VerbsPage));

		// Titles are read from Services.Global once, when the shell is built, so later changes to
		// those strings do not update the menu.
		menuIntroduction.Title = Services.Global.Introduction;
		// The basic course swaps the three numbered levels for the basic level and manual; any other
		// program type shows levels 1-3 and hides those two items.
		if (Services.Global.ProgramType == Services.Global.Type.Basic)
		{
			menuLevel1.IsVisible = false;
			menuLevel2.IsVisible = false;
			menuLevel3.IsVisible = false;

			basicLevel.Title = Services.Global.Basic + " " + Services.Global.SectionLevel;
			manualpage.Title = Services.Global.ManualDescription;
		}
		else
		{
			basicLevel.IsVisible = false;
			manualpage.IsVisible = false;
		}
		// The utility item is hidden for every program type, even though its title is still set
		// below.
		menuUtility.IsVisible = false;
		menuConfig.Title = Services.Global.Config;
		// The level titles are filled in even when the basic course hides them. For example, a
		// SectionLevel of "Level" gives "Level 1".
		menuLevel1.Title = Services.Global.SectionLevel + " 1";
		menuLevel2.Title = Services.Global.SectionLevel + " 2";
		menuLevel3.Title = Services.Global.SectionLevel + " 3";
		menuUtility.Title = Services.Global.Utility;
		menuQuit.Text = Services.Global.Quit;

	}
	/// <summary>
	/// Ends the process at once instead of navigating away or closing windows.
	/// </summary>
	void OnMenuItemClicked(object sender, EventArgs e)
	{
		// Actually close the app
		System.Diagnostics.Process.GetCurrentProcess().Kill();
	}
}
