using Language.ViewModel;

namespace Language.View;

public partial class VerbSentencePage : ContentPage
{
    /// <summary>
    /// View model arrives through dependency injection; page never creates it.
    /// </summary>
    public VerbSentencePage(VerbSentenceViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent so the layout's bindings resolve against this view model.
        BindingContext = viewModel;
    }
}
