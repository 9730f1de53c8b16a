/*
 * Backs a utility page that reports on, copies and deletes files in the download and document
 * folders named by Global. All output goes into the observable Information text, with lines
 * separated by <br> markup. Most commands catch exceptions and show the message in an alert on the
 * main page, leaving Information as it was last set. Private test helpers show app and folder
 * details, write and download sample files, play sounds from a zip, request storage and media
 * permissions, and run XOR encoding through Global.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.IO;
using Language.Services;
using System.Text;
using Microsoft.Maui.Storage;
using System;
namespace Language.ViewModel;

public partial class UtilityViewModel : BaseViewModel
{
    /// <summary>
    /// The ObservableProperty attribute generates the public Information property from this field,
    /// and every method reports its results by assigning to that property.
    /// </summary>
    [ObservableProperty] private string information;
    public UtilityViewModel()
    {
        // Before any command runs, the text shows the platform labels and the two folder paths.
        Information = " MAUI <br>";
        Information += " ANDROID <br>";
        Information += "Download: " + Global.DownloadFolder;
        Information += "<br>Document: " + Global.DocumentFolder;
    }
    [RelayCommand]
    void ExecuteDirectory()
    {
        try
        {
            // The text is cleared first, so each listing replaces earlier output instead of adding
            // to it.
            Information = "";
            Information += DirectoryData(Global.DownloadFolder);
            Information += DirectoryData(Global.DocumentFolder);
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
    }
    /// <summary>
    /// Returns a header with the folder path, then one line for each file path from
    /// Directory.GetFiles. Only top-level files are listed, not subfolders. If reading fails, the
    /// alert is raised here and the text built so far is returned. For a missing folder that is
    /// just the header, so the caller still appends something.
    /// </summary>
    string DirectoryData(string path)
    {
        string inf = "";
        try
        {
            inf += "Folder:<br>" + path + "<br>Content:<br>";
            var list = Directory.GetFiles(path);
            foreach (var e in list)
            {
                inf += e + "<br>";
            }
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
        return inf;
    }
    [RelayCommand]
    void CopyFiles()
    {
        try
        {
            // Only these two files are copied. Any other file in the download folder is left
            // alone.
            string[] files = { "language.zip", "sounds.zip" };
            string inf = "";
            string srcFolder = Global.DownloadFolder;
            string destFolder = Global.DocumentFolder;
            foreach (var file in files)
            {
                // The source path is joined without a separator, so DownloadFolder must already
                // end with one. The destination path adds "/" itself. For example, "/dl/" gives
                // "/dl/language.zip".
                string srcPath = srcFolder + file;
                string destPath = destFolder + "/" + file;
                inf += srcPath + " => " + destPath + "<br>";
                // Passing true overwrites any existing copy. If the second copy fails, the first
                // file stays copied but Information is not updated, because it is assigned only
                // after the loop.
                System.IO.File.Copy(srcPath, destPath, true);
            }
            Information = inf;
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
    }

    [RelayCommand]
    void ExecuteDeleteFiles()
    {
        string inf = "Deleting<br>";
        try
        {
            // The download folder is cleared before the document folder. An exception in the
            // first skips the second and is shown in an alert.
            inf += DeleteFiles(Global.DownloadFolder);
            inf += DeleteFiles(Global.DocumentFolder);
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
        // Shows the folders cleared, also when a later one failed.
        Information = inf;
    }
    /// <summary>
    /// Deletes every top-level file and adds each path after its delete succeeds, so the text lists
    /// only files that are really gone. Exceptions are not caught here; they reach the caller.
    /// </summary>
    string DeleteFiles(string FolderPath)
    {
        string result = FolderPath + "<br>";
        var files = Directory.GetFiles(FolderPath);
        foreach (var file in files)
        {
            File.Delete(file);
            result += file + "<br>";
        }
        return result;
    }
    [RelayCommand]
    void ExecuteTest()
    {
        // TestWriteFile sets Information to an empty string, and TestInformation then replaces it
        // with app details. There is no catch here, so a write failure leaves this command before
        // the details are gathered.
        TestWriteFile();
        TestInformation();
    }
    void TestWriteFile()
    {
        string inf = "";
        string FolderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        var path = Path.Combine(FolderPath, "text.txt");
        // WriteAllText creates text.txt in local application data or replaces its contents.
        File.WriteAllText(path, "Een kleine test");
        Information = inf;
    }
    void TestShowError()
    {
        string inf = "";
        // The file named by Global.FilenameError is read whole. If it is missing, the exception
        // reaches the caller because nothing catches it here.
        inf = File.ReadAllText(Global.FilenameError);
        Information = inf;
    }

    void TestDownLoad()
    {
        string inf = "";
        using (var webClient = new System.Net.WebClient())
        {
            var path = Path.Combine(Global.DocumentFolder, "text.txt");
            // The downloaded page is saved as text.txt in the document folder, overwriting an
            // earlier file, and then shown. Any network or write failure propagates from this
            // method.
            webClient.DownloadFile("http://www.sample-host.example/notready.html", path);
            inf = File.ReadAllText(path);
        }
        Information = inf;
    }
    void TestPlayMoreSound()
    {
        try
        {
            // The three entries are played in this order. If one fails, the remaining ones are
            // skipped and the alert is shown.
            Global.PlayFromZipfile("ce matin.wav", true);
            Global.PlayFromZipfile("manger.wav", true);
            Global.PlayFromZipfile("le petit pain.wav", true);
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
    }
    async Task TestPerInfo()
    {

        // Each of the three permissions is requested only when its current status is not Granted,
        // one after another.
        if (await Permissions.CheckStatusAsync<Permissions.StorageRead>() != PermissionStatus.Granted)
        {
            var models = await Permissions.RequestAsync<Permissions.StorageRead>();
        }
        if (await Permissions.CheckStatusAsync<Permissions.StorageWrite>() != PermissionStatus.Granted)
        {
            var models = await Permissions.RequestAsync<Permissions.StorageWrite>();
        }
        if (await Permissions.CheckStatusAsync<Permissions.Media>() != PermissionStatus.Granted)
        {
            var mod = await Permissions.RequestAsync<Permissions.Media>();
        }
    }
    void TestInformation()
    {
        string inf = "";
        try
        {
            inf += "name " + AppInfo.Current.Name + "<br>";
            inf += "package " + AppInfo.Current.PackageName + "<br>";
            inf += "version " + AppInfo.Current.VersionString + "<br>";
            inf += "build " + AppInfo.Current.BuildString + "<br>";
            // GetFolderPath returns an empty string for a special folder that the platform does
            // not define, so some labels may be followed by nothing.
            inf += "ApplCad " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "<br>";
            inf += "AppDat " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "<br>";
            inf += "Doc " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "<br>";
            inf += "LAD " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "<br>";

            inf += "ComDoc " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + "<br>";
            inf += "Local " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "<br>";
            inf += "Res " + System.Environment.GetFolderPath(System.Environment.SpecialFolder.Resources) + "<br>";

            inf += "AppDatDir " + Microsoft.Maui.Storage.FileSystem.Current.AppDataDirectory + "<br>";
            inf += string.Format("System: {0}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System)) + "<br>";
            inf += string.Format("Comdoc: {0}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments)) + "<br>";
            inf += string.Format("Mysic: {0}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic)) + "<br>";
            inf += "Cache " + Microsoft.Maui.Storage.FileSystem.Current.CacheDirectory + "<br><br>";
            Information = inf;
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
    }
    void TestEncrypt()
    {
        string key1 = "KEY1_PLACEHOLDER";
        string code = "CODE_PLACEHOLDER";

        string key2 = Global.ConvertPassword(code, false);
        // The sample text is encoded as ASCII, so each character becomes one byte before the XOR
        // step.
        string start = "ABCDEF 123456789 Mijn oefen test tekst.";
        try
        {
            Byte[] inBytes = Encoding.ASCII.GetBytes(start);
            Byte[] newByte = Global.XorItToByte(key1, inBytes);

            // The bytes XORed with key1 are turned back into characters with key2, which
            // ConvertPassword derives from code.
            string result = new string(Global.XorItToChar(key2, newByte));
            var path = System.IO.Path.Combine(Global.DocumentFolder, "test.txt");
            // The test.txt in the document folder is read as raw bytes and XORed with key1. The
            // zipped copy of test.txt is read as well so the two can be compared.
            var bytes = System.IO.File.ReadAllBytes(path);
            var one = Global.XorItToChar(key1, bytes);
            var onetxt = new string(one);
            string test = Global.ReadFromZipfile("test.txt");
            Information = $" key1 {key1} </br> code {code} \n key2 {key2} <br>";
            // Interpolating the byte and char arrays prints their type names, not their contents.
            Information += $" Start {start} </br> code {newByte} \n end {result} <br>";
            Information += $" File {onetxt} </br> code {one} <br>";
            // Indexing the first four bytes throws when the file is shorter than four bytes; the
            // catch below then shows the alert.
            Information += string.Format(" File {0} {1} {2} {3} <br>", bytes[0], bytes[1], bytes[2], bytes[3]);
            Information += $" Test.txt content {test} </br>";
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
    }
    void TestReadTestFile()
    {
        string key1 = "KEY1_PLACEHOLDER";
        string code = "CODE_PLACEHOLDER";

        string key2 = Global.ConvertPassword(code, false);
        string file = "";
        string text = "";
        try
        {
            var path = System.IO.Path.Combine(Global.DocumentFolder, "test.txt");
            // The same file is read in several ways so the decoded text, the raw text and the
            // zipped copy can be compared on screen.
            string txt = System.IO.File.ReadAllText(path);
            var bytes = System.IO.File.ReadAllBytes(path);
            var one = Global.XorItToChar(key1, bytes);
            var onetxt = new string(one);
            string test = Global.ReadFromZipfile("test.txt");
            using (StreamReader sr = new StreamReader(path))
            {
                byte[] encodedBytes = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    sr.BaseStream.CopyTo(ms);
                    encodedBytes = ms.ToArray();
                    // Each decoding overwrites the previous one, so only the ASCII result is kept.
                    // In that result, bytes above 127 become question marks.
                    file = Encoding.Unicode.GetString(encodedBytes);
                    file = Encoding.UTF32.GetString(encodedBytes);
                    file = Encoding.UTF7.GetString(encodedBytes);
                    file = Encoding.UTF8.GetString(encodedBytes);
                    file = Encoding.ASCII.GetString(encodedBytes);
                }
            }
            // A fresh StreamReader is needed because the first one's stream has already been read
            // to its end. This reader picks its encoding from a byte order mark and otherwise uses
            // UTF-8.
            using (StreamReader sr = new StreamReader(path))
            {
                text = sr.ReadToEnd();
                Console.WriteLine(text);
            }
            // Each assignment after this one appends, so the first line replaces any earlier
            // output.
            Information = $" key1 {key1} </br> code {code} \n key2 {key2} <br>";
            Information += $" File {onetxt} </br> code {one} <br>";
            Information += string.Format(" File {0} {1} {2} {3} <br>", bytes[0], bytes[1], bytes[2], bytes[3]);
            Information += $" Test.txt file content {txt} </br>";
            Information += $" Test.txt zip content {test} </br>";
            Information += $" Test.txt zip content {file} </br>";
            Information += $" Test.txt zip content {text} </br>";
        }
        catch (Exception e)
        {
            Application.Current.MainPage.DisplayAlert("Alert", e.Message, "Ok", "Cancel");
        }
    }
    void PlayFromZipfile(string name)
    {

    }
}
