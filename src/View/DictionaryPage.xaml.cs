/*
 * Builds the dictionary page and binds its XAML to the passed-in view model.
 */
using Language.ViewModel;

namespace Language.View;

public partial class DictionaryPage : ContentPage
{
	public DictionaryPage(DictionaryViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
