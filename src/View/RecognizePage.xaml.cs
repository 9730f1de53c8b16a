/*
 * Builds the page from its XAML, then binds it to the injected view model.
 */
using Language.ViewModel;

namespace Language.View;

public partial class RecognizePage : ContentPage
{
	public RecognizePage(RecognizeViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
