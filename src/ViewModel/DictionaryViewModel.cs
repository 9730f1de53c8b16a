/*
 * View model for a dictionary lesson page whose level, chapter, chapter title and lesson
 * explanation arrive as navigation query properties. GetItemsAsync loads that chapter's words and
 * leaves out every id in DeletedItems; in the basic course's chapter 9 it also adds the chapter's
 * sentences. Tapping an item turns its foreign text into a wav file name and plays it through the
 * audio manager. Delete records the item's id, saves the whole list and removes the item from
 * Items.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Plugin.Maui.Audio;
using System.Collections.ObjectModel;
using Language.Services;

namespace Language.ViewModel
{
	[QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
	[QueryProperty(nameof(LessonExplication), nameof(LessonExplication))]
	[QueryProperty(nameof(Level), nameof(Level))]
	[QueryProperty(nameof(Chapter), nameof(Chapter))]
	public partial class DictionaryViewModel : BaseViewModel
	{
		DataStoreDictionary dataStoreDictionary;
		readonly IAudioManager audioManager;
		readonly DataStoreSentence dataStoreSentence;

		[ObservableProperty]
		bool isRefreshing;

		[ObservableProperty]
		int level;

		[ObservableProperty]
		int chapter;

		[ObservableProperty]
		bool showControl;

		[ObservableProperty]
		string chapterTitle;

		[ObservableProperty]
		string buttonPlay;

		[ObservableProperty]
		string switchText;

		[ObservableProperty]
		bool foreignVisible;


		/// <summary>
		/// Flipped by ExecuteSwitch and used only to pick SwitchText.
		/// </summary>
		bool HideMode;

		/// <summary>
		/// Read once in the constructor and shared by the load filter and Delete.
		/// </summary>
		public List<int> DeletedItems;

		public ObservableCollection<Model.ModelDictionary> Items { get; } = [];

		public DictionaryViewModel(DataStoreDictionary dataStoreDictionary, IAudioManager audioManager, DataStoreSentence dataStoreSentence)
		{
			this.dataStoreDictionary = dataStoreDictionary;
			this.audioManager = audioManager;
			this.dataStoreSentence = dataStoreSentence;
			Title = Global.LessonDictionary;

			SwitchText = "Hide";
			ForeignVisible = true;
			LocalLanguage = Global.LocalLanguage;
			ForeignLanguage = Global.ForeignLanguage;
			ButtonMenu = Global.Menu;

			DeletedItems = DataFiles.ReadDeletedItems();
		}

		[RelayCommand]
		async Task GetItemsAsync()
		{
			// A call made while a load is running returns at once, so two loads never clear and
			// fill Items together.
			if (IsBusy)
				return;

			try
			{
				IsBusy = true;

				var items = await dataStoreDictionary.GetItemsAsync(Level, Chapter);

				if (Items.Count != 0)
					Items.Clear();

				// Words removed with Done stay removed.
				foreach (var item in items)
					if (!DeletedItems.Contains(item.Id))
						Items.Add(item);

				// The basic course's chapter 9 also lists the chapter's sentences after its words,
				// reusing the dictionary model with only Id and the two complete texts set.
				if (Global.ProgramType == Global.Type.Basic && Chapter == 9)
				{
					var sentences = await dataStoreSentence.GetItemsAsync(Level, Chapter);
					foreach (var sentence in sentences)
					{
						Model.ModelDictionary item = new()
						{
							Id = sentence.Id,
							LocalComplete = sentence.SentenceLocal,
							ForeignComplete = sentence.SentenceForeign
						};
						Items.Add(item);
					}
				}
			}
			catch (Exception ex)
			{
				await Shell.Current.DisplayAlert("Error!", ex.Message, "OK");
			}
			finally
			{
				IsBusy = false;
				// Both flags are reset here even when the load failed. This ends the refresh that
				// OnChapterChanged starts.
				IsRefreshing = false;
			}
		}

		[RelayCommand]
		async Task TabItem(Model.ModelDictionary item)
		{
			if (item == null)
				return;

			// For example, "l'œuf?" becomes "l oeuf.wav": the apostrophe becomes a space, œ
			// becomes oe, and the question mark is dropped.
			string word = $"{item.ForeignComplete}.wav";

			word = word.Replace(@"'", @" ");
			word = word.Replace(@"œ", @"oe");
			word = word.Replace(@"æ", @"ae");
			word = word.Replace(@"?", @"");
			word = word.Replace(@"/", @"-");

			// Sentence entries (no Foreign word) take their audio by id instead, e.g. Id 12 plays
			// "sent12.wav".
			if (Global.ProgramType == Global.Type.Basic && Chapter == 9 && item.Foreign == null)
			{
				word = $"sent{item.Id}.wav";
			}

			await PlaySound(word);
		}

		public async Task PlaySound(string word)
		{
			try
			{
                #pragma warning disable CA1416
                // Any failure while opening or playing the sound is caught and ignored, so a
                // missing file just plays nothing.
                var stream = Global.ReturnStream(word);
                IAudioPlayer player = audioManager.CreatePlayer(stream);
				// The player and its stream are released once the sound has ended.
				player.PlaybackEnded += (s, e) => { player.Dispose(); stream.Dispose(); };
				player.Play();
				#pragma warning restore CA1416
			}
			catch (Exception)
			{ }
		}

		#region Deletion
		[RelayCommand]
		async void Delete(Model.ModelDictionary item)
		{
			// Only an item still shown is handled. Its id is stored and saved before it leaves the
			// list.
			if (Items.Contains(item))
			{
				DeletedItems.Add(item.Id);
				await DataFiles.SaveDeletedItems(DeletedItems);
				Items.Remove(item);
			}
		}
		#endregion

		partial void OnChapterChanged(int value)
		{
			// Setting Chapter, for example from the query, marks the page as refreshing.
			IsRefreshing = true;
		}

		[RelayCommand]
		async Task ExecuteSwitch()
		{
			// The text and the visibility flip together. Both start as "Hide" with the foreign
			// text shown, so "View" always means the foreign text is hidden.
			HideMode = !HideMode;
			SwitchText = HideMode ? "View" : "Hide";
			ForeignVisible = !ForeignVisible;

			await GetItemsAsync();
		}

		[RelayCommand]
		async Task ExecuteMenu()
		{
			// Goes back to the previous page on the navigation stack.
			await Application.Current.MainPage.Navigation.PopAsync();

		}

	}
}
