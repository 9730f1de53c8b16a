using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Language;

namespace Language.ViewModel
{
	[QueryProperty(nameof(ChapterTitle), nameof(ChapterTitle))]
	[QueryProperty(nameof(LessonExplication), nameof(LessonExplication))]
	[QueryProperty(nameof(Level), nameof(Level))]
	[QueryProperty(nameof(Chapter), nameof(Chapter))]
	[QueryProperty(nameof(Model), nameof(Model))]

	public partial class VerbSentenceViewModel : BaseViewModel
	{
		/// <summary>
		/// Source of verb records, looked up by id for each displayed line and for the help sheet.
		/// </summary>
		private readonly DataStoreVerbs dataStoreVerbs;
		/// <summary>
		/// Source of verb exercise sentences for a level and chapter.
		/// </summary>
		private readonly DataStoreVerbSentence dataStoreVerbSentence;
		/// <summary>
		/// Dictionary words, used only when a grammar chapter has no grammar sentences.
		/// </summary>
		private readonly DataStoreDictionary dataStoreDictionary;
		/// <summary>
		/// Source of grammar sentences, whose answer is cut out of the full sentence.
		/// </summary>
		private readonly DataStoreGrammarSentence dataStoreGrammarSentence;

		public ObservableCollection<ModelVerbSentence> Items { get; }
		/// <summary>
		/// rndVerbs picks the sentence for each line in verb mode; rndLines picks a random person
		/// for a verb sentence without a pronoun and picks the sentence for each line in grammar
		/// mode.
		/// </summary>
		private Random rndVerbs, rndLines;
		private string chapterdescription, lessonexplication, instruction, result;
		/// <summary>
		/// maxSent is the number of loaded entries and bounds every random pick, with 0 meaning
		/// nothing is shown. counter counts checks since the last load or Next.
		/// </summary>
		private int maxSent,counter;
		[ObservableProperty]
		private int chapter, level, model, check;
		/// <summary>
		/// Expected answer per display line, indexed by line number; only indices 1 to 4 are
		/// written and read.
		/// </summary>
		string[] Answers;
		/// <summary>
		/// Verb id per display line, indexed like Answers, read by ExecuteHelp to build the
		/// conjugation list.
		/// </summary>
		int[] VerbNumbers;
		[ObservableProperty]
		private string chapterTitle;
		[ObservableProperty]
		private string lessonExplication;
		[ObservableProperty]
		private string buttonHelp;
		[ObservableProperty]
		private bool helpVisible;
		/// <summary>
		/// Each numbered group below backs one display line: Begin is shown before the gap, Text
		/// holds the answer that ExecuteCheck compares, End is the rest of the sentence with its
		/// hint.
		/// </summary>
		[ObservableProperty]
		private string line1Begin, line1Text, line1End;
		[ObservableProperty]
		private bool line1Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line1Color;
		[ObservableProperty]
		private string line2Begin, line2Text, line2End;
		[ObservableProperty]
		private bool line2Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line2Color;
		[ObservableProperty]
		private string line3Begin, line3Text, line3End;
		[ObservableProperty]
		private bool line3Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line3Color;
		[ObservableProperty]
		private string line4Begin, line4Text, line4End;
		[ObservableProperty]
		private bool line4Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line4Color;
		[ObservableProperty]
		private string line5Begin, line5Text, line5End;
		[ObservableProperty]
		private bool line5Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line5Color;
		[ObservableProperty]
		private string line6Begin, line6Text, line6End;
		[ObservableProperty]
		private bool line6Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line6Color;
		[ObservableProperty]
		private string line7Begin, line7Text, line7End;
		[ObservableProperty]
		private bool line7Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line7Color;
		[ObservableProperty]
		private string line8Begin, line8Text, line8End;
		[ObservableProperty]
		private bool line8Visible;
		[ObservableProperty]
		private Microsoft.Maui.Graphics.Color line8Color;
		[ObservableProperty]
		private string debugInformation;
		/// <summary>
		/// Set once counter passes 3, after which wrong lines show the correct answer in green.
		/// </summary>
		bool visiblesolution;

		public VerbSentenceViewModel(DataStoreVerbs dataStoreVerbs, DataStoreVerbSentence dataStoreVerbSentence, DataStoreDictionary dataStoreDictionary,DataStoreGrammarSentence dataStoreGrammarSentence)

		{
			this.dataStoreVerbs = dataStoreVerbs;
			this.dataStoreVerbSentence = dataStoreVerbSentence;
			this.dataStoreDictionary = dataStoreDictionary;
			this.dataStoreGrammarSentence = dataStoreGrammarSentence;
			Title = Global.LessonVerbSentence;
			Answers = new string[8] ;
			VerbNumbers = new int[8] ;
			ButtonCheck = Global.Check;
			ButtonMenu = Global.Menu;
			ButtonNext = Global.Next;
			ButtonHelp = "Help";
			Line1Color=Microsoft.Maui.Graphics.Colors.Black;
			Line2Color=Microsoft.Maui.Graphics.Colors.Black;
			Line3Color=Microsoft.Maui.Graphics.Colors.Black;
			Line4Color=Microsoft.Maui.Graphics.Colors.Black;
			Line5Color=Microsoft.Maui.Graphics.Colors.Black;
			Line6Color=Microsoft.Maui.Graphics.Colors.Black;
			Line7Color=Microsoft.Maui.Graphics.Colors.Black;
			Line8Color=Microsoft.Maui.Graphics.Colors.Black;
			// The default line color follows the app theme, black for light and white for dark,
			// matching the color that DisplaySentence and ExecuteCheck use for a plain or correct
			// line.
			if (Global.ApplicationTheme == AppTheme.Dark)
			{
				Line1Color = Microsoft.Maui.Graphics.Colors.White;
				Line2Color = Microsoft.Maui.Graphics.Colors.White;
				Line3Color = Microsoft.Maui.Graphics.Colors.White;
				Line4Color = Microsoft.Maui.Graphics.Colors.White;
				Line5Color = Microsoft.Maui.Graphics.Colors.White;
				Line6Color = Microsoft.Maui.Graphics.Colors.White;
				Line7Color = Microsoft.Maui.Graphics.Colors.White;
				Line8Color = Microsoft.Maui.Graphics.Colors.White;
			}
			// These assign the backing fields directly, so no change notification is raised here.
			line1Visible = false;
			line2Visible = false;
			line3Visible = false;
			line4Visible = false;
			line5Visible = false;
			line6Visible = false;
			rndVerbs = new Random();
			rndLines = new Random();
			// Items is created once and only cleared and refilled afterwards, so a view bound to
			// it keeps the same collection.
			Items = new ObservableCollection<ModelVerbSentence>();
		}

		/// <summary>
		/// Loads the verb sentences for the current level and chapter into Items and sets maxSent
		/// to their count; on failure the error is shown in an alert and written to the error file,
		/// and Items may stay empty.
		/// </summary>
		async Task GetAllSentence()
		{
			try
			{
				Items.Clear();
				var sentences = await dataStoreVerbSentence.GetItemsAsync(level,chapter);
				foreach (var s in sentences)
				{
					Items.Add(s);
				}
				// maxSent of 0 makes both display methods return without changing any line.
				maxSent = sentences.Count();
			}
			catch (Exception e)
			{
				await Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
				DataFiles.WriteError(MethodInfo.GetCurrentMethod().Name, e.Message);
			}
		}
		void Information()
		{
			int count = 1;
			string Tmp = "";
			Tmp += "Sentence model=" + Level.ToString() + " " + Chapter.ToString() + "\n";
			foreach (var f in this.Items)
			{
				Tmp += count.ToString() + " " + f.Pronoun + " " + f.Answer + " " + f.Sentence + " " + f.VerbName + "\n";
				count++;
			}
			for (int i = 1; i < 5; i++)
			{
				Tmp += i.ToString() + " " + Answers[i] + "\n";
			}
		}

		/// <summary>
		/// Async void, so callers cannot await it; lines update as each verb lookup finishes.
		/// </summary>
		async void DisplayAllSentences()
		{
			try
			{
				if (maxSent < 1)
				{
					return;
				}
				for (var j = 1; j < 5; j++)
				{
					// Random.Next has an exclusive upper bound, so indices run from 0 to maxSent -
					// 1. With maxSent = 5, i is 0 to 4; with maxSent = 1 it is 0.
					int i = rndVerbs.Next(0, maxSent);
					var Item = Items[i];
					string pronoun = "";
					ModelVerbs Verbs = await this.dataStoreVerbs.GetItemAsync(Item.VerbNumber);
					// If no verb is found for the item, line j and its answer keep their previous
					// values.
					if (Verbs != null)
					{
						VerbNumbers[j] = Verbs.Id;
						Item.VerbName = Verbs.ForeignName;
						// Person is drawn only while the item has no pronoun; the pronoun chosen
						// below is written back to the shared item, so a later pick of the same
						// item keeps the same person. rndLines.Next(1, 7) gives 1 to 6, one per
						// case below.
						if (string.IsNullOrEmpty(Item.Pronoun))
						{
							Item.Person = rndLines.Next(1, 7);
						}
						// The person selects both the pronoun and the matching present-tense form,
						// so line text and expected answer always agree; for person 3 the answer
						// is ForeignPresent3.
						switch (Item.Person)
						{
							case 1:
								pronoun = Global.Pronoun1;
								Item.Answer = Verbs.ForeignPresent1;
								Answers[j] = Verbs.ForeignPresent1;
								break;
							case 2:
								pronoun = Global.Pronoun2;
								Item.Answer = Verbs.ForeignPresent2;
								Answers[j] = Verbs.ForeignPresent2;
								break;
							case 3:
								pronoun = Global.Pronoun3;
								Item.Answer = Verbs.ForeignPresent3;
								Answers[j] = Verbs.ForeignPresent3;
								break;
							case 4:
								pronoun = Global.Pronoun4;
								Item.Answer = Verbs.ForeignPresent4;
								Answers[j] = Verbs.ForeignPresent4;
								break;
							case 5:
								pronoun = Global.Pronoun5;
								Item.Answer = Verbs.ForeignPresent5;
								Answers[j] = Verbs.ForeignPresent5;
								break;
							case 6:
								pronoun = Global.Pronoun6;
								Item.Answer = Verbs.ForeignPresent6;
								Answers[j] = Verbs.ForeignPresent6;
								break;
						}
						if (string.IsNullOrEmpty(Item.Pronoun))
						{
							Item.Pronoun = pronoun;
						}
						DisplaySentence(j, Item);
					
					}
				}
				DebugInformation = "";
			}
			catch (Exception e)
			{
				await Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
				DataFiles.WriteError(MethodInfo.GetCurrentMethod().Name, e.Message);
			}
		}
		/// <summary>
		/// Grammar version of the line filler: the answer is already stored on each item, so no
		/// lookup is needed and Answers[j] is copied straight from it.
		/// </summary>
		async void DisplayAllGrammarSentences()
		{
			try
			{
				if (maxSent < 1)
				{
					return;
				}
				for (var j = 1; j < 5; j++)
				{
					// Same range as the verb picker: with maxSent = 10, i is 0 to 9. Picks are
					// independent, so one sentence can fill several of the four lines.
					int i = rndLines.Next(0, maxSent);
					var Item = Items[i];
					DisplaySentence(j, Item);
					Answers[j] = Item.Answer;
				}
				DebugInformation = "";
			}
			catch (Exception e)
			{
				await Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
				DataFiles.WriteError(MethodInfo.GetCurrentMethod().Name, e.Message);
			}
		}

		/// <summary>
		/// Loads grammar sentences into Items as ModelVerbSentence objects, sets the grammar title
		/// and resets counter. Brackets is stored in VerbName, so it appears as the hint in
		/// parentheses.
		/// </summary>
		async Task GetAllGrammarSentence()
		{
			try
			{
				Title = Global.LessonGrammarSentence;
				Items.Clear();
				counter = 0;
				var sentences = await dataStoreGrammarSentence.GetItemsAsync(Level, Chapter);
				foreach (var s in sentences)
				{
					ModelVerbSentence v = new ModelVerbSentence();
					v.Sentence = s.Sentence;
					v.Answer = s.Answer;
					v.VerbName = s.Brackets;
					this.Items.Add(v);
				}
				maxSent = sentences.Count();
				foreach (var s in Items)
				{
					// A null Answer throws here, which the catch reports.
					string answer = s.Answer.ToLower();
					string sentence = s.Sentence;
					// The answer is located in the full sentence, whatever its case. Text before it
					// becomes the pronoun (line start), and text after it becomes the line end.
					// Example: "Ik ben thuis" with answer "ben" gives Pronoun "Ik " and Sentence "
					// thuis". If the answer is missing, the whole sentence is the line end.
					int x = sentence.ToLower().IndexOf(answer);
					// When the answer opens the sentence (x is 0), Pronoun is not set and the line
					// begin stays as the item had it.
					if (x>0) { s.Pronoun = sentence.Substring(0,x); }
					s.Sentence = x < 0 ? sentence : sentence.Substring(x + answer.Length);
				}
				// With no grammar sentences the exercise falls back to dictionary words: the
				// foreign article is the answer, the foreign word follows it, and the local
				// article and word form the hint. Words without a foreign article are skipped, so
				// maxSent is recounted from Items.
				if (sentences.Count() == 0)
				{
					var words = await dataStoreDictionary.GetItemsAsync(Level, Chapter);
					
					foreach (var s in words)
					{
						ModelVerbSentence v = new ModelVerbSentence();
						v.Answer = s.ForeignArticle;
						v.Sentence = s.Foreign;
						v.VerbName = s.LocalArticle + " " + s.Local;
						if (! string.IsNullOrEmpty(v.Answer))
						{
							this.Items.Add(v);
						}
					}
					maxSent = Items.Count();
				}
			}
			catch (Exception e)
			{
				await Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
				DataFiles.WriteError(MethodInfo.GetCurrentMethod().Name, e.Message);
			}
		}


		/// <summary>
		/// Writes one item into display line Number (1 to 8; other numbers change nothing). With
		/// Pronoun "Ik ", Sentence " thuis" and VerbName "zijn", Begin is "Ik " and End is " thuis
		/// (zijn)". The input text is cleared and the color reset to the theme default.
		/// </summary>
		void DisplaySentence(int Number,ModelVerbSentence item)
		{
			Microsoft.Maui.Graphics.Color color= Microsoft.Maui.Graphics.Colors.Black;
			if (Global.ApplicationTheme == AppTheme.Dark)
				{
					color = Microsoft.Maui.Graphics.Colors.White;
				}
			switch (Number)
			{
				case 1:
					Line1Text = "";
					Line1Begin = item.Pronoun;
					Line1End = item.Sentence + " (" + item.VerbName + ")";
					Line1Visible = true;
					Line1Color = color;
					break;
				case 2:
					Line2Text = "";
					Line2Begin = item.Pronoun;
					Line2End = item.Sentence + " (" + item.VerbName + ")";
					Line2Visible = true;
					Line2Color = color;
					break;
				case 3:
					Line3Text = "";
					Line3Begin = item.Pronoun;
					Line3End = item.Sentence + " (" + item.VerbName + ")";
					Line3Visible = true;
					Line3Color = color;
					break;
				case 4:
					Line4Text = "";
					Line4Begin = item.Pronoun;
					Line4End = item.Sentence + " (" + item.VerbName + ")";
					Line4Visible = true;
					Line4Color = color;
					break;
				case 5:
					Line5Text = "";
					Line5Begin = item.Pronoun;
					Line5End = item.Sentence + " (" + item.VerbName + ")";
					Line5Visible = true;
					Line5Color = color;
					break;
				case 6:
					Line6Text = "";
					Line6Begin = item.Pronoun;
					Line6End = item.Sentence + " (" + item.VerbName + ")";
					Line6Visible = true;
					Line6Color = color;
					break;
				case 7:
					Line7Text = "";
					Line7Begin = item.Pronoun;
					Line7End = item.Sentence + " (" + item.VerbName + ")";
					Line7Visible = true;
					Line7Color = color;
					break;
				case 8:
					Line8Text = "";
					Line8Begin = item.Pronoun;
					Line8End = item.Sentence + " (" + item.VerbName + ")";
					Line8Visible = true;
					Line8Color = color;
					break;
				default:
					break;
			}
		}
		


		[RelayCommand]
		async Task ExecuteCheck()
		{
			try
			{
				int check = 0;
				bool error = false;
				var color = Microsoft.Maui.Graphics.Colors.Black;
				if (Global.ApplicationTheme == AppTheme.Dark)
				{
					color = Microsoft.Maui.Graphics.Colors.White;
				}
				// The solution shows from the fifth check onward, since counter starts at 0 and is
				// raised after each check. Next clears visiblesolution for a new round.
				if (counter>3)
				{
					visiblesolution = true;
				}


				for (var i=1;i<5;i++)
				{
					string answer = Answers[i];
					switch (i)
					{
						case 1:
							check = Global.CheckStrings(Line1Text, answer);
							if (check == 0) { Line1Color = color; }
							else if (check == 1) { Line1Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line1Text = "??"; } Line1Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line1Text = answer;
									Line1Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						case 2:
							check = Global.CheckStrings(Line2Text, answer);
							if (check == 0) { Line2Color = color; }
							else if (check == 1) { Line2Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line2Text = "??"; } Line2Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line2Text = answer;
									Line2Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						case 3:
							check = Global.CheckStrings(Line3Text, answer);
							if (check == 0) { Line3Color = color; }
							else if (check == 1) { Line3Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line3Text = "??"; } Line3Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line3Text = answer;
									Line3Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						case 4:
							check = Global.CheckStrings(Line4Text, answer);
							if (check == 0) { Line4Color = color; }
							else if (check == 1) { Line4Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line4Text = "??"; } Line4Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line4Text = answer;
									Line4Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						case 5:
							check = Global.CheckStrings(Line5Text, answer);
							if (check == 0) { Line5Color = Microsoft.Maui.Graphics.Colors.Black; }
							else if (check == 1) { Line5Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line5Text = "??"; } Line5Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							break;
						case 6:
							check = Global.CheckStrings(Line6Text, answer);
							if (check == 0) { Line6Color = color; }
							else if (check == 1) { Line6Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line6Text = "??"; } Line6Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line6Text = answer;
									Line6Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						case 7:
							check = Global.CheckStrings(Line7Text, answer);
							if (check == 0) { Line7Color = color; }
							else if (check == 1) { Line7Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line7Text = "??"; } Line7Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line7Text = answer;
									Line7Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						case 8:
							check = Global.CheckStrings(Line8Text, answer);
							if (check == 0) { Line8Color = color; }
							else if (check == 1) { Line8Color = Microsoft.Maui.Graphics.Colors.Orange; }
							else { if (check == 3) { Line8Text = "??"; } Line8Color = Microsoft.Maui.Graphics.Colors.Red; error = true; }
							if (check != 0)
							{
								if (visiblesolution)
								{
									Line8Text = answer;
									Line8Color = Microsoft.Maui.Graphics.Colors.Green;
								}
							}
							break;
						default:
							break;
					}
				}
				// Result is "Fouten" if any line turned red and "Goed" otherwise.
				if (error) { Result = "Fouten"; } else { Result = "Goed"; }
				// counter is raised only when the check finished without an exception.
				counter++;
			}
			catch (Exception e)
			{
				await Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
				DataFiles.WriteError(MethodInfo.GetCurrentMethod().Name, e.Message);
			}
		}

		[RelayCommand]
		async Task ExecuteMenu()
		{
			// Leaves the exercise by popping this page off the navigation stack.
			await Application.Current.MainPage.Navigation.PopAsync();
		}

		
		[RelayCommand]
		async Task ExecuteNext()
		{
			// Resetting counter and the solution flag gives the new set of sentences its own count
			// of tries before solutions appear.
			counter = 0;
			visiblesolution = false;
			// Draws a new set of lines from the Items already loaded; nothing is fetched again.
			if (this.Model == (int)Global.Modul.VerbSentence)
			{
				
				DisplayAllSentences();
			}
			else if (this.Model == (int)Global.Modul.GrammarSentence)
			{
				DisplayAllGrammarSentences();
			}
		}

		[RelayCommand]
		async Task ExecuteHelp(String para)
		{
			int nr = System.Convert.ToInt32(para);
			ModelVerbs Verb = await dataStoreVerbs.GetItemAsync(VerbNumbers[nr]);
			if (Verb != null)
			{
				string[] actionButtons = new string[]
				{
					Global.Pronoun1+" "+Verb.ForeignPresent1,
					Global.Pronoun2+" "+Verb.ForeignPresent2,
					Global.Pronoun3+" "+Verb.ForeignPresent3,
					Global.Pronoun4+" "+Verb.ForeignPresent4,
					Global.Pronoun5+" "+Verb.ForeignPresent5,
					Global.Pronoun6+" "+Verb.ForeignPresent6
				};
				// Cancel and destruction buttons are null, so only the six forms are offered;
				// dismissing the sheet gives an empty or null choice, which changes nothing.
				var choice = await Shell.Current.DisplayActionSheet("Verb conjugation", null, null, actionButtons);
				if (!string.IsNullOrEmpty(choice))
				{
					// The chosen entry is "pronoun form": its place in the list gives the conjugated
					// form, also when the pronoun or the form contains spaces.
					choice = new[] { Verb.ForeignPresent1, Verb.ForeignPresent2, Verb.ForeignPresent3, Verb.ForeignPresent4, Verb.ForeignPresent5, Verb.ForeignPresent6 }[Array.IndexOf(actionButtons, choice)];
					switch (nr)
					{
						case 1:
							Line1Text = choice;
							break;
						case 2:
							Line2Text = choice;
							break;
						case 3:
							Line3Text = choice;
							break;
						case 4:
							Line4Text = choice;
							break;
						case 5:
							Line5Text = choice;
							break;
						case 6:
							Line6Text = choice;
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Model selects the exercise: VerbSentence means verb conjugation sentences with the help
		/// button shown, GrammarSentence means grammar sentences. Other values load nothing.
		/// </summary>
		async partial void OnModelChanged(int value)
		{
			if (this.Model == (int)Global.Modul.VerbSentence)
			{
				// The sentences are loaded before they are shown.
				await GetAllSentence();
				DisplayAllSentences();
				HelpVisible = true;
			}
			else if (this.Model == (int)Global.Modul.GrammarSentence)
			{
				// Grammar loading also sets the grammar title and resets counter before the lines
				// are drawn; HelpVisible is not changed, since help needs verb ids.
				await GetAllGrammarSentence();
				DisplayAllGrammarSentences();
			}
			
		}

		/// <summary>
		/// Sets the IsBusy flag that comes from BaseViewModel when the page appears.
		/// </summary>
		public void OnAppearing()
		{
			IsBusy = true;
		}

	}
}
