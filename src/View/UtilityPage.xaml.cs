using Language.ViewModel;

namespace Language.View;

/// <summary>
/// Scherm voor het beheren van taalbestanden
/// </summary>
public partial class UtilityPage : ContentPage
{
    /// <summary>
    /// Constructor van de pagina
    /// </summary>
    /// <param name="viewModel">De viewmodel</param>
    public UtilityPage(UtilityViewModel viewModel)
	{
		// Must run before the binding context is set so the XAML elements exist to receive the
		// bindings.
		InitializeComponent();
		
		// All button commands and the Information label bind against this view model instance.
		BindingContext = viewModel;
    }
}
