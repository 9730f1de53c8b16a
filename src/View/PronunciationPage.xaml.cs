/*
 * Loads the page's XAML layout, then binds its controls to the view model passed in.
 */
using Language.ViewModel;

namespace Language.View;

public partial class PronunciationPage : ContentPage
{
    public PronunciationPage(PronunciationViewModel viewModel)
    {
        InitializeComponent();
        this.BindingContext = viewModel;
    }
}
