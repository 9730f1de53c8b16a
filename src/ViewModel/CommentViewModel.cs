/*
 * Backs a feedback form that shows a header text, offers chapter and lesson pickers, and sends the
 * user's comment as a text report over FTP. The constructor stores three data stores, sets the
 * form labels and wires UploadCommand. It then starts ReadText and FillNamesList without awaiting
 * them, so the header and both lists fill in as their loads finish. On upload,
 * ExecuteUploadCommand reads the three Check flags, the typed title, comment and email, and the
 * selected BaseChapter and BaseLesson. It writes these to a uniquely named file in the document
 * folder and uploads that file, showing an alert on any failure.
 */
using Language.Model;
using Language.Services;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows.Input;
using System.Xml.Serialization;

namespace Language.ViewModel
{
    public class CommentViewModel : BaseViewModel
    {
        /// <summary>
        /// The text store supplies the header and content, while the chapter and lesson stores
        /// supply the picker entries.
        /// </summary>
        Language.Services.DataStoreText dataStoreText;
        Language.Services.DataStoreChapters dataStoreChapters;
        Language.Services.DataStoreLessons dataStoreLessons;

        int level;
        string header;
        string content;
        string description;
        string buttonDownload;
        string emaildescription;
        string commentemail;
        string titledescription;
        string commenttitle;
        string commentdescription;
        string comment;
        string selectchapter;
        string selectlesson;
        bool checkComment;
        bool checkError;
        bool checkInfo;
        ModelList basechapter;
        ModelList baselesson;

        public string Header { get => header; set => SetProperty(ref header, value); }
        public string Content { get => content; set => SetProperty(ref content, value); }
        public string ButtonDownload { get => buttonDownload; set => SetProperty(ref buttonDownload, value); }
        public string Description { get => description; set => SetProperty(ref description, value); }
        public string TitleDescription { get => titledescription; set => SetProperty(ref titledescription, value); }
        public string CommentTitle { get => commenttitle; set => SetProperty(ref commenttitle, value); }
        public string CommentDescription { get => commentdescription; set => SetProperty(ref commentdescription, value); }
        public string Comment { get => comment; set => SetProperty(ref comment, value); }
        public string EmailDescription { get => emaildescription; set => SetProperty(ref emaildescription, value); }
        public string CommentEmail { get => commentemail; set => SetProperty(ref commentemail, value); }
        public string SelectChapter { get => selectchapter; set => SetProperty(ref selectchapter, value); }
        public string SelectLesson { get => selectlesson; set => SetProperty(ref selectlesson, value); }

        public ICommand OpenWebCommand { get; }
        public Command UploadCommand { get; }

        public bool CheckComment { get => checkComment; set => SetProperty(ref checkComment, value); }
        public bool CheckError { get => checkError; set => SetProperty(ref checkError, value); }
        public bool CheckInfo { get => checkInfo; set => SetProperty(ref checkInfo, value); }
        /// <summary>
        /// Plain auto-property with no change notification, so the view only sees the value set in
        /// the constructor.
        /// </summary>
        public bool ShowControl { get; set; }
        public ModelList BaseChapter { get => basechapter; set => SetProperty(ref basechapter, value); }
        public ModelList BaseLesson { get => baselesson; set => SetProperty(ref baselesson, value); }
        public CommentViewModel(DataStoreText dataStoreText, DataStoreChapters dataStoreChapters, DataStoreLessons dataStoreLessons)
        {
            this.dataStoreText = dataStoreText;
            this.dataStoreChapters = dataStoreChapters;
            this.dataStoreLessons = dataStoreLessons;

            Title = "Daldenia Language";
            ButtonDownload = "Send";
            TitleDescription = "your title";
            CommentDescription = "Your comment";
            EmailDescription = "Email address";
            SelectChapter = "Select " + Global.Chapters;
            SelectLesson = "Select " + Global.Lessons;
            // These are set through the fields rather than the properties, so no change
            // notification is raised for the initial empty values.
            commenttitle = "";
            comment = "";
            UploadCommand = new Command(async () => await ExecuteUploadCommand());
            // The chapter and lesson that a comment is about are asked in the complete course.
            ShowControl = Global.ProgramType == 1;
            // Neither task is awaited, so the constructor returns before any data arrives, and the
            // bound properties and collections update the view later.
            ReadText();
            FillNamesList();
        }

        /// <summary>
        /// Items are added to these same instances rather than replacing them, so bindings to
        /// ChapterList and LessonList stay attached and see each addition.
        /// </summary>
        ObservableCollection<ModelList> chapterListObsv = new ObservableCollection<ModelList>();
        ObservableCollection<ModelList> lessonListObsv = new ObservableCollection<ModelList>();
        public ObservableCollection<ModelList> ChapterList => chapterListObsv;
        public ObservableCollection<ModelList> LessonList => lessonListObsv;

        public async Task FillNamesList()
        {
            try
            {
                // Lessons are requested only after every chapter has been added, and both getters
                // already catch their own errors and return an empty list.
                foreach (var item in await GetChaptersAsync())
                    chapterListObsv.Add(item);
                foreach (var item in await GetLessonsAsync())
                    lessonListObsv.Add(item);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public async Task ReadText()
        {
            try
            {
                var list = await dataStoreText.GetItemsAsync(false);
                foreach (var item in list)
                {
                    // Only entries with PartId 6 are used, and if several match, the last one's
                    // title and content remain.
                    if (item.PartId == 6)
                    {
                        Header = item.Title;
                        Content = item.Content;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Builds picker entries keyed by chapter Id. For example, Level 2, Chapter 3 and
        /// LocalTitle "Greetings" give the label "2.3 Greetings".
        /// </summary>
        public async Task<List<ModelList>> GetChaptersAsync()
        {
            try
            {
                List<ModelList> tempList = new List<ModelList>();
                var list = await dataStoreChapters.GetItemsAsync(true);
                foreach (var item in list)
                {
                    ModelList tempModel = new ModelList();
                    tempModel.Key = item.Id;
                    tempModel.Value = item.Level.ToString() + "." + item.Chapter.ToString() + " " + item.LocalTitle;
                    tempList.Add(tempModel);
                }
                return tempList;
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Alert", "error: " + ex.Message, "Ok");
                return new List<ModelList>();
            }
        }

        /// <summary>
        /// Builds picker entries keyed by lesson Id. For example, Id 7 with Local "Numbers" gives
        /// the label "7. Numbers".
        /// </summary>
        public async Task<List<ModelList>> GetLessonsAsync()
        {
            try
            {
                List<ModelList> tempList = new List<ModelList>();
                var list = await dataStoreLessons.GetItemsAsync(true);
                foreach (var item in list)
                {
                    ModelList tempModel = new ModelList();
                    tempModel.Key = item.Id;
                    tempModel.Value = item.Id.ToString() + ". " + item.Local;
                    tempList.Add(tempModel);
                }
                return tempList;
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Alert", "error: " + ex.Message, "Ok");
                return new List<ModelList>();
            }
        }

        private async Task ExecuteUploadCommand()
        {
            try
            {
                string _webPassword = "";
                string thema = "";
                string chapterAndLesson = "";
                string userName = "<FTP_USER>";
                _webPassword = "<FTP_PASSWORD>";
                // Later checks override earlier ones, so if CheckComment and CheckInfo are both
                // true the type is "Info". If none are set, the type stays empty.
                if (checkComment) thema = "Comment";
                if (checkError) thema = "Error";
                if (checkInfo) thema = "Info";
                var credentials = new NetworkCredential(userName, _webPassword);
                // One GUID names both the local file and the remote file, so every report gets its
                // own distinct name.
                Guid guid = Guid.NewGuid();
                string name = guid + ".txt";
                string path = Path.Combine(Global.DocumentFolder, name);
                // The chapter and lesson lines are added only in the program type where the
                // pickers are shown. The null-conditional operators write an empty value when
                // nothing is selected.
                if (Global.ProgramType == 1)
                {
                    chapterAndLesson = string.Format("Chapter:{0}\nLesson:{1}\n", BaseChapter?.Value, BaseLesson?.Value);
                }
                // Each value goes on its own labelled line. The {8} slot is followed by a newline,
                // so a blank line always precedes the Title line, even when chapterAndLesson is
                // empty.
                string text = string.Format("Date:{0}-{1}\nLanguage local {2} foreign {3}\nVersion program {4} database {5}\nType:{6}\nEmail:{7}\n{8}\nTitle:{9}\nComment:{10}\n",
                    DateTime.Now.ToShortDateString(),
                    DateTime.Now.ToShortTimeString(),
                Global.LocalLanguage,
                Global.ForeignLanguage,
                Global.ProgramVersion,
                Global.DatabaseVersion,
                thema,
                CommentEmail,
                chapterAndLesson,
                commenttitle, comment);
                // Because the file name is a fresh GUID, the new file holds only this report.
                File.AppendAllText(path, text);
                using (var wc = new WebClient())
                {
                    wc.Credentials = credentials;
                    string url = "ftp://www.languagedata.example/language/comments/" + guid + ".txt";
                    // UploadFile blocks until the transfer completes, and any failure it raises
                    // goes to the catch below.
                    wc.UploadFile(url, path);
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, writing or uploading the report ends here, and the form
                // fields are left as the user entered them.
                await Application.Current.MainPage.DisplayAlert("Alert", "error: " + ex.Message, "Ok");
            }
        }
    }
}
