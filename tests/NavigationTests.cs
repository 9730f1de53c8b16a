/*
 * Walks the installed packs as a learner would: the flyout, then chapter and lesson lists, then
 * each lesson page. Pages open through AppHost.Open, OpenLesson and OpenBasicChapter, the page on
 * top is read through Current, and the asserts check view model properties filled from the nlfr
 * and nlfrb packs. Sounds are checked by counting AppHost.Played in the captured output, one per
 * played sound; two tests also read DataStoreVerbs and DataStoreStory directly.
 */
using Headless;
using Language.Model;
using Language.Services;
using Language.ViewModel;

namespace Language.Tests;

public class NavigationTests
{
    /// <summary>
    /// Runs before each test; the servers start only on the first call.
    /// </summary>
    public NavigationTests() => AppHost.StartServers();

    [Fact]
    public async Task ExplicationOpensManualInCompleteCourse()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var main = AppHost.Open<MainViewModel>(shell, "AboutPage");

        await main.ExplicationCommand.ExecuteAsync(null);

        var manual = AppHost.Current<ManualViewModel>(shell);
        Assert.Equal(["Inleiding", "Doel", "Sponsor", "Instructie", "Opmerkingen"],
            [manual.IntroTitle, manual.PurposeTitle, manual.SponsorTitle, manual.InstructionTitle, manual.CommentTitle]);
        Assert.Equal("Deze handleiding legt uit hoe de cursus werkt.\nKies links in het menu een onderdeel.", manual.Intro);
        // The manual's menu command navigates back, leaving the About page's view model on top.
        await manual.MenuCommand.ExecuteAsync(null);
        Assert.IsType<MainViewModel>(shell.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task TestButtonOpensLessonsOfLevelOneChapterTwo()
    {
        var main = AppHost.Open<MainViewModel>(AppHost.StartWithPack("nlfr"), "AboutPage");
        // Kept so the pages that ExecuteTestCommand opens can be read from the same Shell.
        var shell = Shell.Current;

        await main.ExecuteTestCommand.ExecuteAsync(null);

        var lessons = AppHost.Current<LessonViewModel>(shell);
        // Lesson ids skip numbers, so lessons are picked by Id, not by position.
        Assert.Equal([1, 3, 4, 6, 7], lessons.Items.Select(l => l.Id));
        // Without a chapter title the lessons still open.
        await lessons.TabItemCommand.ExecuteAsync(lessons.Items.Single(l => l.Id == 4));
        Assert.IsType<DictionaryViewModel>(shell.CurrentPage.BindingContext);
    }

    [Theory]
    [InlineData(1, typeof(PronunciationViewModel))]
    [InlineData(2, typeof(GrammarViewModel))]
    [InlineData(3, typeof(DictionaryViewModel))]
    [InlineData(4, typeof(RecognizeViewModel))]
    [InlineData(5, typeof(SentenceViewModel))]
    public async Task ExplicationOpensBasicCourseWhoseChapterOpensThePageItsLevelNames(int chapter, Type page)
    {
        var shell = AppHost.StartWithPack("nlfrb");
        await AppHost.Open<MainViewModel>(shell, "AboutPage").ExplicationCommand.ExecuteAsync(null);
        var basic = AppHost.Current<BasicViewModel>(shell);
        // The basic course lists chapters 1 to 5 and 9; chapter 9 is covered by
        // BasicChapterNineListsItsSentences.
        Assert.Equal([1, 2, 3, 4, 5, 9], basic.Items.Select(c => c.Chapter));

        // Each chapter number opens its own page type, paired in the InlineData above.
        await basic.TabItemCommand.ExecuteAsync(basic.Items.Single(c => c.Chapter == chapter));

        Assert.IsType(page, shell.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task LessonOpensExplicationWithChapterAndLessonTexts()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var chapters = AppHost.Open<ChaptersViewModel>(shell, "Level2");
        // Level 2 of nlfr has two chapters; OpenLesson below opens chapter 1, "In de stad", and
        // its lesson 1.
        Assert.Equal(["In de stad", "Op reis"], chapters.Items.Select(c => c.LocalTitle));

        var explication = await AppHost.OpenLesson<ExplicationViewModel>(shell, 2, 1, 1);

        Assert.Equal(("Niveau 2", "In de stad", "En ville", "De weg vragen in de stad", "Uitleg over het hoofdstuk"),
            (explication.LevelDescription, explication.ChapterLocal, explication.ChapterForeign, explication.ChapterLocalInformation, explication.LessonLocalExplication));
        await explication.ExecuteMenuCommand.ExecuteAsync(null);
        Assert.IsType<LessonViewModel>(shell.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task PronunciationTapPlaysItsSound()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var pronunciation = await AppHost.OpenLesson<PronunciationViewModel>(shell, 1, 1, 2);
        Assert.Equal("Het huis - La maison", pronunciation.ChapterTitle);
        // Items[2] below is the third of these four items.
        Assert.Equal(4, pronunciation.Items.Count);

        var output = await AppHost.Output(() => pronunciation.TabItemCommand.ExecuteAsync(pronunciation.Items[2]));

        // The player prints its byte count and then its release, the two lines Played holds.
        Assert.Contains(AppHost.Played, output);
    }

    [Fact]
    public async Task GrammarShowsRuleAndTable()
    {
        var shell = AppHost.StartWithPack("nlfr");

        var grammar = await AppHost.OpenLesson<GrammarViewModel>(shell, 1, 1, 3);

        Assert.Equal("Lidwoorden: le, la en l'", grammar.GrammarHead);
        Assert.StartsWith("Franse woorden zijn mannelijk of vrouwelijk.<br>", grammar.GrammarContent);
        Assert.Equal(("Nederlands", "Mannelijk", "Vrouwelijk"), (grammar.Header1, grammar.Header2, grammar.Header3));
        Assert.Equal(["de", "een"], grammar.Items.Select(i => i.Data1));
    }

    [Fact]
    public async Task DictionaryPlaysHidesAndRemovesWords()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var dictionary = await AppHost.OpenLesson<DictionaryViewModel>(shell, 1, 1, 4);
        // An elided article is written against its word.
        var man = dictionary.Items.Single(i => i.Local == "man");
        Assert.Equal(("de man", "l'homme"), (man.LocalComplete, man.ForeignComplete));
        // A tap on the word plays its sound.
        Assert.Contains(AppHost.Played, await AppHost.Output(() => dictionary.TabItemCommand.ExecuteAsync(man)));

        // The word is removed, then the switch hides the foreign words and turns the button text
        // to "View".
        dictionary.DeleteCommand.Execute(man);
        await dictionary.ExecuteSwitchCommand.ExecuteAsync(null);

        Assert.False(dictionary.ForeignVisible);
        Assert.Equal("View", dictionary.SwitchText);
        Assert.DoesNotContain(dictionary.Items, i => i.Local == "man");
        // Removed words stay removed when the page opens again.
        await dictionary.ExecuteMenuCommand.ExecuteAsync(null);
        var lessons = AppHost.Current<LessonViewModel>(shell);
        await lessons.TabItemCommand.ExecuteAsync(lessons.Items.Single(l => l.Id == 4));
        Assert.DoesNotContain(AppHost.Current<DictionaryViewModel>(shell).Items, i => i.Local == "man");
        Assert.Equal(15, AppHost.Current<DictionaryViewModel>(shell).Items.Count);
    }

    [Fact]
    public async Task BasicChapterNineListsItsSentences()
    {
        var dictionary = await AppHost.OpenBasicChapter<DictionaryViewModel>(AppHost.StartWithPack("nlfrb"), 9);

        // The basic chapter reports level 1 and chapter 9 with its title and explication.
        Assert.Equal((1, 9, "Nuttige zinnen", "Zinnen voor elke dag"), (dictionary.Level, dictionary.Chapter, dictionary.ChapterTitle, dictionary.LessonExplication));
        Assert.Contains("Comment allez-vous", dictionary.Items.Select(i => i.ForeignComplete));
        // The list begins with a word; sentences such as "Comment allez-vous" follow in the same
        // list.
        Assert.Equal("le jour", dictionary.Items.First().ForeignComplete);

        // Words and sentences alike play their sound.
        var output = await AppHost.Output(async () => { foreach (var item in dictionary.Items) await dictionary.TabItemCommand.ExecuteAsync(item); });
        // Splitting on Played gives one part more than the number of sounds, so six parts less one
        // means six sounds played over the items.
        Assert.Equal(6, output.Split(AppHost.Played).Length - 1);
    }

    [Fact]
    public async Task VerbsShowFormsInTurnAndPlayPronounThenForm()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var verbs = await AppHost.OpenLesson<VerbsViewModel>(shell, 1, 1, 5);
        Assert.Equal(("être", "zijn", "je", "suis", "ils", "sont"), (verbs.VerbName, verbs.LocalName, verbs.Pronoun1, verbs.Present1, verbs.Pronoun6, verbs.Present6));
        Assert.EndsWith(" dans la maison.", verbs.Example1);

        // Playing form "4" plays the pronoun and then the form, two sounds counted below; Next
        // then moves to the next verb, parler.
        var output = await AppHost.Output(() => verbs.ExecutePlayCommand.ExecuteAsync("4"));
        await verbs.ExecuteNextCommand.ExecuteAsync(null);

        Assert.Equal(2, output.Split(AppHost.Played).Length - 1);
        Assert.Equal(("parler", "parlons"), (verbs.VerbName, verbs.Present4));
        // The store reads each local present form too.
        var zijn = await new DataStoreVerbs().GetItemAsync(1);
        // The local present forms are read from the store, not from the page.
        Assert.Equal(["ben", "bent", "is", "zijn", "zijn", "zijn"], [zijn.Present1, zijn.Present2, zijn.Present3, zijn.Present4, zijn.Present5, zijn.Present6]);
    }

    [Fact]
    public async Task StoryWordTapShowsTranslationAndPlaysIt()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var story = await AppHost.OpenLesson<StoryViewModel>(shell, 1, 1, 13);
        Assert.Equal("Het huis van Paul", story.Head);
        // Story words are split at spaces, so the fourth keeps its period: "maison.".
        Assert.Equal(["Paul", "a", "une", "maison."], story.Items.Take(4).Select(w => w.Local));

        // The tap on "maison." sets Comment to its translation, written without the period, and
        // plays its sound.
        var output = await AppHost.Output(() => story.TabItemCommand.ExecuteAsync(story.Items[3]));

        Assert.Equal("Vertaal maison = huis", story.Comment);
        Assert.Contains(AppHost.Played, output);
        // A story is found by its number.
        Assert.Equal("Het huis van Paul", (await new DataStoreStory().GetItemAsync(1))?.Title);
    }
}
