/*
 * Static state shared across the app: selected languages, level and chapter, interface strings,
 * the user and the theme, plus fixed data file names that are looked up inside archives in the
 * document folder. Data entries come from language.zip and sound entries from sounds.zip; both are
 * turned back into plain bytes by XOR with a key built by ConvertPassword, and text entries then
 * become UTF-8 strings. Archive and error-file paths are built from DocumentFolderName, which
 * starts empty, so it must be set before the first read. Helpers also grade typed answers and pick
 * distinct random indexes. Failures are logged through DataFiles.WriteError and answered with
 * empty or default results.
 */
namespace Language.Services;

using Language.Model;
using Microsoft.Maui.ApplicationModel;
using Plugin.Maui.Audio;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;

public class Global
{
    /// <summary>
    /// Both folder names start as empty strings and are read back through DocumentFolder and
    /// DownloadFolder.
    /// </summary>
    public static string? DocumentFolderName = "";
    public static string? DownloadFolderName = "";
    /// <summary>
    /// Values start at 1, so a default of 0 matches no member.
    /// </summary>
    public enum Manual
    {
        Intro = 1,
        Purpose = 2,
        Sponsor = 3,
        Instruction = 4,
        Comment = 5
    }
    /// <summary>
    /// Members are numbered explicitly from 1 to 13, so 0 is not a module.
    /// </summary>
    public enum Modul
    {
        Explication = 1,
        Pronunciation = 2,
        Grammar = 3,
        Dictionary = 4,
        Verbs = 5,
        Recognize = 6,
        Sentence = 7,
        MakeSentence = 8,
        Combine = 9,
        GrammarSentence = 10,
        VerbSentence = 11,
        Spelling = 12,
        Story = 13
    }
    /// <summary>
    /// ProgramType values: the basic course is 2, as AppShell shows.
    /// </summary>
    public static class Type
    {
        public const int Basic = 2;
    }
    private readonly IAudioManager? audioManager;
    public static string? ProgramVersion { get; set; }
    public static string? DatabaseVersion { get; set; }
    /// <summary>
    /// Starts at 0, which is not Type.Basic (2), so nothing counts as the basic course until this
    /// is set.
    /// </summary>
    public static int ProgramType { get; set; } = 0;
    public static int LocalLanguageID { get; set; }
    public static int ForeignLanguageID { get; set; }
    /// <summary>
    /// Built once during static initialisation from LanguageStore; the list is shared by every user
    /// of Global.
    /// </summary>
    public static List<ModelLanguage> Languages = LanguageStore.Store();
    public static string? LocalLanguage { get; set; }
    public static string? ForeignLanguage { get; set; }
    public static int Level { get; set; }
    public static int Chapter { get; set; }
    public static string? IndefiniteArticleMale { get; set; }
    public static string? IndefiniteArticleFemale { get; set; }
    public static string? IndefiniteArticleNeutral { get; set; }
    public static string? DefiniteArticleMale { get; set; }
    public static string? DefiniteArticleFemale { get; set; }
    public static string? DefiniteArticleNeutral { get; set; }
    public static string? Pronoun1 { get; set; }
    public static string? Pronoun2 { get; set; }
    public static string? Pronoun3 { get; set; }
    public static string? Pronoun4 { get; set; }
    public static string? Pronoun5 { get; set; }
    public static string? Pronoun6 { get; set; }
    public static string? LessonExplication { get; set; }
    public static string? LessonPronunciation { get; set; }
    public static string? LessonGrammar { get; set; }
    public static string? LessonDictionary { get; set; }
    public static string? LessonVerbs { get; set; }
    public static string? LessonRecognize { get; set; }
    public static string? LessonSentence { get; set; }
    public static string? LessonMakeSentence { get; set; }
    public static string? LessonCombine { get; set; }
    public static string? LessonVerbSentence { get; set; }
    public static string? LessonGrammarSentence { get; set; }
    public static string? LessonSpelling { get; set; }
    public static string? LessonStory { get; set; }
    public static string? Language { get; set; }
    public static string? Menu { get; set; }
    public static string? Introduction { get; set; }
    public static string? Next { get; set; }
    public static string? Check { get; set; }
    public static string? Good { get; set; }
    public static string? Wrong { get; set; }
    public static string? TheWord { get; set; }
    public static string? Translate { get; set; }
    public static string? Play { get; set; }
    public static string? SectionLevel { get; set; }
    public static string? Chapters { get; set; }
    public static string? Lessons { get; set; }
    public static string? Quit { get; set; }
    public static string? Utility { get; set; }
    public static string? AboutTitle { get; set; }
    public static string? AboutIntro { get; set; }
    public static string? AboutExtra { get; set; }
    public static string? AboutButton { get; set; }
    public static string? Basic { get; set; }
    public static string? ManualDescription { get; set; }
    public static string? Config { get; set; }
    public static string? Send { get; set; }
    public static string? Subject { get; set; }
    public static string? Comment { get; set; }
    public static string? Error { get; set; }
    public static string? Information { get; set; }
    public static List<ModelDictionary>? itemsVerb { get; set; }
    public static List<ModelDictionary>? itemsDef { get; set; }
    public static string DocumentFolder
    {
        get
        {
            return DocumentFolderName!;
        }
    }
    public static string DownloadFolder
    {
        get
        {
            return DownloadFolderName!;
        }
    }
    public static string FilenameGrammar { get { return "grammar.txt"; } }
    public static string FilenameGrammarSentence { get { return "grammarsentence.txt"; } }
    public static string FilenameGrammarTable { get { return "grammartable.txt"; } }
    public static string FilenameChapters { get { return "chapters.txt"; } }
    public static string FilenameDictionary { get { return "language.txt"; } }
    public static string FilenameLesson { get { return "lessons.txt"; } }
    public static string FilenameLessonVerb { get { return "lessonverb.txt"; } }
    public static string FilenameDefaults { get { return "defaults.txt"; } }
    public static string FilenameConfig { get { return "config.txt"; } }
    public static string FilenameMenu { get { return "menu.txt"; } }
    public static string FilenamePronunciation { get { return "pronunciation.txt"; } }
    public static string FilenameVerbs { get { return "verbs.txt"; } }
    public static string FilenameVerbSentence { get { return "verbsentence.txt"; } }
    public static string FilenameSentence { get { return "sentences.txt"; } }
    public static string FilenameStory { get { return "stories.txt"; } }
    public static string FilenameTexts { get { return "text.txt"; } }
    public static string FilenameBasic { get { return "basic.txt"; } }
    /// <summary>
    /// Unlike the archive entry names above, these three are full paths in the document folder; the
    /// user config has the same file name as FilenameConfig but is combined with DocumentFolder.
    /// </summary>
    public static string FilenameError { get { return Path.Combine(DocumentFolder, "error.txt"); } }
    public static string FilenameUserConfig { get { return Path.Combine(DocumentFolder, "config.txt"); } }
    public static string FilenameDeleted { get { return Path.Combine(DocumentFolderName!, "deleted.txt"); } }
    public static ModelUser? User { get; set; }
    public static AppTheme ApplicationTheme { get; set; }
    /// <summary>
    /// Grades an answer against the expected word: 3 when the word is null or empty, 0 for a
    /// case-insensitive exact match, 1 when it matches only after accents are stripped, otherwise
    /// 2. For example, word "cafe" with answer "Café" lowers to "café", then é becomes e, and the
    /// result is 1. Only the answer is stripped, so word "café" with answer "cafe" gives 2.
    /// </summary>
    public static int CheckStrings(string? Word, string? Answer)
    {
        int rc = 0;
        try
        {
            if (string.IsNullOrEmpty(Word))
                return 3;
            // A null answer counts as empty, and since Word is not empty here, it ends with 2.
            Answer = (Answer ?? string.Empty).ToLower();
            Word = Word.ToLower();
            if (Answer == Word) return 0;

            string answerWithoutAccents = Answer
                                            .Replace("à", "a")
                                            .Replace("è", "e")
                                            .Replace("é", "e")
                                            .Replace("ë", "e")
                                            .Replace("ê", "e")
                                            .Replace("ï", "i")
                                            .Replace("ö", "o")
                                            .Replace("ù", "u")
                                            .Replace("ñ", "n")
                                            .Replace("œ", "oe");
            if (answerWithoutAccents == Word) return 1;


            rc = 2;
        }
        catch (Exception e)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod()!.Name, e.Message);
        }
        return rc;
    }
    public static void PlayFromZipfile(string name, bool wait)
    {
        try
        {
        }
        catch (Exception e)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod()!.Name, e.Message);
        }
    }
    /// <summary>
    /// Looks up a sound entry by exact name in sounds.zip, XOR-decodes its bytes with the shared
    /// key and returns them in a new MemoryStream positioned at 0. A missing entry or any error
    /// gives an empty stream, never null.
    /// </summary>
    public static Stream ReturnStream(string word)
    {
        MemoryStream returnValue = new();
        try
        {
            string PW = PasswordCode();
            using (ZipArchive archive = ZipFile.Open(DocumentFolder + "/sounds.zip", ZipArchiveMode.Read))
            {
                ZipArchiveEntry? zipEntry = archive.GetEntry(word);
                if (zipEntry != null)
                {

                    // Only BaseStream is read; disposing the StreamReader also disposes the entry
                    // stream.
                    using (StreamReader stream = new(zipEntry.Open()))
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            stream.BaseStream.CopyTo(ms);
                            returnValue = new MemoryStream(XorItToByte(PW, ms.ToArray()));
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod()!.Name, e.Message);
        }

        return returnValue;
    }
    /// <summary>
    /// Follows the same steps as ReturnStream but against language.zip: reads the whole entry,
    /// XOR-decodes it and converts the bytes to text as UTF-8. A missing entry or any failure
    /// returns an empty string, which the data stores read as a file with no lines.
    /// </summary>
    public static string ReadFromZipfile(string name)
    {
        string returnValue = "";
        try
        {
            string PW = PasswordCode();
            using (ZipArchive archive = ZipFile.Open(DocumentFolder + "/language.zip", ZipArchiveMode.Read))
            {
                ZipArchiveEntry? zipEntry = archive.GetEntry(name);
                if (zipEntry != null)
                {

                    using (StreamReader stream = new(zipEntry.Open()))
                    {
                        using MemoryStream ms = new();
                        stream.BaseStream.CopyTo(ms);
                        returnValue = Encoding.UTF8.GetString(XorItToByte(PW, ms.ToArray()));
                    }
                }
            }
        }
        catch (Exception e)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod()!.Name, e.Message);
        }

        return returnValue;
    }
    /// <summary>
    /// Returns MaxNew distinct indexes in the range 0 to MaxArray-1 in random order, with MaxNew
    /// capped at MaxArray. For example, MaxArray 5 and MaxNew 3 could give [4, 0, 2]; MaxArray 2
    /// and MaxNew 5 caps to two values, which are 0 and 1 in either order.
    /// </summary>
    public static int[] RandomItems(int MaxArray, int MaxNew)
    {
        Random random = new();
        if (MaxNew > MaxArray) MaxNew = MaxArray;
        int[] returnValue = new int[MaxNew];
        // Slots start at -1 so that no real index looks already used before it is drawn.
        for (int i = 0; i < MaxNew; i++) returnValue[i] = -1;
        for (int i = 0; i < MaxNew; i++)
        {
            int drawn;
            bool alreadyUsed;
            do
            {
                alreadyUsed = false;
                drawn = random.Next(0, MaxArray);
                // Each draw is checked against every slot and redrawn until it is new; when MaxNew
                // equals MaxArray, the last draws keep retrying until they hit the few values
                // still unused.
                for (int j = 0; j < MaxNew; j++)
                    if (returnValue[j] == drawn)
                        alreadyUsed = true;
            } while (alreadyUsed);
            returnValue[i] = drawn;
        }
        return returnValue;
    }
    /// <summary>
    /// Builds the XOR key from a fixed string on each call, by passing it through ConvertPassword
    /// with docode false.
    /// </summary>
    private static string PasswordCode()
    {
        return ConvertPassword("xgoq3dpo:43incrsvf4kogy24km41l", false);
    }
    /// <summary>
    /// Reverses the string and shifts each character by one code point: down when docode is false
    /// and up when it is true, so each direction undoes the other. For example, "bcd" with false
    /// reverses to "dcb" and becomes "cba"; "cba" with true reverses to "abc" and becomes "bcd".
    /// </summary>
    public static string ConvertPassword(string input, bool docode = false)
    {
        int Len = input.Length;
        int Plus = docode ? 1 : -1;
        char[] Char = new char[Len];
        for (int i = 0; i < Len; i++)
        {
            Char[i] = (char)(input[Len - i - 1] + Plus);
        }
        return new string(Char);
    }
    /// <summary>
    /// XORs each byte with the key character at the same index modulo the key length, so the key
    /// repeats; with a three-character key, index 3 uses key[0] again. The result is cast to char,
    /// so a key character above 255 keeps its high bits.
    /// </summary>
    public static char[] XorItToChar(string key, byte[] input)
    {
        char[] output = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
            output[i] = (char)(input[i] ^ key[i % key.Length]);
        return output;
    }
    /// <summary>
    /// Uses the same repeating-key XOR as XorItToChar, but truncates each result to a byte;
    /// applying it twice with the same key returns the original bytes.
    /// </summary>
    public static byte[] XorItToByte(string key, byte[] input)
    {
        byte[] output = new byte[input.Length];
        for (int i = 0; i < input.Length; i++)
            output[i] = (byte)(input[i] ^ key[i % key.Length]);
        return output;
    }
}
