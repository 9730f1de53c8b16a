/*
 * Builds the page from its XAML layout and binds its controls to the supplied lesson view model.
 */
using Language.ViewModel;

namespace Language.View;

public partial class LessonPage : ContentPage
{
	public LessonPage(LessonViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
