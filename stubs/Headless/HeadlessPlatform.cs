// Headless stand-in of the MAUI platform (what Android gives a MAUI app and plain net10.0 lacks):
// a dispatcher, named font sizes, handlers for the window and its Shell whose MauiContext holds the
// app's services, answers to alerts and action sheets (printed), pages of flyout items created when
// shown, stand-ins for Browser, AppInfo and FileSystem, and the app data and download folders.
// Nothing is drawn.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace Headless;

public static class HeadlessPlatform
{
    /// <summary>The answer an action sheet gives once; null answers with its cancel button.</summary>
    public static string? ActionSheetChoice { get; set; }

    /// <summary>Prepares what the platform gives before MauiProgram runs.</summary>
    public static void Init()
    {
        DispatcherProvider.SetCurrent(new HeadlessDispatcherProvider());
        DependencyService.Register<IFontNamedSizeService, HeadlessFontNamedSizeService>();
        SetDefault(typeof(Browser), "SetDefault", new HeadlessBrowser());
        SetDefault(typeof(AppInfo), "SetCurrent", new HeadlessAppInfo());
        SetDefault(typeof(FileSystem), "SetCurrent", new HeadlessFileSystem());
        // The app data folder exists on a phone; here GetFolderPath returns "" until it does.
        Directory.CreateDirectory(Folder("XDG_DATA_HOME", ".local/share"));
        // Android gives the app the device's download folder, with the trailing separator that the
        // app expects; this is this machine's.
        var downloads = Directory.CreateDirectory(Folder("XDG_DOWNLOAD_DIR", "Downloads")).FullName;
        Language.Services.Global.DownloadFolderName = downloads + Path.DirectorySeparatorChar;
    }

    static string Folder(string variable, string underHome) => Environment.GetEnvironmentVariable(variable) is { Length: > 0 } folder
        ? folder
        : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), underHome);

    // Essentials keep their setters internal; the platform's own start-up sets them.
    static void SetDefault(Type type, string method, object implementation) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!
            .Invoke(null, [implementation]);

    /// <summary>Creates the app's window as the platform does and attaches a handler to it.</summary>
    public static Window CreateWindow(MauiApp mauiApp)
    {
        var context = new HeadlessMauiContext(new HeadlessServices(mauiApp.Services));
        var application = mauiApp.Services.GetRequiredService<IApplication>();
        var window = (Window)application.CreateWindow(new ActivationState(context));
        // The platform gives the window and its page (the Shell) their handlers; alerts wait for them.
        window.Handler = new HeadlessHandler(context);
        window.Page!.Handler = new HeadlessViewHandler(context);
        return window;
    }

    /// <summary>Shows a flyout item: makes it current and creates its page, as a platform does.</summary>
    public static Page Show(ShellItem item)
    {
        var shell = (Shell)item.Parent;
        shell.CurrentItem = item;
        return (Page)((IShellContentController)item.CurrentItem.CurrentItem).GetOrCreateContent();
    }

    /// <summary>The texts a screen would show of an element: its visible labels, buttons and entries.</summary>
    public static IEnumerable<string> Texts(Element element)
    {
        if (element is VisualElement { IsVisible: false })
            yield break;
        var text = element switch
        {
            Label label => label.FormattedText?.ToString() ?? label.Text,
            Button button => button.Text,
            InputView input => input.Text,
            _ => null,
        };
        if (!string.IsNullOrWhiteSpace(text))
            yield return text;
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            foreach (var childText in Texts(child))
                yield return childText;
    }

    internal static Task<bool> Alert(Page page, AlertArguments arguments)
    {
        Console.WriteLine($"[alert] {arguments.Title}: {arguments.Message} [{arguments.Accept ?? arguments.Cancel}]");
        return Task.FromResult(true);
    }

    internal static Task<string> ActionSheet(Page page, ActionSheetArguments arguments)
    {
        var choice = ActionSheetChoice ?? arguments.Cancel;
        ActionSheetChoice = null;
        Console.WriteLine($"[action sheet] {arguments.Title}: {string.Join(" | ", arguments.Buttons)} -> {choice}");
        return Task.FromResult(choice!);
    }
}

class HeadlessMauiContext(IServiceProvider services) : IMauiContext
{
    public IServiceProvider Services { get; } = services;
    public IMauiHandlersFactory Handlers => Services.GetRequiredService<IMauiHandlersFactory>();
}

/// <summary>The app's services, plus the alert answers that a platform registers.</summary>
class HeadlessServices(IServiceProvider app) : IKeyedServiceProvider
{
    readonly Func<Page, AlertArguments, Task<bool>> alert = HeadlessPlatform.Alert;
    readonly Func<Page, ActionSheetArguments, Task<string>> actionSheet = HeadlessPlatform.ActionSheet;

    public object? GetService(Type serviceType) => app.GetService(serviceType);

    public object? GetKeyedService(Type serviceType, object? serviceKey) => serviceKey switch
    {
        "Microsoft.Maui.Controls.DisplayAlert" => alert,
        "Microsoft.Maui.Controls.DisplayActionSheet" => actionSheet,
        _ => ((IKeyedServiceProvider)app).GetKeyedService(serviceType, serviceKey),
    };

    public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
        GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} {serviceKey}");
}

class HeadlessHandler : ElementHandler<IElement, object>
{
    public HeadlessHandler(IMauiContext context) : base(new PropertyMapper<IElement, HeadlessHandler>()) => SetMauiContext(context);

    protected override object CreatePlatformElement() => new();
}

class HeadlessViewHandler : ViewHandler<IView, object>
{
    public HeadlessViewHandler(IMauiContext context) : base(new PropertyMapper<IView, HeadlessViewHandler>()) => SetMauiContext(context);
    protected override object CreatePlatformView() => new();
}

class HeadlessDispatcherProvider : IDispatcherProvider
{
    readonly HeadlessDispatcher dispatcher = new();
    public IDispatcher GetForCurrentThread() => dispatcher;
}

/// <summary>Runs work at once on the calling thread; there is no UI thread to wait for.</summary>
class HeadlessDispatcher : IDispatcher
{
    public bool IsDispatchRequired => false;

    public bool Dispatch(Action action)
    {
        action();
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => action());
        return true;
    }

    public IDispatcherTimer CreateTimer() => new HeadlessTimer();
}

class HeadlessTimer : IDispatcherTimer
{
    Timer? timer;
    public TimeSpan Interval { get; set; }
    public bool IsRepeating { get; set; } = true;
    public bool IsRunning => timer != null;
    public event EventHandler? Tick;

    public void Start() =>
        timer ??= new Timer(_ => { if (!IsRepeating) Stop(); Tick?.Invoke(this, EventArgs.Empty); }, null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);

    public void Stop()
    {
        timer?.Dispose();
        timer = null;
    }
}

class HeadlessFontNamedSizeService : IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10,
        NamedSize.Small => 12,
        NamedSize.Medium => 16,
        NamedSize.Large => 20,
        _ => 14,
    };
}

/// <summary>There is no browser: the address is printed.</summary>
class HeadlessBrowser : IBrowser
{
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        Console.WriteLine($"[browser] {uri}");
        return Task.FromResult(true);
    }
}

class HeadlessAppInfo : IAppInfo
{
    public string PackageName => "com.languagedata.language";
    public string Name => "Language";
    public string VersionString => Version.ToString();
    public Version Version => typeof(Language.App).Assembly.GetName().Version!;
    public string BuildString => Version.Build.ToString();
    public void ShowSettingsUI() { }
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
}

class HeadlessFileSystem : IFileSystem
{
    public string CacheDirectory => Path.GetTempPath();
    public string AppDataDirectory => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}
