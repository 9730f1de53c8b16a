/*
 * Builds the page's XAML view and binds it to the view model passed in.
 */
using Language.ViewModel;

namespace Language
{
    public partial class MainPage : ContentPage
    {
        int count;

        public MainPage(MainViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
        }
    }
}
