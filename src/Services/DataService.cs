/*
 * Loads language settings and UI text from files in the data archive into static Global fields,
 * and fills Global.itemsDef with local–foreign pairs of articles and pronouns. ReadConfigData sets
 * the program type and the local and foreign language ids. ReadDefaultData and FillListDefaultData
 * then scan the same '$'-separated defaults file and pick rows by those ids, so the config has to
 * be read first. ReadLessonsInGlobal and ReadTextInGlobal copy names and about-page text from the
 * data stores passed in. Each load method logs its exceptions through DataFiles.WriteError and
 * leaves any values already set in place.
 */
using System.Reflection;
using Language.Model;

namespace Language.Services;

public class DataService
{
    private int level;
    private int chapter;
    private int lesson;

    /// <summary>
    /// Stores the position the service was created for; LevelDescription uses the level.
    /// </summary>
    public DataService(int pLevel, int pChapter, int pLesson)
    {
        level = pLevel;
        chapter = pChapter;
        lesson = pLesson;
    }

    public async Task ReadDefaultData()
    {
        try
        {
            // Fallback labels, kept when no row matches the local language or the file can't be
            // read.
            Global.LocalLanguage = "English";
            Global.ForeignLanguage = "Unknown";
            Global.Menu = "Menu";
            Global.Introduction = "Introduction";
            Global.Next = "";
            Global.Check = "";
            Global.Good = "";
            Global.Wrong = "";
            Global.TheWord = "";
            Global.Translate = "";
            Global.SectionLevel = "Level";
            Global.Chapters = "Chapters";
            Global.Lessons = "Lessons";
            Global.Quit = "Quit";
            Global.Utility = "Utility";
            Global.Config = "Configuration";

            using StringReader strReader = new StringReader(Global.ReadFromZipfile(Global.FilenameDefaults));
            // The defaults file is read from the data archive, one line per language record.
            string? line = strReader.ReadLine();
            while (line != null)
            {
                string[] temp = line.Split('$');
                // Only rows with exactly 48 fields are used; any other row is logged and skipped,
                // so a row with one field more or less changes none of these values.
                if (temp.Length == 48)
                {
                    // A non-numeric id throws, which the outer catch logs, and the scan ends with
                    // earlier rows already applied. One row can match both ids when they are
                    // equal, and a later row with the same id overwrites an earlier one.
                    int language = Convert.ToInt32(temp[0]);
                    if (language == Global.ForeignLanguageID)
                    {
                        // Foreign side: the name, the three indefinite and three definite articles
                        // (male, female, neutral) and six pronouns, from fields 1 to 13.
                        Global.ForeignLanguage = temp[1];
                        Global.IndefiniteArticleMale = temp[2];
                        Global.IndefiniteArticleFemale = temp[3];
                        Global.IndefiniteArticleNeutral = temp[4];
                        Global.DefiniteArticleMale = temp[5];
                        Global.DefiniteArticleFemale = temp[6];
                        Global.DefiniteArticleNeutral = temp[7];
                        Global.Pronoun1 = temp[8];
                        Global.Pronoun2 = temp[9];
                        Global.Pronoun3 = temp[10];
                        Global.Pronoun4 = temp[11];
                        Global.Pronoun5 = temp[12];
                        Global.Pronoun6 = temp[13];
                    }
                    if (language == Global.LocalLanguageID)
                    {
                        // Local side: the name and the UI labels from fields 26 to 47. Fields 14
                        // to 25 are not read here.
                        Global.LocalLanguage = temp[1];
                        Global.Language = temp[26];
                        Global.Menu = temp[27];
                        Global.Introduction = temp[28];
                        Global.Next = temp[29];
                        Global.Check = temp[30];
                        Global.Good = temp[31];
                        Global.Wrong = temp[32];
                        Global.TheWord = temp[33];
                        Global.Translate = temp[34];
                        Global.SectionLevel = temp[35];
                        Global.Chapters = temp[36];
                        Global.Lessons = temp[37];
                        Global.Quit = temp[38];
                        Global.Utility = temp[39];
                        Global.Basic = temp[40];
                        Global.ManualDescription = temp[41];
                        Global.Config = temp[42];
                        Global.Send = temp[43];
                        Global.Subject = temp[44];
                        Global.Comment = temp[45];
                        Global.Error = temp[46];
                        Global.Information = temp[47];
                        Global.Play = "Play";
                    }
                }
                else DataFiles.WriteError(nameof(ReadDefaultData), $"Default wrong length {temp.Length}");
                line = strReader.ReadLine();
            }
        }
        catch (Exception e) { DataFiles.WriteError(nameof(ReadDefaultData), e.Message); }
    }

    public async Task ReadConfigData()
    {
        try
        {
            // Reset before parsing. In the wrong-shape case the ids and program type keep their
            // previous values.
            Global.DatabaseVersion = "unknown";
            string[] temp = Global.ReadFromZipfile(Global.FilenameConfig).Split('$');
            // The config is a single '$'-separated record, and its first and last fields are not
            // read. For example "0$1$2$3$abc$" splits into six fields, giving ProgramType 1, local
            // id 2, foreign id 3 and version "abc".
            if (temp.Length == 6)
            {
                Global.ProgramType = Convert.ToInt32(temp[1]);
                Global.LocalLanguageID = Convert.ToInt32(temp[2]);
                Global.ForeignLanguageID = Convert.ToInt32(temp[3]);
                Global.DatabaseVersion = temp[4];
            }
        }
        catch (Exception e) { DataFiles.WriteError(nameof(ReadConfigData), e.Message); }
    }

    public async Task ReadLessonsInGlobal(DataStoreLessons dataStoreLessons)
    {
        try
        {
            // Each lesson record's Id picks which Global field receives its local name; with
            // duplicate ids the last record wins.
            foreach (var s in await dataStoreLessons.GetItemsAsync(false))
            {
                switch (s.Id)
                {
                    case (int)Global.Modul.Explication: Global.LessonExplication = s.Local; break;
                    case (int)Global.Modul.Pronunciation: Global.LessonPronunciation = s.Local; break;
                    case (int)Global.Modul.Grammar: Global.LessonGrammar = s.Local; break;
                    case (int)Global.Modul.Dictionary: Global.LessonDictionary = s.Local; break;
                    case (int)Global.Modul.Verbs: Global.LessonVerbs = s.Local; break;
                    case (int)Global.Modul.Recognize: Global.LessonRecognize = s.Local; break;
                    case (int)Global.Modul.Sentence: Global.LessonSentence = s.Local; break;
                    case (int)Global.Modul.MakeSentence: Global.LessonMakeSentence = s.Local; break;
                    case (int)Global.Modul.Combine: Global.LessonCombine = s.Local; break;
                    // The case order does not matter; each lesson id maps to one field, and ids
                    // outside Global.Modul are ignored.
                    case (int)Global.Modul.VerbSentence: Global.LessonVerbSentence = s.Local; break;
                    case (int)Global.Modul.GrammarSentence: Global.LessonGrammarSentence = s.Local; break;
                    case (int)Global.Modul.Spelling: Global.LessonSpelling = s.Local; break;
                    case (int)Global.Modul.Story: Global.LessonStory = s.Local; break;
                }
            }
        }
        catch (Exception e) { DataFiles.WriteError(nameof(ReadLessonsInGlobal), e.Message); }
    }

    public async Task ReadTextInGlobal(DataStoreText dataStoreText)
    {
        try
        {
            foreach (var s in await dataStoreText.GetItemsAsync(false))
            {
                // Only records with PartId 1 feed the about page. If several exist the last one
                // wins, and with none the about fields keep their old values.
                if (s.PartId == 1)
                {
                    Global.AboutTitle = s.Title;
                    Global.AboutIntro = s.Content;
                    Global.AboutExtra = s.Extra;
                    Global.AboutButton = s.Button;
                }
            }
        }
        catch (Exception e) { DataFiles.WriteError(nameof(ReadTextInGlobal), e.Message); }
    }
    
    public async Task FillListDefaultData()
    {
        try
        {
            // Replaced before reading, so a failed read leaves an empty list rather than the
            // previous pairs, because the adds below run only after the whole file has been
            // scanned.
            Global.itemsDef = new List<ModelDictionary>();
            // These start empty, so a language with no matching row yields empty strings on its
            // side of each pair.
            string indefArtMale = "", indefArtFemale = "", indefArtNeut = "", 
                foreignPronoun1 = "", foreignPronoun2 = "", foreignPronoun3 = "",
                foreignPronoun4 = "", foreignPronoun5 = "", foreignPronoun6 = "";
            string defArtMale = "", defArtFemale = "", defArtNeut = "", 
                localPronoun1 = "", localPronoun2 = "", localPronoun3 = "",
                localPronoun4 = "", localPronoun5 = "", localPronoun6 = "";
            string localIndefArtMale = "", localIndefArtFemale = "", localIndefArtNeut = "",
                localDefArtMale = "", localDefArtFemale = "", localDefArtNeut = "";

            using StringReader strReader = new StringReader(Global.ReadFromZipfile(Global.FilenameDefaults));
            string? line = strReader.ReadLine();
            while (line != null)
            {
                string[] temp = line.Split('$');
                // The same 48 fields that ReadDefaultData expects.
                if (temp.Length == 48)
                {
                    // Rows are matched exactly as in ReadDefaultData, including a parse failure
                    // ending the scan.
                    int language = Convert.ToInt32(temp[0]);
                    if (language == Global.ForeignLanguageID)
                    {
                        indefArtMale = temp[2];
                        indefArtFemale = temp[3];
                        indefArtNeut = temp[4];
                        defArtMale = temp[5];
                        defArtFemale = temp[6];
                        defArtNeut = temp[7];
                        foreignPronoun1 = temp[8];
                        foreignPronoun2 = temp[9];
                        foreignPronoun3 = temp[10];
                        foreignPronoun4 = temp[11];
                        foreignPronoun5 = temp[12];
                        foreignPronoun6 = temp[13];
                    }
                    if (language == Global.LocalLanguageID)
                    {
                        // The same field positions as the foreign row, read from the local
                        // language's row, so each local value lines up with its foreign
                        // counterpart.
                        localIndefArtMale = temp[2];
                        localIndefArtFemale = temp[3];
                        localIndefArtNeut = temp[4];
                        localDefArtMale = temp[5];
                        localDefArtFemale = temp[6];
                        localDefArtNeut = temp[7];
                        localPronoun1 = temp[8];
                        localPronoun2 = temp[9];
                        localPronoun3 = temp[10];
                        localPronoun4 = temp[11];
                        localPronoun5 = temp[12];
                        localPronoun6 = temp[13];
                    }
                }
                else DataFiles.WriteError(nameof(FillListDefaultData), $"Default wrong length {temp.Length}");
                line = strReader.ReadLine();
            }
            
            // Twelve pairs in a fixed order: the indefinite articles male, female and neutral,
            // then the definite articles, then the six pronouns.
            AddItemDefData(localIndefArtMale, indefArtMale);
            AddItemDefData(localIndefArtFemale, indefArtFemale);
            AddItemDefData(localIndefArtNeut, indefArtNeut);
            AddItemDefData(localDefArtMale, defArtMale);
            AddItemDefData(localDefArtFemale, defArtFemale);
            AddItemDefData(localDefArtNeut, defArtNeut);
            AddItemDefData(localPronoun1, foreignPronoun1);
            AddItemDefData(localPronoun2, foreignPronoun2);
            AddItemDefData(localPronoun3, foreignPronoun3);
            AddItemDefData(localPronoun4, foreignPronoun4);
            AddItemDefData(localPronoun5, foreignPronoun5);
            AddItemDefData(localPronoun6, foreignPronoun6);
        }
        catch (Exception e) { DataFiles.WriteError(nameof(FillListDefaultData), e.Message); }
    }
    
    /// <summary>
    /// Appends one local–foreign pair to Global.itemsDef, which must already exist;
    /// FillListDefaultData creates it first. Id, level and chapter are left unset.
    /// </summary>
    public void AddItemDefData(string local, string foreign)
    {
        ModelDictionary def = new ModelDictionary();
        def.Local = local;
        def.Foreign = foreign;
        Global.itemsDef.Add(def);
    }
    
    /// <summary>
    /// Built from the level given to the constructor; for example, level 2 gives "Niveau 2".
    /// </summary>
    public string LevelDescription()
    {
        return $"Niveau {level}";
    }


}
