/*
 * Lets the user edit the profile held in Global.User and pick a source and a target language from
 * Global.Languages, then downloads that language pair's data archives. The constructor fills
 * defaults and the language list and starts ReadText, whose results may replace Header and Content
 * after construction returns. The commands write the user fields back to Global.User before
 * persisting them. ExecuteDownload turns the two selected list keys into language codes that form
 * the remote folder name.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Language.Model;
using Language.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;

namespace Language.ViewModel
{
    public partial class ConfigViewModel : BaseViewModel
    {
        /// <summary>
        /// Store injected through the constructor and used only by ReadText.
        /// </summary>
        Language.Services.DataStoreText dataStoreText;

        [ObservableProperty] string description;
        [ObservableProperty] string myLanguage;
        [ObservableProperty] string learnLanguage;
        [ObservableProperty] bool checkBasic;
        [ObservableProperty] bool checkComplete;
        [ObservableProperty] ModelList sourceLanguage;
        [ObservableProperty] ModelList targetLanguage;
        [ObservableProperty] string header;
        [ObservableProperty] string content;
        [ObservableProperty] string buttonDownload;

        [ObservableProperty] string userName;
        [ObservableProperty] string userEmail;
        [ObservableProperty] string userCountry;

        [ObservableProperty] string userNameDescription;
        [ObservableProperty] string userEmailDescription;
        [ObservableProperty] string userCountryDescription;

        public ObservableCollection<ModelList> LanguageList { get; } = new();

        public ConfigViewModel(Language.Services.DataStoreText dataStoreText)
        {
            // Counter for list keys, so entries get Keys 1, 2, 3… in the order of
            // Global.Languages.
            int i = 1;
            this.dataStoreText = dataStoreText;
            Title = "Daldenia Language";
            ButtonDownload = "Download";
            Header = "Configuration";
            Content = "Select your own language and the language you want to learn";
            UserName = Global.User.Name;
            UserEmail= Global.User.Email;
            UserCountry= Global.User.Country;
            UserNameDescription = "Name";
            UserEmailDescription= "Email";
            UserCountryDescription= "Country";
            ReadText();
            // Replaces the collection from the initializer; assigning a get-only property is
            // allowed inside the constructor.
            LanguageList = new ObservableCollection<ModelList>();
            foreach (ModelLanguage item in Global.Languages)
            {
                LanguageList.Add(new ModelList { Key = i++, Value = item.Name });
            }
        }

        public async Task ReadText()
        {
            try
            {
                var list = await dataStoreText.GetItemsAsync(false);
                foreach (var item in list)
                {
                    // Only items with PartId 5 are used; if several match, the last one's values
                    // win.
                    if (item.PartId == 5)
                    {
                        Header = item.Title;
                        Content = item.Content;
                        MyLanguage = item.Extra;
                        LearnLanguage = item.Button;
                    }
                }
            }
            catch (Exception e) { DataFiles.WriteError(nameof(ReadText), e.Message); }
        }

        /// <summary>
        /// The toolkit generates SaveSettingCommand from this method.
        /// </summary>
        [RelayCommand]
        private async Task SaveSetting()
        {
            // Global.User is updated first so that DataFiles.SaveSetting stores the values just
            // entered.
            Global.User.Name= UserName;
            Global.User.Email = UserEmail;
            Global.User.Country = UserCountry;
            DataFiles.SaveSetting();
        }

        /// <summary>
        /// Registering stores the entered user as Save does; the code names no registration
        /// service.
        /// </summary>
        [RelayCommand]
        private Task SaveAdd() => SaveSetting();

        [RelayCommand]
        private async Task ExecuteDownload()
        {
            try
            {
                IsBusy = true;
                string[] fileList = { "sounds.zip", "language.zip" };
                int sourceKey = SourceLanguage.Key;
                int targetKey = TargetLanguage.Key;
                // A key with no matching Id, or no selected language, throws here, and the catch
                // below reports it as a download error.
                var source = Global.Languages.FirstOrDefault(l => l.Id == sourceKey).Code;
                var target = Global.Languages.FirstOrDefault(l => l.Id == targetKey).Code;
                // Codes are joined directly: with codes de and fr and CheckBasic set, the folder
                // becomes defrb.
                string language = source + target;
                if (checkBasic) language = language + "b";
                // Downloads run one after another, so a failure on sounds.zip skips language.zip,
                // and an archive already saved stays on disk.
                foreach (var file in fileList)
                {
                    using (var client = new System.Net.WebClient())
                    {
                        string remoteFile = string.Format("http://www.languagedata.example/language/{0}/{1}", language, file);
                        string localFile = Path.Combine(Global.DocumentFolderName, file);
                        await client.DownloadFileTaskAsync(remoteFile, localFile);
                    }
                }
                await Application.Current.MainPage.DisplayAlert("Alert", "All datafiles are download, restart the application", "Ok");
            }
            catch (Exception ex)
            {
                // A 404 is recognised only by its text in the exception message; any other error
                // shows that message as is.
                if (ex.Message.Contains("404"))
                    await Application.Current.MainPage.DisplayAlert("Alert", "This language pack does not exist. We are working on it. Try later or write us a comment.", "Ok");
                else
                    await Application.Current.MainPage.DisplayAlert("Alert", "Error with download, " + ex.Message, "Ok");
            }
            finally { IsBusy = false; }
        }
    }
}
