/*
 * Lists pronunciation entries from DataStorePronunciation and plays a wav clip for the tapped
 * entry. IsRefreshing starts true and is set false only when a load finishes. GetItemsAsync,
 * guarded by IsBusy, clears and refills Items. TabItem builds a file name from the entry's Number
 * and hands it to PlaySound, which creates a player from the returned stream.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using System.Collections.ObjectModel;
using Plugin.Maui.Audio;

namespace Language.ViewModel;


[QueryProperty("ChapterTitle", "ChapterTitle")]
[QueryProperty("LessonExplication", "LessonExplication")]
public partial class PronunciationViewModel : BaseViewModel
{
	public ObservableCollection<ModelPronunciation> Items { get; }

	readonly IAudioManager audioManager;
	DataStorePronunciation dataStorePronunciation;

	[ObservableProperty]
	bool isRefreshing;

	[ObservableProperty]
	string chapterTitle;

	public PronunciationViewModel(DataStorePronunciation dataStorePronunciation, IAudioManager audioManager)
	{
		this.dataStorePronunciation = dataStorePronunciation;
		this.audioManager = audioManager;

		Title = Global.LessonPronunciation;
		ButtonMenu = Global.Menu;

		Items = new ObservableCollection<ModelPronunciation>();
		IsRefreshing = true;
    }

	[RelayCommand]
	async Task GetItemsAsync()
	{
		// A call made while a load is running returns at once, so two loads never interleave their
		// Clear and Add calls.
		if (IsBusy)
		{
			return;
		}

		try
		{
			IsBusy = true;
			// Clearing first makes a reload replace the list rather than append to it.
			Items.Clear();

			var itemsList = await dataStorePronunciation.GetItemsAsync(true);

			foreach (var item in itemsList)
			{
				Items.Add(item);
			}
		}
		catch (Exception ex)
		{
			// On failure the list keeps whatever was added so far, and the finally block still
			// resets both flags.
			return;
		}
		finally
		{
			IsBusy = false;
			IsRefreshing = false;
		}
	}

	[RelayCommand]
	async Task TabItem(ModelPronunciation item)
	{
		if(item == null)
		{
			return;
		}

		// For example, Number 7 gives "pron7.wav".
		var sound = "pron" + item.Number.ToString() + ".wav";

		await PlaySound(sound);
	}

	public async Task PlaySound(string word)
	{
		try
		{
			var stream = Global.ReturnStream(word);
			var player = audioManager.CreatePlayer(stream);
			// The player and its stream are released once the clip has ended.
			player.PlaybackEnded += (s, e) => { player.Dispose(); stream.Dispose(); };
			// Play returns without waiting for the clip; any error opening the stream or player is
			// caught and nothing plays.
			player.Play();
		}
		catch (Exception ex)
		{

		}
	}

	[RelayCommand]
    async Task ExecuteMenu()
    {
        await Application.Current.MainPage.Navigation.PopAsync();
    }
}
