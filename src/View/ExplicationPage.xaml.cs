/*
 * Page whose XAML bindings resolve against the view model supplied through its constructor.
 */
using Language.ViewModel;

namespace Language.View;

public partial class ExplicationPage : ContentPage
{
	public ExplicationPage(ExplicationViewModel viewModel)
	{
		InitializeComponent();
        BindingContext = viewModel;
    }
}
