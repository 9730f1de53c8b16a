/*
 * Page whose XAML bindings resolve against the view model passed to its constructor.
 */
using Language.ViewModel;

namespace Language.View;

public partial class ManualPage : ContentPage
{
	public ManualPage(ManualViewModel viewModel)
	{
		InitializeComponent();
        // Set after InitializeComponent, once the XAML elements exist to bind.
        BindingContext = viewModel;
    }
}
