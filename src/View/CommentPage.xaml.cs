using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Language.ViewModel;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Media;
using Microsoft.Maui.Platform;

namespace Language.View;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CommentPage : ContentPage
{
    // The form for a comment, sent to the makers by upload.
    public CommentPage(CommentViewModel viewModel)
    {
        // Builds the XAML controls before they receive the binding context.
        InitializeComponent();
        
        // Every XAML binding, including the page title, resolves against this view model, matching
        // the declared x:DataType.
        BindingContext = viewModel;
    }
}
