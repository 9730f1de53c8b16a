/*
 * Android application object that gets the MAUI app, with its services and settings, from
 * MauiProgram.CreateMauiApp.
 */
using Android.App;
using Android.Runtime;

namespace Language
{
	[Application]
	public class MainApplication : MauiApplication
	{
		public MainApplication(IntPtr handle, JniHandleOwnership ownership)
			: base(handle, ownership)
		{
		}
		protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
	}
}
