/*
 * Builds the page in code: a grid binding header labels, six fill-in sentence lines, help, check
 * and navigation buttons.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace Language.View;

public partial class VerbSentencePage : Microsoft.Maui.Controls.ContentPage
{
    private Label instructionLabel;

    [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(instructionLabel))]
    private void InitializeComponent()
    {
        Style FindStyle(string key) =>
            Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value)
                ? value as Style
                : null;

        var helpStyle = new Style(typeof(Button));
        helpStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 45d });
        helpStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 40d });
        helpStyle.Setters.Add(new Setter { Property = VisualElement.ScaleXProperty, Value = 0.8d });
        helpStyle.Setters.Add(new Setter { Property = VisualElement.ScaleYProperty, Value = 0.8d });
        helpStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = new Thickness(10d) });
        helpStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 10d });
        helpStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundProperty, Value = Brush.DarkGray });
        Resources.Add("StyleHelp", helpStyle);

        SetBinding(Page.TitleProperty, new Binding("Title"));

        var grid = new Grid { Margin = new Thickness(5d) };
        foreach (var height in new[] { 32d, 32d, 32d, 44d, 44d, 44d, 44d, 44d, 44d, 30d, 30d, 5d, 30d, 45d, 55d, 5d })
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height) });
        grid.ColumnDefinitions.Add(new ColumnDefinition());
        grid.ColumnDefinitions.Add(new ColumnDefinition());

        Label AddHeaderLabel(string path, int row)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, new Binding(path, BindingMode.TwoWay));
            label.Style = FindStyle("LabelStandard");
            Grid.SetRow(label, row);
            Grid.SetColumnSpan(label, 2);
            grid.Children.Add(label);
            return label;
        }

        AddHeaderLabel("ChapterTitle", 0);
        AddHeaderLabel("LessonExplication", 1);
        instructionLabel = AddHeaderLabel("Instruction", 2);

        void AddSentenceLine(int row, int number, string helpVisiblePath)
        {
            var flex = new FlexLayout { Wrap = FlexWrap.Wrap, JustifyContent = FlexJustify.Start };
            Grid.SetRow(flex, row);
            Grid.SetColumnSpan(flex, 2);
            string visiblePath = $"Line{number}Visible";

            var begin = new Label();
            begin.SetBinding(Label.TextProperty, new Binding($"Line{number}Begin", BindingMode.TwoWay));
            begin.SetBinding(VisualElement.IsVisibleProperty, new Binding(visiblePath));
            begin.Style = FindStyle("SentenceWord");
            flex.Children.Add(begin);

            var border = new Border { Style = FindStyle("StyleBorder") };
            border.SetBinding(VisualElement.IsVisibleProperty, new Binding(visiblePath));
            var entry = new Entry();
            entry.SetBinding(Entry.TextProperty, new Binding($"Line{number}Text", BindingMode.TwoWay));
            entry.SetBinding(Entry.TextColorProperty, new Binding($"Line{number}Color"));
            entry.SetBinding(VisualElement.IsVisibleProperty, new Binding(visiblePath));
            entry.Style = FindStyle("StyleEntry");
            border.Content = entry;
            flex.Children.Add(border);

            var end = new Label();
            end.SetBinding(Label.TextProperty, new Binding($"Line{number}End", BindingMode.TwoWay));
            end.SetBinding(VisualElement.IsVisibleProperty, new Binding(visiblePath));
            end.Style = FindStyle("SentenceWord");
            flex.Children.Add(end);

            var help = new Button();
            help.SetBinding(Button.TextProperty, new Binding("ButtonHelp"));
            help.SetBinding(VisualElement.IsVisibleProperty, new Binding(helpVisiblePath));
            help.SetBinding(Button.CommandProperty, new Binding("ExecuteHelpCommand"));
            help.CommandParameter = number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            help.Style = helpStyle;
            flex.Children.Add(help);

            grid.Children.Add(flex);
        }

        AddSentenceLine(3, 1, "HelpVisible");
        AddSentenceLine(4, 2, "HelpVisible");
        AddSentenceLine(5, 3, "HelpVisible");
        AddSentenceLine(6, 4, "HelpVisible");
        AddSentenceLine(7, 5, "Line5Visible");
        AddSentenceLine(8, 6, "Line6Visible");

        var resultLabel = new Label();
        Grid.SetRow(resultLabel, 12);
        resultLabel.SetBinding(Label.TextProperty, new Binding("Result", BindingMode.TwoWay));
        resultLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
        Grid.SetColumnSpan(resultLabel, 2);
        resultLabel.FontAttributes = FontAttributes.Bold;
        resultLabel.HorizontalTextAlignment = TextAlignment.Center;
        grid.Children.Add(resultLabel);

        var checkButton = new Button();
        Grid.SetRow(checkButton, 13);
        Grid.SetColumnSpan(checkButton, 2);
        checkButton.SetBinding(Button.TextProperty, new Binding("ButtonCheck"));
        checkButton.Style = FindStyle("ButtonStandard");
        checkButton.SetBinding(Button.CommandProperty, new Binding("ExecuteCheckCommand"));
        grid.Children.Add(checkButton);

        var stackLayout = new StackLayout
        {
            Margin = new Thickness(6d),
            Orientation = StackOrientation.Horizontal
        };
        Grid.SetRow(stackLayout, 14);
        Grid.SetColumnSpan(stackLayout, 2);

        var menuButton = new Button { HorizontalOptions = LayoutOptions.StartAndExpand };
        menuButton.SetBinding(Button.TextProperty, new Binding("ButtonMenu"));
        menuButton.Style = FindStyle("ButtonStandard");
        menuButton.SetBinding(Button.CommandProperty, new Binding("ExecuteMenuCommand"));
        stackLayout.Children.Add(menuButton);

        var nextButton = new Button { HorizontalOptions = LayoutOptions.EndAndExpand };
        nextButton.SetBinding(Button.TextProperty, new Binding("ButtonNext"));
        nextButton.Style = FindStyle("ButtonStandard");
        nextButton.SetBinding(Button.CommandProperty, new Binding("ExecuteNextCommand"));
        stackLayout.Children.Add(nextButton);

        grid.Children.Add(stackLayout);

        Content = grid;
    }
}
