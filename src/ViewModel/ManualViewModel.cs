/*
 * Holds the section titles and texts for the manual page and fills them from text records loaded
 * through DataStoreText. The constructor first sets a placeholder intro, then starts FillData
 * without awaiting it, so the placeholder stays visible until loading finishes. Each record's
 * Number selects which title and body pair it overwrites. Menu leaves the page by popping it off
 * the navigation stack.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;


namespace Language.ViewModel;

public partial class ManualViewModel : BaseViewModel
{
    [ObservableProperty]
	private string introTitle;

    [ObservableProperty]
    private string intro;

    [ObservableProperty]
    private string purposeTitle;

    [ObservableProperty]
    private string purpose;

    [ObservableProperty]
    private string sponsorTitle;

    [ObservableProperty]
    private string sponsor;

    [ObservableProperty]
    private string instructionTitle;

    [ObservableProperty]
    private string theInstruction;

    [ObservableProperty]
    private string commentTitle;

    [ObservableProperty]
    private string comment;

    [ObservableProperty]
    private string testText;

    public ManualViewModel(DataStoreText dataStoreText)
	{
		Title = Global.ManualDescription;

		// This placeholder remains if loading fails or no record matches the intro number.
		IntroTitle = "Empty data";
		Intro = "The language data is not yet loaded\nPlease go to Configuration and select your Languages.";

        // FillData is async void, so the constructor returns before any data arrives; the
        // properties change later and notify the view.
        FillData(dataStoreText);
    }

	private async void FillData(DataStoreText dataStoreText)
	{
		try
		{
			var models = await dataStoreText.GetItemsAsync(false);

			foreach(var item in models)
			{
				// A "#" in stored content marks a line break, so "a#b" shows as two lines.
				var content = item.Content.Replace("#", "\n");

				// Records with an unmatched number are ignored, and a later record with the same
				// number overwrites an earlier one.
				switch (item.Number)
				{
					case (int)Global.Manual.Intro :
						IntroTitle = item.Title;
						Intro = content;
						break;
					case (int)Global.Manual.Purpose :
						PurposeTitle = item.Title;
						Purpose = content;
						break;
					case (int)Global.Manual.Sponsor :
						SponsorTitle = item.Title;
						Sponsor = content;
						break;
					case (int)Global.Manual.Instruction :
						InstructionTitle = item.Title;
						TheInstruction = content;
						break;
                    case (int)Global.Manual.Comment :
                        CommentTitle = item.Title;
                        Comment = content;
                        break;
                    default : break;
				}
			}
		}
		catch (Exception ex)
		{
		}
	}

	[RelayCommand]
	async Task Menu()
	{
		await Application.Current.MainPage.Navigation.PopAsync();
	}
}
