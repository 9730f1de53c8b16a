/*
 * A page that takes its view model through the constructor and uses it as binding source.
 */
using Language.ViewModel;
namespace Language.View;

public partial class CombinePage : ContentPage
{
	public CombinePage(CombineViewModel viewModel)
	{
		InitializeComponent();
        // Child elements inherit this context, so their XAML bindings read from viewModel.
        BindingContext = viewModel;
    }
}
