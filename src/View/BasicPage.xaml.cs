/*
 * Builds the page from its XAML, then binds it to the supplied view model.
 */
using Language.ViewModel;
using CommunityToolkit.Mvvm.Input;

namespace Language.View;

public partial class BasicPage : ContentPage
{
    public BasicPage(BasicViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;
    }
}
