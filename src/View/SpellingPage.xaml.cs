/*
 * Builds a XAML content page whose bindings read from the passed-in spelling view model.
 */
using Language.ViewModel;

namespace Language.View;

public partial class SpellingPage : ContentPage
{
    public SpellingPage(SpellingViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
