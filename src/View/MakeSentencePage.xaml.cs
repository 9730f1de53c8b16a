/*
 * Builds the XAML layout, then uses the injected view model as binding source.
 */
using Language.ViewModel;
namespace Language.View;

public partial class MakeSentencePage : ContentPage
{
    public MakeSentencePage(MakeSentenceViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
