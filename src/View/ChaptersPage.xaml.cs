/*
 * A MAUI page built from compiled XAML, using the supplied ChaptersViewModel as its data source.
 */
using Language.ViewModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Language.View;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ChaptersPage : ContentPage
{
    public ChaptersPage(ChaptersViewModel viewModel)
    {
        InitializeComponent();
        // XAML bindings without their own source read from this view model.
        BindingContext = viewModel;
    }
}
