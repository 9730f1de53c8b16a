/*
 * Sets up the app's launcher activity: on creation it lets content draw behind the system bars
 * with a transparent navigation bar, and each new intent delivered to the running instance is
 * passed on to subscribers of a static event.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Content;
using Android.Views;
using AndroidX.Core.View;
using Language.Utils;
using System;

namespace Language;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public partial class MainActivity : MauiAppCompatActivity {
    /// <summary>
    /// Static, so subscribers need no reference to the activity instance; with no subscribers the
    /// invoke is skipped.
    /// </summary>
    public static event Action<Intent> OnIntentReceived;

    protected override void OnCreate(Bundle savedInstanceState) {
        base.OnCreate(savedInstanceState);
        
        // Lets the UI run behind the system bars (edge to edge).
        WindowCompat.SetDecorFitsSystemWindows(Window, false);
        
        // Sets the navigation bar's colour and style.
        Window.SetNavigationBarColor(Android.Graphics.Color.Transparent);
        Window.ClearFlags(WindowManagerFlags.LayoutNoLimits);
        Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
    }

    public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) {
        base.OnConfigurationChanged(newConfig);
    }

    protected override void OnNewIntent(Intent intent) {
        base.OnNewIntent(intent);
        // Because the activity is single-task, a later launch reuses this instance and its intent
        // arrives here rather than through OnCreate.
        OnIntentReceived?.Invoke(intent);
    }
}
