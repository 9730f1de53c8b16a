global using Microsoft.Maui.Controls;
global using Microsoft.Maui.Controls.Xaml;
global using CommunityToolkit.Mvvm.ComponentModel;
global using CommunityToolkit.Mvvm.Input;
global using Language.View;
