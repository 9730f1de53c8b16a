/*
 * Defines a shared property mapper for Entry handlers that starts from the default EntryHandler
 * mapper and replaces its Text and HorizontalOptions entries. Each replacement checks whether the
 * platform view is an AppCompatEditText. If so, it reapplies the Done action, text input type,
 * centred alignment and gravity, and removes font padding. It then runs the default mapping for
 * the same property, so normal text and layout handling still happens.
 */
using Android.Graphics;
using Android.InputMethodServices;
using Android.Text;
using Android.Text.Method;
using AndroidX.AppCompat.Widget;
using Java.Lang;
using Microsoft.Maui.Handlers;

namespace Language.Utils {
    public class Mapper {
        /// <summary>
        /// Static, so one instance is shared by every handler constructed with it.
        /// </summary>
        public static PropertyMapper<Entry, EntryHandler> CenteredEntryPropertyMapper =
         new PropertyMapper<Entry, EntryHandler>(EntryHandler.Mapper) {
             [nameof(Entry.Text)] = (h, e) => {
                 var platform = h.PlatformView;
                 if (platform is AppCompatEditText view) {
                     view.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
                     view.InputType = Android.Text.InputTypes.TextVariationVisiblePassword | Android.Text.InputTypes.ClassText;
                     view.TextAlignment = Android.Views.TextAlignment.Center;
                     view.SetIncludeFontPadding(false);
                     
                     view.Gravity = Android.Views.GravityFlags.CenterHorizontal | Android.Views.GravityFlags.CenterVertical;
                 }
                 // Calls the default mapper rather than this one, which would re-enter this
                 // lambda; the settings above are already in place when the text is applied.
                 EntryHandler.Mapper.UpdateProperty(h, e, nameof(e.Text));
             },
             [nameof(Entry.HorizontalOptions)] = (h, e) => {
                 if (h.PlatformView is AppCompatEditText view) {
                     view.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
                     view.InputType = Android.Text.InputTypes.TextVariationVisiblePassword | Android.Text.InputTypes.ClassText;
                     view.TextAlignment = Android.Views.TextAlignment.Center;
                     view.SetIncludeFontPadding(false);
                     view.Gravity = Android.Views.GravityFlags.CenterHorizontal | Android.Views.GravityFlags.CenterVertical;
                 }
                 EntryHandler.Mapper.UpdateProperty(h, e, nameof(e.HorizontalOptions));
             }
         };
    }
}
