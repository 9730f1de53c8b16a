/*
 * Builds the page's XAML controls, then binds them to the supplied ConfigViewModel.
 */
using Language.ViewModel;

namespace Language.View;

public partial class ConfigPage : ContentPage
{
    public ConfigPage(ConfigViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
