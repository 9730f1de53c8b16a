/*
 * Builds this page's XAML layout and binds it to the injected view model.
 */
using Language.ViewModel;

namespace Language.View
{
    public partial class GrammarPage : ContentPage
    {
        public GrammarPage(GrammarViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
        }
    }
}
