/*
 * Builds one black polyline per listed number, with its points and visibility bound by name to
 * properties of whatever binding context the page supplies.
 */
using Language.ViewModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Plugin.Maui.Audio;
using System.IO.Compression;

namespace Language.View
{
    public partial class CombinePage : ContentPage
    {
        /// <summary>
        /// Tens and units digits each run 1 to 6, giving 36 entries; 23 yields Line23Points and
        /// Line23Visible.
        /// </summary>
        private static readonly int[] BoundLineNumbers =
        {
            11, 12, 13, 14, 15, 16,
            21, 22, 23, 24, 25, 26,
            31, 32, 33, 34, 35, 36,
            41, 42, 43, 44, 45, 46,
            51, 52, 53, 54, 55, 56,
            61, 62, 63, 64, 65, 66
        };

        /// <summary>
        /// Lazy iterator: every enumeration creates fresh Polyline instances.
        /// </summary>
        private static IEnumerable<Polyline> CreateBoundLines()
        {
            foreach (int number in BoundLineNumbers)
            {
                // InputTransparent lets taps reach the buttons beneath.
                var line = new Polyline { Stroke = Brush.Black, StrokeThickness = 3, InputTransparent = true };
                // No source is set, so the binding resolves against the inherited BindingContext.
                line.SetBinding(Polyline.PointsProperty, $"Line{number}Points");
                line.SetBinding(VisualElement.IsVisibleProperty, $"Line{number}Visible");
                yield return line;
            }
        }
    }
}
