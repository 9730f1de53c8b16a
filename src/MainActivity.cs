using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Language
{
    /// <summary>
    /// The activity's attribute, with the SingleTask launch mode that OnNewIntent relies on, is in
    /// MainActivity.Lifecycle.cs.
    /// </summary>
    public partial class MainActivity : MauiAppCompatActivity
    {
    }
}
