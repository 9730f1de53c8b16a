using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Language
{
    /// <summary>
    /// Listed config changes are handled without recreating the activity, so rotating or resizing
    /// keeps the running MAUI window and page state.
    /// </summary>
    [Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
    public class MainActivity : MauiAppCompatActivity
    {
    }
}
