/*
 * Builds the page's XAML layout, then binds it to a new view model kept in a field.
 */
using Language.ViewModel;

namespace Language.View;

public partial class GrammarSentencePage : ContentPage
{
	GrammarSentenceViewModel _viewModel;
	public GrammarSentencePage()
	{
		InitializeComponent();
        BindingContext = _viewModel = new GrammarSentenceViewModel();
    }
}
