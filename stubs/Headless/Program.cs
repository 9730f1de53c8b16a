// Start program: the host's part of a phone. It starts the app as MainApplication does (through
// MauiProgram.CreateMauiApp), creates its window on the headless platform and prints what the
// screen would show: the visible flyout titles and the texts of the first page.
using Headless;

HeadlessPlatform.Init();
var mauiApp = Language.MauiProgram.CreateMauiApp();
var window = HeadlessPlatform.CreateWindow(mauiApp);
var shell = (Shell)window.Page!;

Console.WriteLine("Flyout:");
foreach (var item in shell.Items.Where(i => i.IsVisible))
    Console.WriteLine($"  {item.Title}");

var page = HeadlessPlatform.Show(shell.Items[0]);
Console.WriteLine($"Page: {page.Title}");
foreach (var text in HeadlessPlatform.Texts(page))
    Console.WriteLine($"  {text}");
