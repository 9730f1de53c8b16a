/*
 * Keeps the app's small local files: an error log that the other services append to, a user
 * settings file of newline-separated values, a '$'-separated list of deleted item ids and a sample
 * grammar file. Each file access is wrapped in a try, so a missing or unreadable file doesn't
 * reach the caller. Failures go to the debug output, or to the error log for the deleted-items
 * pair. ReadSetting and SaveSetting share Global.User, and ReadDeletedItems reads back the format
 * that SaveDeletedItems writes.
 */
using System.Diagnostics;
using System.Reflection;
using Language.Model;

namespace Language.Services;

public class DataFiles
{
    /// <summary>
    /// Appends one line made of the day-month, the short time, the caller's name and the message. A
    /// failure here only reaches the debug output, so logging never throws into the code that is
    /// reporting an error.
    /// </summary>
    public static void WriteError(string functionname, string error)
    {
        try
        {
            string filename = Global.FilenameError;
            string text = $"{DateTime.Now.Day}-{DateTime.Now.Month} {DateTime.Now.ToShortTimeString()} {functionname} {error}\n";
            File.AppendAllText(filename, text);
        }
        catch (Exception e) { Debug.WriteLine(e.Message); }
    }

    public static string ReadSetting()
    {
        Global.User = new ModelUser();
        // Fallback used when the file can't be read. It splits into five parts, so the length
        // check below passes and the user gets id 0.
        string text = "0\nme\nemail\nnl\n";
        string filename = Global.FilenameUserConfig;
        try
        {
            text = File.ReadAllText(filename);
        }
        catch (Exception e) { Debug.WriteLine(e.Message); }
        string[] textSplit = text.Split('\n');
        // Only the first four lines are applied; the later lines that SaveSetting writes stay in
        // the returned text. An empty first line is taken as id 0.
        if (textSplit.Length >= 4)
        {
            if (string.IsNullOrEmpty(textSplit[0]))
                textSplit[0] = "0";
            Global.User.Id = Convert.ToInt32(textSplit[0]);
            Global.User.Name = textSplit[1];
            Global.User.Email = textSplit[2];
            Global.User.Country = textSplit[3];
        }
        return text;
    }

    public static void SaveSetting()
    {
        try
        {
            string text = $"{Global.User.Id}\n{Global.User.Name}\n{Global.User.Email}\n{Global.User.Country}\n{Global.User.LastLevel}\n{Global.User.LastChapter}\n\n";
            string filename = Global.FilenameUserConfig;
            File.WriteAllText(filename, text);
        }
        catch (Exception e) { Debug.WriteLine(e.Message); }
    }

    public void MakeGrammarFile()
    //    Level Chapter $ Title $ Main $ Second
    {
        try
        {
            string text = "1$1$Frans, let op de uitspraak$Bien\n";
            text += "1$2$Mannelijke en vrouwlijke woorden#Mannelijke woorden beginnen met le of un#Vrouwlijke woorden beginnen met la of une.$Quand nous sommes f\n";
            text += "1$3$Etenr$Cafe avec sucre et lait\n";
            text += "1$4$De belangrijke werkwoorden zijn en hebben, wat is beter$Je\tvoudrois#tu\tviandre#nous francais\n";
            text += "1$5$Ik wil een stokbrood$Je voudrai un bagette\n";
            text += "1$6$De man en de vrouw hebben drie kinderen$L'homme et la femme ont trois enfants\n";
            text += "1$7$Bij de bakker koopt men brood, bij de slager koopt men vlees$L'homme et la femme ont trois enfants";
            string filename = Global.FilenameGrammar;
            File.WriteAllText(filename, text);
        }
        catch (Exception e) { Debug.WriteLine(e.Message); }
    }
    
    public static List<int> ReadDeletedItems()
    {
        List<int> delItems = new();
        try
        {
            // A trailing '$' leaves an empty last part, which is skipped, so "4$9$" gives [4, 9].
            // A bad number or a missing file logs an error and returns what was parsed so far.
            string[] temp = File.ReadAllText(Global.FilenameDeleted).Split('$');
            foreach (string item in temp)
                if (!string.IsNullOrEmpty(item))
                    delItems.Add(Convert.ToInt32(item));
        }
        catch (Exception e) { WriteError(MethodBase.GetCurrentMethod().Name, e.Message); }
        return delItems;
    }

    public static async Task SaveDeletedItems(List<int> delItems)
    {
        try
        {
            string filename = Global.FilenameDeleted;
            string text = "";
            foreach (int item in delItems)
                text += $"{item}$";
            File.WriteAllText(filename, text);
        }
        catch (Exception e) { WriteError(MethodBase.GetCurrentMethod().Name, e.Message); }
    }

}
