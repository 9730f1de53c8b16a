/*
 * Loads a multi-language phrase table from XML into per-language dictionaries, and holds NUnit
 * tests that audit the translations served by LanguageLookup. LanguageLookupInternal does all its
 * loading in the constructor: the first phrase element fixes the language list, and every later
 * phrase fills one dictionary per language, keyed by phrase ID. The tests read
 * LanguageLookup.PhraseIDs and Languages and compare GetTranslation results to flag characters the
 * reporting tool cannot render, tags whose texts match in every language, and empty strings under
 * a Czech UI culture. A longer test walks source folders to skip unused tags, then checks
 * translations left identical to English against an online translation page. A small interface at
 * the end declares a translation refresh hook.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Globalization;
using System.Threading;
using NUnit.Framework;
using System.Text.RegularExpressions;

namespace Selmetra.Thermography.SmartView.Base.Language
{
    public class LanguageLookupInternal
    {
        /// <summary>
        /// Outer key is the language element name, inner key is the phrase ID, and the value is
        /// that element's inner text.
        /// </summary>
        public Dictionary < string, Dictionary < string, string > >  translator = new Dictionary < string, Dictionary < string, string > > ();
        /// <summary>
        /// Phrase IDs in document order, with one entry per phrase element.
        /// </summary>
        public List < string >  phraseIDs = new List < string > ();
        /// <summary>
        /// Language element names taken from the first phrase only, in their order there.
        /// </summary>
        public List < string >  languages = new List < string > ();
        /// <summary>
        /// Maps each language to its own translation of the LANGUAGE_NAME_TAG phrase.
        /// </summary>
        public Dictionary < string, string > languageNames = new Dictionary < string, string > ();

        /// <summary>
        /// All four collections are filled before the constructor returns, and any load or parse
        /// exception propagates to the caller.
        /// </summary>
        public LanguageLookupInternal (string xmlFileToLoad)
        {
            LoadFromXml (xmlFileToLoad);
        }

        private void LoadFromXml (string xmlFileToLoad)
        {
            XmlDocument xmlDoc = new XmlDocument ();
            // With no resolver, external DTDs and entities named in the XML are not fetched.
            xmlDoc.XmlResolver = null;
            if (File.Exists (xmlFileToLoad) && !string.IsNullOrEmpty (xmlFileToLoad)) {
                xmlDoc.Load (xmlFileToLoad);
            }
            else {
                // When the file is absent, two embedded resource names are tried in turn; if
                // neither is embedded, Load receives a null stream.
                Stream fileStream = Assembly.GetExecutingAssembly ().GetManifestResourceStream ("Selmetra.Thermography.SmartView.Base.Language.LanguageLookup.xml");
                if (fileStream == null)
                    fileStream = Assembly.GetExecutingAssembly ().GetManifestResourceStream ("Selmetra.Thermography.Install.InstallApp.LanguageLookup.xml");

                xmlDoc.Load (fileStream);
            }

            bool isFirstPhrase = true;

            // ChildNodes[1] is the document's second top-level node, so the root element must come
            // right after one other node, such as the XML declaration.
            foreach (XmlNode phraseNode in xmlDoc.ChildNodes [1].ChildNodes) {
                // A comment between phrases is no phrase.
                if (phraseNode is XmlComment) continue;
                // get list of languages available from first phrase node

                if (isFirstPhrase) {

                    // Only the first phrase defines the languages; a language element that appears
                    // only in later phrases makes the translator lookup throw
                    // KeyNotFoundException.
                    foreach (XmlNode translationNode in phraseNode.ChildNodes)
                        if (! (translationNode as XmlComment  !=  null))  {
                            languages.Add (translationNode.Name);
                            // Dictionary.Add throws if the first phrase repeats a language
                            // element.
                            translator.Add (translationNode.Name,       new Dictionary < string, string > ());
                    }
                    isFirstPhrase = false;
                }

                // add phrase ID to list
                string phraseID = phraseNode.Attributes ["ID"].Value;
                // A duplicate ID is still added to this list, but the Add into a language
                // dictionary below throws for it.
                phraseIDs.Add (phraseID);

                // add language translation to dictionary
                foreach (XmlNode translationNode in phraseNode.ChildNodes) {
                    // Each non-comment child becomes the translation for that language, e.g.
                    // <de>Datei</de> under ID FILE stores translator["de"]["FILE"] = "Datei".
                    if (! (translationNode as XmlComment  !=  null))
                        translator  [translationNode.Name].Add (phraseID, translationNode.InnerText);
                }
            }

            // Every language must have a LANGUAGE_NAME_TAG phrase, or the indexer throws
            // KeyNotFoundException.
            foreach (string l in languages) {
                languageNames.Add (l, translator  [l]  ["LANGUAGE_NAME_TAG"]);
            }
        }  
    }

    [TestFixture]
    public class LanguageLookupFixture
    {
        #region check for issues with translated dictionary tags

        /// <summary>
        /// Any line written to results fails the test, and the failure message is tab-separated
        /// rows for a spreadsheet.
        /// </summary>
        [Test]
        public void AreThereReportingTranslationsThatHaveUnsupportedCharacters ()
        {
            // only for reporting tool, which can't render certain characters with in phrases
            
            LanguageLookup lookup = new LanguageLookup ();
            
            StringBuilder results = new StringBuilder ();

            foreach (String language in LanguageLookup.Languages) {
                foreach (String tag in (LanguageLookup.PhraseIDs)) {
                    
                    // t is the translation in the current language; the English text of the same
                    // tag decides below whether t is checked at all.
                    string t = lookup.GetTranslation (tag, language);

                    // Only tags whose English text contains an underscore are checked, so
                    // identifier-like texts keep to underscore-joined words.
                    if (lookup.GetTranslation (tag, "en").Contains ("_")) {

                        // A translation fails if it holds a space, a quote, any of the listed
                        // symbols or parentheses, or starts or ends with an underscore.
                        if (t.Contains (" ") || t.Contains ("'") || t.Contains ("’") || t.Contains ("º") || t.Contains ("･") || t.Contains ("’") || t.Contains ("-") || t.Contains ("(") || t.Contains (")") || t.Contains ("%") || t.StartsWith ("_") || t.EndsWith ("_") || t.Contains ("?")) {
                            if (results.Length == 0) {
                                results.AppendLine ("Copy and past into excell\r\ntag\ten\tLanguage\tcontains space\tshould be");
                            }     
                                                       
                             // Builds a suggested replacement by turning each listed character
                             // into an underscore, e.g. "Max (%)" becomes "Max___" after the
                             // replaces, "Max__" after the single "__" pass, and "Max" after
                             // trimming.
                             string modifiedTranslation = t;
                            modifiedTranslation = modifiedTranslation.Replace (" ", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("'", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("’", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("º", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("?", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("･", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("’", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("-", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("(", "_");
                            modifiedTranslation = modifiedTranslation.Replace (")", "_");
                            modifiedTranslation = modifiedTranslation.Replace ("%", "_");
                            // One Replace pass folds each non-overlapping pair, so three
                            // underscores in a row still leave two.
                            modifiedTranslation = modifiedTranslation.Replace ("__", "_");


                            modifiedTranslation = modifiedTranslation.TrimStart ("_".ToCharArray ());
                            modifiedTranslation = modifiedTranslation.TrimEnd ("_".ToCharArray ());                            
                            
                            // The columns are tag, English text, language, current translation and
                            // suggestion, so the placeholders are given out of order.
                            results.AppendLine (string.Format ("{0}\t{3}\t{1}\t{2}\t{4}", tag, language, lookup.GetTranslation (tag, language), lookup.GetTranslation (tag, "en"), modifiedTranslation));
                        }
                        
                    }
                }
            }

            Assert.IsEmpty (results.ToString ());
        }

        [Test]
        public void AreThereDuplicateTranslations ()
        {
            // Compares every ordered pair of distinct IDs, so each matching pair is reported
            // twice, once in each order.
            LanguageLookup lookup = new LanguageLookup ();

            StringBuilder results = new StringBuilder ();

            foreach (String tag in (LanguageLookup.PhraseIDs)) {
                // IDs containing "_TAG" are left out as both first and second member of a pair.
                if (!tag.Contains ("_TAG")) {
                    foreach (String tag2 in (LanguageLookup.PhraseIDs)) {
                        if (!tag2.Contains ("_TAG"))
                            if (tag != tag2) {
                                // The English match is a cheap first filter before every language
                                // is compared.
                                if (lookup.GetTranslation (tag, "en") == lookup.GetTranslation (tag2, "en")) {

                                    bool match = true;
                                    foreach (String language in (LanguageLookup.Languages)) {

                                        // A difference in any one language clears the pair, and
                                        // later languages are not checked.
                                        if (lookup.GetTranslation (tag2, language) != lookup.GetTranslation (tag, language)) {
                                            match = false;
                                            break;
                                        }                                            
                                    }

                                    if (match) {
                                        if (results.Length == 0) {
                                            results.AppendLine ("Copy and past into excell\r\nThese tags exactly match\r\ntag1\ttag2");

                                        }     

                                        results.AppendLine (string.Format ("{0}\t\t{1}", tag, tag2));    
                                    }
                                }
                            }
                    }
                }
            }

            Assert.IsEmpty (results.ToString ());
        }

        //this method should be used sparingly.  It is very time consuming

        [Test]
        public void AreThereTranslationsThatDontWorkUnderLocals ()
        {
            // check if locals are working
            Thread.CurrentThread.CurrentUICulture = new CultureInfo ("cs-CZ");
            // Prints CurrentCulture, while only CurrentUICulture was changed above.
            Console.WriteLine ("current culture " + Thread.CurrentThread.CurrentCulture.ToString ());

            foreach (string tag in (LanguageLookup.PhraseIDs)) {
                Console.WriteLine (string.Format ("{0}\t{1}", tag, LanguageLookup.GetString (tag)));

                // Stops at the first tag whose string is null or empty, naming it in the failure
                // message.
                if (string.IsNullOrEmpty (LanguageLookup.GetString (tag))) {
                    Assert.Fail (string.Format ("Translation not working for \r\n\t{0}", tag));
                }
            }
        }
       
        //---------------------------------------------------------
        //---------Method for finding duplicate translated phrases
        //---------------------------------------------------------
        [Test]
        public void AreThereDuplicateTranslationsWithenInAPhraseWithGoogleRecomendatoins ()
        {
           
                Console.WriteLine ("Starting");
                // Writes its findings to the console and asserts nothing, so this test passes
                // unless an exception escapes.
                LanguageLookup lookup = new LanguageLookup ();
                List<string> NoTransePhrases = new List<string>();
                int translationProblems = 0;
                
                
                //phrases to skip
                GetLanguageLookupKeys("D:\\PROJECTS\\SmartView3\\Software\\IrView\\Language\\LanguageLookup.Data.cs");
                // Tags are searched for in C# sources, and the phrase text itself in files ending
                // in Units.txt.
                string filter = "*.cs";
                string filterunits = "*Units.txt";
                
                // Tags in this list are never compared or reported, though the unused-phrase check
                // above still runs for them.
                NoTransePhrases.Add ("ABOUT_APP_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("ACTIVE_IMAGE_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("ADDRESS_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("APP_VERSION_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("COMPANY_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("COPYRIGHT_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("DELETE_MARKER_DO_NOT_TRANSLATE");
                NoTransePhrases.Add ("EDIT_MARKER_PROPERTIES_DO_NOT_TRANSLATE_ELL");
                NoTransePhrases.Add ("ADOBE_ACROBAT_PDF");
                NoTransePhrases.Add ("CELSIUS");
                NoTransePhrases.Add ("FAHRENHEIT"); 
                NoTransePhrases.Add ("KELVIN");
                NoTransePhrases.Add ("DEGREE_C");
                NoTransePhrases.Add ("DEGREE_F");
                NoTransePhrases.Add ("DEGREE_K");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_ALL_FILES");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_BMP_DIB");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_BMP_DIB_JPG_JPEG_JPE_JFIF_PNG_GIF_TIF_TIFF");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_CSV");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_GIF");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_HTM");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_IS2");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_ISW");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_JPG_JPE_JPEG_JFIF");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_PGM");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_RDF");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_RTF");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_TEXT_FILES");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_TIF_TIFF");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_XLS");
                NoTransePhrases.Add ("FILESPEC_FILTERSPEC_XML");
                NoTransePhrases.Add ("FILESPEC_DESCRIPTION_GIF");
                NoTransePhrases.Add ("FILESPEC_DESCRIPTION_JPEG_JPG_JPE_JPEG_JFIF");
                NoTransePhrases.Add ("FILESPEC_DESCRIPTION_PNG_PNG");
                NoTransePhrases.Add ("FILESPEC_DESCRIPTION_TIFF_TIF_TIFF");
                
                
                string pharse = string.Empty;
                string pharsecode = string.Empty;
                string EngTest = string.Empty;
                string filepath = string.Empty;
                string cleanString = string.Empty;
                // The per-phrase report strings are reset at the start of each tag so that nothing
                // carries over from the previous phrase.
                foreach (string tag in (LanguageLookup.PhraseIDs)) {
                    // WE NEED TO BLANK THESE VALUES
                    pharse = string.Empty;
                    pharsecode = string.Empty;
                    EngTest = string.Empty;
                    //get the english version of the phrase
                    pharse = LanguageLookup.GetString(tag);
                    // Ellipses, a parenthesised part and ampersands are removed from the text sent
                    // for translation.
                    cleanString = pharse.Replace("...", string.Empty);
                    if (cleanString.Contains("(") && cleanString.Contains(")"))
                    {
                       // Keeps the text before the first "(" and after the first ")", e.g. "Save
                       // (All) Now" becomes "Save " + " Now"; with more than one pair, the text
                       // after the second ")" is lost.
                       cleanString = cleanString.Split("(".ToCharArray())[0] + cleanString.Split(")".ToCharArray())[1];
                    }
                    cleanString = cleanString.Replace("&", string.Empty);
                    // Each returned value is "line<TAB>file" for the first hit, or empty when no
                    // file matches.
                    filepath = FileThatUsesThisPhrase(tag, "D:\\PROJECTS\\SmartView3\\Software\\IrView", filter);
                    if (string.IsNullOrEmpty(filepath))
                    {
                        filepath = FileThatUsesThisPhrase(pharse, "D:\\PROJECTS\\SmartView3\\Software\\IrView",filterunits);
                    }

                    //if file can not be found, probibly not used, lets skip
                    if ((string.IsNullOrEmpty(filepath)))
                    {
                        // A tag found in neither kind of file is reported as unused and gets no
                        // language checks.
                        Console.WriteLine (string.Format ("Unused Phrase:\r\n\t{0}\r\n", tag));
                        continue;
                    }

                    //Stop phrases rendering if its set to do not translate
                    if (NoTransePhrases.Contains(tag))
                    {
                        continue;
                    }

                    //Loop to find languages to translate

                    #region LANGUAGE_ID_3 LangLoop
                    translationProblems = 0;
                    // English is skipped as the reference language, and translationProblems counts
                    // the languages still identical to English.
                    foreach (string lang in (LanguageLookup.Languages))
                    {
                        // stop engliush word if they sare the same
                        if (lang == "en")
                        {
                            continue;
                        }
                        // The translation is compared with the text returned by GetString, not
                        // with the "en" entry.
                        string TestString = lookup.GetTranslation(tag, lang);
                        string googleTranslation = string.Empty;

                        //use google translation API
                        if (TestString == pharse)
                        {
                            try
                            {
                                // Any network or parsing failure is swallowed, leaving
                                // googleTranslation empty, so the language counts as a problem.
                                googleTranslation = TranslateText(cleanString, "en|" + lang);
                            }
                            catch { }
                            
                            if (googleTranslation == TestString)
                            {
                                continue;
                            }
                            translationProblems++;
                            //Console tag and original English word
                            if (string.IsNullOrEmpty(pharsecode))
                            {
                                // The header with tag, file hit and reference text is written only
                                // before the first problem line of a phrase.
                                pharsecode += string.Format("+======{0}\r\n", tag);
                                pharsecode += string.Format("+======{0}\r\n", filepath);
                                pharsecode += string.Format("+---------------[duplicates of english]----------------\r\n");
                                pharsecode += string.Format("+---[{0}]--->>{1}<<\r\n", "en", pharse);
                                pharsecode += string.Format("+------------------------------------------------------\r\n");
                            }
                            pharsecode += string.Format("+---[{0}]--->>{1}<<----------->>{2}<<\r\n", lang, TestString,googleTranslation);
                        }
                        //Non problem phrases
                        else
                        {
                            // Languages that differ from the reference are collected separately
                            // and only printed next to a problem block.
                            if (string.IsNullOrEmpty(EngTest))
                            {
                                EngTest += string.Format("+\r\n+\r\n+---------------[different than english]----------------\r\n");

                            }
                            EngTest += string.Format("+---[{0}]--->>{1}<<\r\n", lang, TestString);
                        }
                        // Whenever the count stands at exactly 15 after a language, the block is
                        // cleared, so it is printed only if a later language adds another problem
                        // line.
                        if (translationProblems == 15)
                        {
                            pharsecode = string.Empty;
                        }
                       
                    }

                #endregion
                    // Only phrases with a non-empty problem block are printed, each followed by
                    // its differing languages.
                    if (!string.IsNullOrEmpty(pharsecode))
                    {
                        Console.Write (pharsecode);
                        Console.WriteLine(EngTest);
                    }
                    

                }//end of par
                Console.WriteLine("done");
            
        
        }//Find problems

        //---------------------------------------------
        //----Method for generating list of index keys
        //---------------------------------------------
        public Dictionary<string, string> GetLanguageLookupKeys(string file)
        { 
            //get languaged lookup keys
            Dictionary<string,string> Keys = new Dictionary<string, string>();
            // Takes the first quoted text as the key and the fourth space-separated token as the
            // value, e.g. `public const string OPEN = "OPEN_FILE";` gives key OPEN_FILE and value
            // OPEN.
            string searchstring = "public const string ";
            foreach (string ln in File.ReadAllLines(file))
            {
                if (ln.Contains(searchstring))
                {
                    // Tag name | English Translation
                    Keys.Add(ln.Split("\"".ToCharArray())[1], ln.Split(" ".ToCharArray())[3]); 
                 
                }
            }
            // Dictionary.Add throws ArgumentException if the same quoted text appears on two
            // matching lines.
            return Keys;
        }

        //---------------------------------------------
        //--------Method for finding folder path for phrases
        //---------------------------------------------


        /// <summary>
        /// Find the first file that contains the phraseToFindInFiles starting from the rootDirPath directory. Not case sensitive.
        /// </summary>
        /// <param name="phraseToFindInFiles">Tag or string we are seaching the directories for</param>
        /// <param name="rootDirPath">Directory starting path, ex D\folder</param>
        /// <param name="filter">Filters out file types to only ones specified</param>
        /// <returns>The path, file and line number of the first occurance of phraseToFindInFiles.</returns>
        public static string FileThatUsesThisPhrase(string phraseToFindInFiles, string rootDirPath, string filter)
        {
            // The search is depth first: all matching files of a folder are read before any
            // subfolder, and the first hit ends the search.
            string occurrence = string.Empty;
            var directoryInfo = new DirectoryInfo(rootDirPath);
            foreach (var fileInfo in directoryInfo.GetFiles(filter))
            {
                //Do not search within the following files because the tag will always exist in these files which will return a false positive.

                if (!fileInfo.FullName.Contains("LanguageLookup.cs") && !fileInfo.FullName.Contains("LanguageLookup.Data.cs") &&
                    !fileInfo.FullName.Contains("LanguageLookup.xml") && !fileInfo.FullName.Contains("LanguageLookupFixture.cs"))
                {
                    var lineCount = 0;
                    foreach (var line in File.ReadAllLines(fileInfo.FullName))
                    {
                        lineCount++;
                        // string.Contains is an ordinal, case-sensitive match.
                        if (line.Contains(phraseToFindInFiles))
                        {
                            // The line number counts from 1, and the file part is the FileInfo's
                            // string form.
                            occurrence = string.Format("{0}\t{1}", lineCount, fileInfo);
                            return occurrence;
                        }
                    }
                }

            }

            // Only reached with occurrence still empty, since every hit above returns at once.
            if (string.IsNullOrEmpty(occurrence))
            {
                // check the sub folders
                foreach (var subDir in directoryInfo.GetDirectories())
                {
                    // Subfolders are searched in the order GetDirectories returns them, and the
                    // first non-empty result is returned.
                    occurrence = FileThatUsesThisPhrase(phraseToFindInFiles, subDir.FullName, filter);
                    if (!string.IsNullOrEmpty(occurrence))
                    {
                        return occurrence;
                    }
                }
            }
            // Empty when neither this folder nor any subfolder holds the phrase.
            return occurrence;
        }

        //--------------------------------------------
        //-----Get Google translation
        //-------------------------------------------
        //---Method for finding Google Translation
        
        public static string TranslateText(string input, string languagePair)
        {
            // Uses UTF-8 to decode the response.
            return TranslateText(input, languagePair, Encoding.UTF8);
        }



        public static string TranslateText(string input, string languagePair, Encoding encoding)
        {
            // The whole text is escaped for the query; a space becomes %20.
            input = Uri.EscapeDataString(input);
            // languagePair is inserted without escaping and has the form "en|de", as built in the
            // test.
            string url = String.Format("http://www.google.com/translate_t?hl=en&ie=UTF16&text={0}&langpair={1}", input, languagePair);
            string result = string.Empty;

            using (var webClient = new WebClient())
            {
                webClient.Encoding = encoding;
                // Network or HTTP failures throw out of this method.
                result = webClient.DownloadString(url);
            }
            
            // The lookarounds keep only the text between the result_box div's opening tag and the
            // next </div>, with no tags.
            Match match = Regex.Match(result,@"(?<=<div id=result_box dir=""ltr"">)(.*?)(?=</div>)");

            if (match.Success)
                result = match.Value;

            return result;
        }               
            
        #endregion

    }
    
    /// <summary>
    /// Declares a single method, UpdateTranslations, which takes a boolean flag named
    /// updateDynamicData.
    /// </summary>
    public interface IUpdateableTranslation
    {
        void UpdateTranslations (bool updateDynamicData);
    }
}
