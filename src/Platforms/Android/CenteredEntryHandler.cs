/*
 * Builds the Android editor for centred Entry fields. The handler passes the centred-entry mapper
 * to its base, then creates an AppCompatEditText preset for centred text with a Done action and no
 * background, cursor drawable or font padding. It also attaches a one-shot layout listener. The
 * mapper's Text and HorizontalOptions entries reapply the same centring settings whenever those
 * properties are mapped, so the view created here and later updates agree.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Handlers;
using Language.Utils;

namespace Language.Platforms.Android {
    /// <summary>
    /// Android editor for Entry fields; the centred-entry mapper is passed to the base so its Text
    /// and HorizontalOptions entries replace the default ones.
    /// </summary>
    internal class CenteredEntryHandler : EntryHandler {
        public CenteredEntryHandler() : base(Language.Utils.Mapper.CenteredEntryPropertyMapper) {

        }

        protected override AppCompatEditText CreatePlatformView() {
            var view = new AppCompatEditText(Context) {
                ImeOptions = global::Android.Views.InputMethods.ImeAction.Done,
                InputType = global::Android.Text.InputTypes.TextVariationVisiblePassword | global::Android.Text.InputTypes.ClassText,
                TextAlignment = global::Android.Views.TextAlignment.Center,
                Gravity = global::Android.Views.GravityFlags.CenterHorizontal | global::Android.Views.GravityFlags.CenterVertical,
                Background = null,
                TextCursorDrawable = null,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
                HorizontalFadingEdgeEnabled = false
            };
            
            view.SetIncludeFontPadding(false);

            // Font feature settings are applied only on API 34 (UpsideDownCake) and newer; older
            // devices keep their defaults.
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.UpsideDownCake) {
                view.FontFeatureSettings = "hinting on";
            }
            
            // Forces a layout right after creation, so the first tap does not reset the editor.
            view.ViewTreeObserver?.AddOnGlobalLayoutListener(new GlobalLayoutListener(view));

            return view;
        }
        
        private class GlobalLayoutListener : Java.Lang.Object, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener {
            /// <summary>
            /// Holds the editor until the first global layout, when the listener detaches itself.
            /// </summary>
            private AppCompatEditText _view;
            public GlobalLayoutListener(AppCompatEditText view) { _view = view; }
            public void OnGlobalLayout() {
                // Unregisters first, so this runs on the first global layout only; otherwise the
                // layout requested next would fire the listener again and loop.
                _view.ViewTreeObserver?.RemoveOnGlobalLayoutListener(this);
                _view.RequestLayout();
            }
        }
    }
}
