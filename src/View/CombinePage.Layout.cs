using Language.ViewModel;
using Microsoft.Maui.Controls.Shapes;

namespace Language.View;

public partial class CombinePage : ContentPage
{
    /// <summary>
    /// The local words stand in the first column and the foreign words in the last, six rows of
    /// 60; the lines are added to the middle column after them, so they draw on top.
    /// </summary>
    private void InitializeComponent()
    {
        this.SetBinding(TitleProperty, nameof(CombineViewModel.Title));
        var words = new VerticalStackLayout { Spacing = 10, Padding = 20 };
        var title = new Label();
        title.SetBinding(Label.TextProperty, nameof(CombineViewModel.ChapterTitle));
        words.Add(title);

        var board = new Grid { ColumnDefinitions = { new(GridLength.Star), new(60), new(GridLength.Star) } };
        for (int i = 1; i <= 6; i++)
        {
            board.RowDefinitions.Add(new RowDefinition(60));
            board.Add(CreateWordButton($"Local{i}", i), 0, i - 1);
            board.Add(CreateWordButton($"Word{i}", i + 6), 2, i - 1);
        }
        foreach (var line in CreateBoundLines())
        {
            board.Add(line, 1, 0);
            Grid.SetRowSpan(line, 6);
        }
        words.Add(board);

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

        Content = words;
    }

    private static Button CreateWordButton(string wordProperty, int number)
    {
        var button = new Button();
        button.SetBinding(Button.TextProperty, wordProperty);
        button.SetBinding(Button.CommandProperty, nameof(CombineViewModel.ExecuteWordCommand));
        // The word command takes the button's number: 1 to 6 for the local words, 7 to 12 for the
        // foreign ones.
        button.CommandParameter = number;
        return button;
    }
}
