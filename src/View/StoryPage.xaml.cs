/*
 * Loads the story page's layout, then binds it to the supplied view model.
 */
using Language.ViewModel;

namespace Language.View;

public partial class StoryPage : ContentPage
{
    public StoryPage(StoryViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
