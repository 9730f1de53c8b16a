/*
 * Content page whose markup bindings take their data from the view model passed to its
 * constructor.
 */
using Language.ViewModel;

namespace Language.View;

public partial class VerbsPage : ContentPage
{
    private VerbsViewModel _viewModel;
    public VerbsPage(VerbsViewModel viewModel)
	{
		InitializeComponent();

        BindingContext = viewModel;
    }

   
}
