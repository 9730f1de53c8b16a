/*
 * Builds the page's XAML UI, then binds it to the supplied view model.
 */
using Language.ViewModel;

namespace Language.View;

public partial class SentencePage
{
    public SentencePage(SentenceViewModel viewModel)
    {
        InitializeComponent();

        // XAML bindings on this page resolve against this view model.
        BindingContext = viewModel;
    }
}
