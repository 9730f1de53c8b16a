// Stand-in for the language pack server (www.languagedata.example), which can't be had here.
// It serves /language/<pack>/language.zip, built from the pack's text files, and
// /language/<pack>/sounds.zip, built from its .wav files, for each folder under packs/; any other
// pack or file answers 404. Each entry is encoded as Global.ReadFromZipfile and Global.ReturnStream
// read it, with the app's own code and key. A hosts line points the host name at this machine.
using System.IO.Compression;
using System.Net;
using System.Reflection;
using Language.Services;

const string prefix = "http://www.languagedata.example:80/language/";
var packs = Path.Combine(AppContext.BaseDirectory, "packs");
// The key is the app's own, as its code derives it.
var key = (string)typeof(Global).GetMethod("PasswordCode", BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, null)!;

var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine($"pack server: {prefix} serving {packs}");

while (true)
{
    var context = await listener.GetContextAsync();
    var parts = context.Request.Url!.AbsolutePath.Trim('/').Split('/');
    var folder = parts.Length == 3 && parts[0] == "language" ? Path.Combine(packs, parts[1]) : null;
    var pattern = parts.Length == 3 ? parts[2] switch { "language.zip" => "*.txt", "sounds.zip" => "*.wav", _ => null } : null;
    var response = context.Response;
    if (folder != null && pattern != null && Directory.Exists(folder))
    {
        var zip = BuildZip(folder, pattern);
        response.ContentType = "application/zip";
        response.ContentLength64 = zip.Length;
        await response.OutputStream.WriteAsync(zip);
    }
    else
        response.StatusCode = 404;
    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} {response.StatusCode}");
    response.Close();
}

byte[] BuildZip(string folder, string pattern)
{
    using var memory = new MemoryStream();
    using (var archive = new ZipArchive(memory, ZipArchiveMode.Create))
    {
        foreach (var file in Directory.GetFiles(folder, pattern).Order())
        {
            using var entry = archive.CreateEntry(Path.GetFileName(file)).Open();
            // XOR with the same key twice gives the input back, so the app's decoder is the encoder.
            entry.Write(Global.XorItToByte(key, File.ReadAllBytes(file)));
        }
    }
    return memory.ToArray();
}
