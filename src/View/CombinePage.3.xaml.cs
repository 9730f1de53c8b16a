using Language.ViewModel;
using Microsoft.Maui.Controls.Shapes;

namespace Language.View;

public partial class CombinePage : ContentPage
{
    /// <summary>
    /// The line is added to the grid after the word stack, so it draws on top of it;
    /// InputTransparent lets taps reach the buttons beneath.
    /// </summary>
    private void InitializeComponent()
    {
        var line = new Polyline
        {
            Stroke = Brush.Black,
            StrokeThickness = 3,
            InputTransparent = true
        };
        line.SetBinding(Polyline.PointsProperty, nameof(CombineViewModel.Line66Points));
        line.SetBinding(IsVisibleProperty, nameof(CombineViewModel.Line66Visible));

        var words = new VerticalStackLayout { Spacing = 10, Padding = 20 };
        words.Add(CreateWordButton(nameof(CombineViewModel.Word1)));
        words.Add(CreateWordButton(nameof(CombineViewModel.Word2)));
        words.Add(CreateWordButton(nameof(CombineViewModel.Word3)));
        words.Add(CreateWordButton(nameof(CombineViewModel.Word4)));
        words.Add(CreateWordButton(nameof(CombineViewModel.Word5)));
        words.Add(CreateWordButton(nameof(CombineViewModel.Word6)));

        var result = new Label { HorizontalOptions = LayoutOptions.Center };
        result.SetBinding(Label.TextProperty, nameof(CombineViewModel.Result));
        words.Add(result);

        var check = new Button();
        check.SetBinding(Button.TextProperty, nameof(CombineViewModel.ButtonCheck));
        check.SetBinding(Button.CommandProperty, nameof(CombineViewModel.ExecuteCheckCommand));
        words.Add(check);

        var menu = new Button();
        menu.SetBinding(Button.TextProperty, nameof(CombineViewModel.ButtonMenu));
        menu.SetBinding(Button.CommandProperty, nameof(CombineViewModel.ExecuteMenuCommand));
        words.Add(menu);

        var next = new Button();
        next.SetBinding(Button.TextProperty, nameof(CombineViewModel.ButtonNext));
        next.SetBinding(Button.CommandProperty, nameof(CombineViewModel.ExecuteNextCommand));
        words.Add(next);

        var root = new Grid();
        root.Add(words);
        root.Add(line);

        Content = root;
    }

    private static Button CreateWordButton(string wordProperty)
    {
        var button = new Button();
        button.SetBinding(Button.TextProperty, wordProperty);
        button.SetBinding(Button.CommandProperty, nameof(CombineViewModel.ExecuteWordCommand));
        // Each word button passes itself as the command parameter, so the word command receives
        // the tapped button rather than its text.
        button.CommandParameter = button;
        return button;
    }
}
