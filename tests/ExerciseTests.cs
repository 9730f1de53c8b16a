/*
 * Tests that drive the exercise view models the way a learner would, against the "nlfr" and
 * "nlfrb" packs, and check the Dutch result texts such as "Goed", "Fout" and "Fouten". Each test
 * opens its own shell through AppHost and then works either on the view model's commands or on
 * real buttons found in the page's visual tree. Small helpers read numbered properties (Word1,
 * Local3, Line2Visible and so on) by name through reflection, which lets a loop walk the numbered
 * slots. Global.Pronoun3 is static state that one test changes and then sets back.
 */
using Headless;
using Language.Services;
using Language.ViewModel;
using Microsoft.Maui.Controls.Shapes;

namespace Language.Tests;

public class ExerciseTests
{
    /// <summary>
    /// The order is the person index into each Forms array: index 2 is "il", so Forms[verb][2] is
    /// the third-person singular.
    /// </summary>
    static readonly string[] Pronouns = ["je", "tu", "il", "nous", "vous", "ils"];
    /// <summary>
    /// Conjugations keyed by the infinitive that the tests read from a line end, with each array
    /// aligned to Pronouns.
    /// </summary>
    static readonly Dictionary<string, string[]> Forms = new()
    {
        ["être"] = ["suis", "es", "est", "sommes", "êtes", "sont"],
        ["parler"] = ["parle", "parles", "parle", "parlons", "parlez", "parlent"],
        ["manger"] = ["mange", "manges", "mange", "mangeons", "mangez", "mangent"],
    };

    /// <summary>
    /// xUnit builds a new instance of this class for every test, so this runs before each test.
    /// </summary>
    public ExerciseTests() => AppHost.StartServers();

    /// <summary>
    /// Reads a public property by name; a misspelled name makes GetProperty return null, so the
    /// test fails with a NullReferenceException instead of a clear message.
    /// </summary>
    static T Property<T>(object viewModel, string name) => (T)viewModel.GetType().GetProperty(name)!.GetValue(viewModel)!;

    /// <summary>Taps the visible button with the text, as a learner does.</summary>
    static void Tap(Page page, string text) =>
        ((IButtonController)Descendants(page).OfType<Button>().First(b => b.Text == text && b.IsVisible)).SendClicked();

    /// <summary>
    /// Depth-first walk in which each child comes before its own descendants; the starting element
    /// itself is left out.
    /// </summary>
    static IEnumerable<Element> Descendants(Element element) =>
        ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(child => Descendants(child).Prepend(child));

    [Fact]
    public async Task RecognizeSaysGoodOnlyForTheTranslation()
    {
        var recognize = await AppHost.OpenLesson<RecognizeViewModel>(AppHost.StartWithPack("nlfr"), 1, 1, 6);
        Assert.Equal("Het huis - La maison", recognize.ChapterTitle);
        // Re-reads Word1..Word8 on each call, so it always shows the current draw after a Next.
        string[] Choices() => Enumerable.Range(1, 8).Select(k => Property<string>(recognize, $"Word{k}")).ToArray();
        // The 1-based slots whose word translates the asked word; if Word3 is the only
        // translation, this gives [3].
        int[] Right() => Enumerable.Range(1, 8).Where(k => recognize.Items.Any(i => i.Local == recognize.Word && i.Foreign == Choices()[k - 1])).ToArray();
        // "de" is both le and la: draw again until the word has one translation among the choices.
        while (Right().Length != 1)
            await recognize.ExecuteNextCommand.ExecuteAsync(null);
        // The eight choices never repeat a word.
        Assert.Equal(8, Choices().Distinct().Count());

        // r % 8 + 1 picks the next slot and wraps 8 to 1 (3 gives 4, 8 gives 1), so it is always a
        // wrong slot while Right holds a single slot.
        await recognize.ExecuteWordCommand.ExecuteAsync((Right()[0] % 8 + 1).ToString());
        Assert.Equal("Fout", recognize.Result);
        await recognize.ExecuteWordCommand.ExecuteAsync(Right()[0].ToString());
        Assert.Equal("Goed", recognize.Result);
        await recognize.ExecuteNextCommand.ExecuteAsync(null);
        // Next clears the previous result.
        Assert.Equal("", recognize.Result);
    }

    [Fact]
    public async Task RecognizeWithFewWordsLeavesTheOtherChoicesEmpty()
    {
        var shell = AppHost.StartWithPack("nlfr");

        // Level 2, chapter 2 holds four words.
        await Task.Run(() => shell.GoToAsync("RecognizePage?Level=2&Chapter=2")).WaitAsync(TimeSpan.FromSeconds(10));

        var recognize = AppHost.Current<RecognizeViewModel>(shell);
        var choices = Enumerable.Range(1, 8).Select(k => Property<string>(recognize, $"Word{k}")).ToArray();
        // Empty strings fill the slots the chapter has no words for; sorting makes the check
        // independent of the draw order.
        Assert.Equal(["avion", "billet", "train", "valise"], choices.Where(c => c != "").Order());
    }

    [Fact]
    public async Task SentenceTranslatesPlaysAndGoesOn()
    {
        var sentence = await AppHost.OpenLesson<SentenceViewModel>(AppHost.StartWithPack("nlfr"), 1, 1, 7);
        // The local sentence stays empty until the learner asks for the translation.
        Assert.Equal(("La maison est grande", ""), (sentence.SentenceForeign, sentence.SentenceLocal));

        await sentence.ExecuteTranslateCommand.ExecuteAsync(null);
        // Captures what playing writes, which must include AppHost.Played.
        var output = await AppHost.Output(() => sentence.ExecutePlayCommand.ExecuteAsync(null));
        Assert.Equal("Het huis is groot", sentence.SentenceLocal);
        Assert.Contains(AppHost.Played, output);

        await sentence.ExecuteNextCommand.ExecuteAsync(null);
        Assert.Equal(("La cuisine est petite", ""), (sentence.SentenceForeign, sentence.SentenceLocal));
    }

    [Fact]
    public async Task BasicCourseSentenceShowsItsTranslationAtOnce()
    {
        var sentence = await AppHost.OpenBasicChapter<SentenceViewModel>(AppHost.StartWithPack("nlfrb"), 5);

        // In the basic course the translation is there at once, and the controls are hidden.
        Assert.Equal(("Bonjour", "Goedemorgen", false), (sentence.SentenceForeign, sentence.SentenceLocal, sentence.ShowControl));
    }

    /// <summary>
    /// Taps, for each word in turn, the lowest visible button 1..16 that shows it; First throws if
    /// no visible button is left, so a word can only be placed as often as it is shown.
    /// </summary>
    static void Place(MakeSentenceViewModel makeSentence, params string[] words)
    {
        foreach (var word in words)
            makeSentence.ExecuteWordCommand.Execute(Enumerable.Range(1, 16).First(n => makeSentence.GetWordValue(n) == word && Property<bool>(makeSentence, $"Word{n}Visible")));
    }

    [Fact]
    public async Task MakeSentenceChecksThePlacedWords()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var makeSentence = await AppHost.OpenLesson<MakeSentenceViewModel>(shell, 1, 1, 8);
        Assert.Equal("Het huis is groot", makeSentence.Sentence);

        // Goes through the real button here, so the button-to-command binding is covered as well
        // as the view model.
        Tap(shell.CurrentPage, "la");
        Place(makeSentence, "maison", "est", "grande");
        makeSentence.ExecuteCheckCommand.Execute(null);
        // Solution1..Solution4 hold the placed words in order.
        Assert.Equal(("la", "grande", "Goed"), (makeSentence.Solution1, makeSentence.Solution4, makeSentence.Result));

        makeSentence.ExecuteNextCommand.Execute(null);
        // The next sentence starts with its answer slots hidden.
        Assert.Equal(("De keuken is klein", false), (makeSentence.Sentence, makeSentence.Solution1Visible));
        Place(makeSentence, "cuisine", "la", "est", "petite");
        makeSentence.ExecuteCheckCommand.Execute(null);
        // A wrong order gives "Fout" followed by the correct sentence.
        Assert.Equal("Fout La cuisine est petite", makeSentence.Result);
    }

    [Fact]
    public async Task MakeSentenceSplitsElidedArticleAndTakesBackOnlyTheLastWord()
    {
        var makeSentence = await AppHost.OpenLesson<MakeSentenceViewModel>(AppHost.StartWithPack("nlfr"), 1, 1, 8);
        makeSentence.ExecuteNextCommand.Execute(null);
        makeSentence.ExecuteNextCommand.Execute(null);
        // The two Nexts reach the third sentence.
        Assert.Equal("De man is in de tuin", makeSentence.Sentence);

        // "l'" is its own button, apart from "homme".
        Place(makeSentence, "l'", "homme", "jardin");
        // Slot 2 is not the last placed word, so this tap does nothing; the tap on slot 3 takes
        // "jardin" back.
        makeSentence.ExecuteSolutionCommand.Execute(2);
        makeSentence.ExecuteSolutionCommand.Execute(3);
        Assert.Equal((true, false), (makeSentence.Solution2Visible, makeSentence.Solution3Visible));

        // Gives "l' homme est dans le jardin", which counts as right.
        Place(makeSentence, "est", "dans", "le", "jardin");
        makeSentence.ExecuteCheckCommand.Execute(null);
        Assert.Equal("Goed", makeSentence.Result);
    }

    [Fact]
    public async Task MakeSentenceFullAnswerRowAndChapterWithoutSentencesThrowNothing()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var makeSentence = await AppHost.OpenLesson<MakeSentenceViewModel>(shell, 1, 1, 8);
        // Word 1 is tapped fourteen times, more than the row up to Solution12 takes; the extra
        // taps must throw nothing.
        for (int tap = 1; tap <= 14; tap++)
            makeSentence.ExecuteWordCommand.Execute(1);
        Assert.Equal(makeSentence.GetWordValue(1), makeSentence.Solution12);

        // Level 1, chapter 3 has no sentences.
        await shell.GoToAsync("MakeSentencePage?Level=1&Chapter=3");
        var empty = AppHost.Current<MakeSentenceViewModel>(shell);
        await empty.ExecuteNextCommand.ExecuteAsync(null);
        // A chapter without sentences leaves the word buttons hidden after Next.
        Assert.False(empty.Word1Visible);
    }

    /// <summary>Links each foreign word on the page to a local word, by tapping the two buttons.</summary>
    static void Link(Page page, CombineViewModel combine, Func<int, int> localOf)
    {
        // For each pair, the local button is tapped first and the foreign button second.
        for (int k = 1; k <= 6; k++)
        {
            Tap(page, Property<string>(combine, $"Local{localOf(k)}"));
            Tap(page, Property<string>(combine, $"Word{k}"));
        }
    }

    /// <summary>
    /// Finds the local slot that shows the translation of foreign slot `foreign`; Single throws if
    /// that foreign word is in several items or the local word is shown twice.
    /// </summary>
    static int TranslationOf(CombineViewModel combine, int foreign)
    {
        var local = combine.Items.Single(i => i.Foreign == Property<string>(combine, $"Word{foreign}")).Local;
        return Enumerable.Range(1, 6).Single(j => Property<string>(combine, $"Local{j}") == local);
    }

    [Fact]
    public async Task CombineSaysGoodWhenEachPairIsLinkedRight()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var combine = await AppHost.OpenLesson<CombineViewModel>(shell, 1, 1, 9);
        var page = shell.CurrentPage;

        Link(page, combine, k => TranslationOf(combine, k));
        // Goes through the visible "Controleer" button instead of calling the command.
        Tap(page, "Controleer");

        Assert.Equal("Goed", combine.Result);
        // Each of the 6 local words can link to each of the 6 foreign words, which gives 36 lines;
        // only the 6 linked pairs are visible.
        Assert.Equal(36, Descendants(page).OfType<Polyline>().Count());
        Assert.Equal(6, Descendants(page).OfType<Polyline>().Count(l => l.IsVisible));
        // The name is Line{local}{foreign}Visible, so local 2 linked to foreign 3 is
        // Line23Visible.
        Assert.True(Property<bool>(combine, $"Line{TranslationOf(combine, 3)}3Visible"));
        // The chapter's first word is drawn too.
        string[] Words() => Enumerable.Range(1, 6).Select(k => Property<string>(combine, $"Word{k}")).ToArray();
        // At most 100 draws, so if the first item never comes up, the test ends at the assertion
        // below instead of looping forever.
        for (int round = 0; round < 100 && !Words().Contains(combine.Items[0].Foreign); round++)
            await combine.ExecuteNextCommand.ExecuteAsync(null);
        Assert.Contains(combine.Items[0].Foreign, Words());
        Tap(page, "Menu");
        // Menu goes back to the lesson page.
        Assert.IsType<LessonViewModel>(shell.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task CombineSaysWrongForOneWrongPair()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var combine = await AppHost.OpenLesson<CombineViewModel>(shell, 1, 1, 9);

        // Foreign words 1 and 2 get each other's translations, and the other four pairs are right.
        Link(shell.CurrentPage, combine, k => TranslationOf(combine, k switch { 1 => 2, 2 => 1, _ => k }));
        await combine.ExecuteCheckCommand.ExecuteAsync(null);

        Assert.Equal("Fout", combine.Result);
    }

    [Fact]
    public async Task VerbSentencesHelpChecksAndShowSolutionsInDarkTheme()
    {
        var shell = AppHost.StartWithPack("nlfr");
        // Dark theme is switched on first; in it the neutral line color checked below is White,
        // while the light-theme test expects Black.
        await AppHost.Open<MainViewModel>(shell, "AboutPage").SwitchThemeCommand.ExecuteAsync(null);
        var sentences = await AppHost.OpenLesson<VerbSentenceViewModel>(shell, 1, 1, 11);
        Assert.True(sentences.HelpVisible && sentences.Line4Visible);
        // Takes the text between the last "(" and the final character, so "dans la maison. (être)"
        // gives "être".
        var verb = sentences.Line1End[(sentences.Line1End.LastIndexOf('(') + 1)..^1];
        // Line1Begin has to be exactly one of the listed pronouns, or this gives -1.
        var person = Array.IndexOf(Pronouns, sentences.Line1Begin);
        // Preset as the answer the headless action sheet returns, for example "je suis".
        HeadlessPlatform.ActionSheetChoice = $"{sentences.Line1Begin} {Forms[verb][person]}";

        var output = await AppHost.Output(() => sentences.ExecuteHelpCommand.ExecuteAsync("1"));
        // The help shows all six forms joined by " | ", such as "je suis | tu es | …".
        Assert.Contains(string.Join(" | ", Pronouns.Zip(Forms[verb], (p, f) => $"{p} {f}")), output);
        Assert.Equal(Forms[verb][person], sentences.Line1Text);
        // A pronoun that holds a space stays out of the chosen form.
        Global.Pronoun3 = "il / elle";
        HeadlessPlatform.ActionSheetChoice = $"il / elle {Forms[verb][2]}";
        await sentences.ExecuteHelpCommand.ExecuteAsync("1");
        Assert.Equal(Forms[verb][2], sentences.Line1Text);
        // Set back because Global is static and is read by later tests.
        Global.Pronoun3 = Pronouns[2];
        sentences.Line1Text = Forms[verb][person];

        await sentences.ExecuteCheckCommand.ExecuteAsync(null);
        Assert.Equal(("Fouten", Colors.White, "??", Colors.Red), (sentences.Result, sentences.Line1Color, sentences.Line2Text, sentences.Line2Color));
        for (int check = 2; check <= 5; check++)
        {
            sentences.Line2Text = "";
            await sentences.ExecuteCheckCommand.ExecuteAsync(null);
        }
        var verb2 = sentences.Line2End[(sentences.Line2End.LastIndexOf('(') + 1)..^1];
        Assert.Equal((Forms[verb2][Array.IndexOf(Pronouns, sentences.Line2Begin)], Colors.Green), (sentences.Line2Text, sentences.Line2Color));

        await sentences.ExecuteNextCommand.ExecuteAsync(null);
        // Next empties the lines and sets their color back to neutral.
        Assert.Equal(("", Colors.White), (sentences.Line2Text, sentences.Line2Color));
        // A new round shows no solutions at its first check.
        await sentences.ExecuteCheckCommand.ExecuteAsync(null);
        // The count of checks starts again with each round, so its first check shows "??" and not
        // the solution.
        Assert.Equal(("??", Colors.Red), (sentences.Line2Text, sentences.Line2Color));

        // Over the many rounds, the first and the last verb sentence are both drawn.
        Assert.Superset(new HashSet<string> { "dans la maison. (être)", "une pomme. (manger)" }, await ShownLineEnds(sentences));
    }

    /// <summary>The line ends shown over many rounds: the first and the last sentence are among them.</summary>
    static async Task<HashSet<string>> ShownLineEnds(VerbSentenceViewModel sentences)
    {
        var shown = new HashSet<string>();
        // Forty rounds of four lines each, so a chapter's sentences are very likely all drawn.
        for (int round = 0; round < 40; round++)
        {
            await sentences.ExecuteNextCommand.ExecuteAsync(null);
            shown.UnionWith([sentences.Line1End, sentences.Line2End, sentences.Line3End, sentences.Line4End]);
        }
        return shown;
    }

    [Fact]
    public async Task GrammarSentencesShowSolutionsFromTheFifthCheck()
    {
        var sentences = await AppHost.OpenLesson<VerbSentenceViewModel>(AppHost.StartWithPack("nlfr"), 1, 1, 10);
        // The grammar lesson has no help buttons.
        Assert.False(sentences.HelpVisible);
        // Line ends hint at the article type and gender, for example " maison. (de, vrouwelijk)".
        Assert.Matches(@" \((de|een), (mannelijk|vrouwelijk|meervoud)\)$", sentences.Line1End);

        for (int check = 1; check <= 4; check++)
            await sentences.ExecuteCheckCommand.ExecuteAsync(null);
        Assert.Equal(("??", Colors.Red), (sentences.Line3Text, sentences.Line3Color));
        sentences.Line3Text = "";
        // The fifth check shows the solution in green, and it is one of the articles.
        await sentences.ExecuteCheckCommand.ExecuteAsync(null);
        Assert.Equal(Colors.Green, sentences.Line3Color);
        Assert.Contains(sentences.Line3Text, new[] { "la", "le", "une", "un", "les", "des" });

        // The solutions shown are the answers.
        await sentences.ExecuteCheckCommand.ExecuteAsync(null);
        Assert.Equal(("Goed", Colors.Black), (sentences.Result, sentences.Line3Color));

        Assert.Superset(new HashSet<string> { " maison. (de, vrouwelijk)", " tables. (een, meervoud)" }, await ShownLineEnds(sentences));
    }

    [Fact]
    public async Task SpellingChecksTheTypedWord()
    {
        var shell = AppHost.StartWithPack("nlfr");
        var spelling = await AppHost.OpenLesson<SpellingViewModel>(shell, 1, 1, 12);
        Assert.Contains(spelling.Items, i => i.Local == spelling.WordLocal && i.Foreign == spelling.WordForeign);

        // Case is ignored: the word in capitals still counts as right.
        spelling.Answer = spelling.WordForeign.ToUpper();
        await spelling.ExecuteCheckCommand.ExecuteAsync(null);
        Assert.Equal("Goed", spelling.Result);
        spelling.Answer = "xyz";
        await spelling.ExecuteCheckCommand.ExecuteAsync(null);
        // A wrong answer gets "FOUT" together with the right word.
        Assert.Equal("FOUT, het correcte woord is " + spelling.WordForeign, spelling.Result);
        while (spelling.WordForeign != "fenêtre")
            await spelling.ExecuteNextCommand.ExecuteAsync(null);
        // A missing accent gives "Bijna goed" instead of "FOUT".
        spelling.Answer = "fenetre";
        await spelling.ExecuteCheckCommand.ExecuteAsync(null);
        Assert.Equal("Bijna goed, het correcte woord is fenêtre", spelling.Result);
        // The chapter's first word is asked too.
        for (int next = 0; next < 300 && spelling.WordForeign != spelling.Items[0].Foreign; next++)
            await spelling.ExecuteNextCommand.ExecuteAsync(null);
        Assert.Equal(spelling.Items[0].Foreign, spelling.WordForeign);

        await spelling.ExecuteMenuCommand.ExecuteAsync(null);
        Assert.IsType<LessonViewModel>(shell.CurrentPage.BindingContext);
    }

    /// <summary>
    /// Worked grades: 0 for a difference only in case, 1 for a missing accent, 2 for an extra
    /// letter, 3 for an empty answer.
    /// </summary>
    [Theory]
    [InlineData("Fenêtre", "fenêtre", 0)]
    [InlineData("fenetre", "fenêtre", 1)]
    [InlineData("fenetres", "fenêtre", 2)]
    [InlineData("", "fenêtre", 3)]
    public void CheckStringsGrades(string typed, string word, int grade) =>
        Assert.Equal(grade, Global.CheckStrings(typed, word));

    /// <summary>
    /// Asking for more items than exist gives each index 0..2 exactly once, in some order, so the
    /// result is sorted before the comparison.
    /// </summary>
    [Fact]
    public void RandomItemsAsksForMoreThanThereAreGivesEachOnce() =>
        Assert.Equal([0, 1, 2], Global.RandomItems(3, 5).Order());
}
