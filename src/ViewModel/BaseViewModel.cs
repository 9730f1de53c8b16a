/*
 * Holds the bindable state shared by the view models; the toolkit generates change-notifying
 * properties from these fields.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Language.ViewModel;

public partial class BaseViewModel : ObservableObject
{
    /// <summary>
    /// Setting IsBusy also raises a change notice for IsNotBusy, so bindings to the negated value
    /// stay current.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsNotBusy))]
    bool isBusy;

    [ObservableProperty]
    string title;

    [ObservableProperty]
    string chapterDescription;

    [ObservableProperty]
    string lessonExplication;

    [ObservableProperty]
    string localLanguage;

    [ObservableProperty]
    string foreignLanguage;

    [ObservableProperty]
    string buttonNext;

    [ObservableProperty]
    string buttonMenu;

    [ObservableProperty]
    string buttonCheck;

    [ObservableProperty]
    string result;

    public bool IsNotBusy => !IsBusy;
}
