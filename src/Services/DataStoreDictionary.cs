/*
 * Loads the word list once, in the constructor, from a '$'-separated file in the data archive. It
 * builds the article-plus-word forms for both languages and serves the items from memory. Lookups
 * are by id, by exact foreign word, or by level and chapter.
 */
using System.Reflection;
using Language.Model;

namespace Language.Services;

public class DataStoreDictionary : IDataStore<ModelDictionary>
{
    readonly List<ModelDictionary> items;

    public DataStoreDictionary()
    {
        try
        {
            int id = 1;
            items = new List<ModelDictionary>();
            using (StringReader strReader = new StringReader(Global.ReadFromZipfile(Global.FilenameDictionary)))
            {
                string? line = strReader.ReadLine();
                while (line != null)
                {
                    string[] temp = line.Split('$');
                    // Fields: language, level, chapter, local word, local article, foreign word,
                    // foreign article; the foreign word comes before its article. The language
                    // field is parsed but not stored. Rows of other lengths are logged and
                    // skipped.
                    if (temp.Length == 7)
                    {
                        int language = Convert.ToInt32(temp[0]);
                        int level = Convert.ToInt32(temp[1]);
                        int chapter = Convert.ToInt32(temp[2]);
                        string localWord = temp[3];
                        string localArtikel = temp[4];
                        string foreignArtikel = temp[6];
                        string foreignWord = temp[5];
                        // The article and word are joined with a space only when there is an
                        // article. On the foreign side, an article containing an apostrophe is
                        // joined directly, so "le" and "chat" give "le chat" but "l'" and "homme"
                        // give "l'homme".
                        string localComplete = $"{localArtikel}{(string.IsNullOrEmpty(localArtikel) ? "" : " ")}{localWord}";
                        string foreignComplete = $"{foreignArtikel}{(string.IsNullOrEmpty(foreignArtikel) || foreignArtikel.Contains("'") ? "" : " ")}{foreignWord}";
                        items.Add(new ModelDictionary
                        {
                            Id = id++,
                            Level = level,
                            Chapter = chapter,
                            Local = localWord,
                            LocalArticle = localArtikel,
                            LocalComplete = localComplete,
                            Foreign = foreignWord,
                            ForeignArticle = foreignArtikel,
                            ForeignComplete = foreignComplete
                        });
                    }
                    else
                        DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, $"DictionaryDataStore wrong length {temp.Length}");

                    line = strReader.ReadLine();
                }
            }
        }
        catch (Exception e) { DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, e.Message); }
    }
    
    public Task ReadDataStore()
    {
        return Task.FromResult(true);
    }

    public async Task<ModelDictionary> GetItemAsync(int id)
    {
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    public async Task<ModelDictionary> GetItemAsync(string name)
    {
        // Exact, case-sensitive match on the foreign word without its article; the first item in
        // file order wins.
        return await Task.FromResult(items.FirstOrDefault(s => s.Foreign == name));
    }

    public async Task<IEnumerable<ModelDictionary>> GetItemsAsync(bool forceRefresh = false)
    {
        return await Task.FromResult(items);
    }

    public async Task<IEnumerable<ModelDictionary>> GetItemsAsync(string name)
    {
        return null;
    }
    
    public async Task<IEnumerable<ModelDictionary>> GetItemsAsync(int level, int chapter)
    {
        // Unlike in the chapter store, the level always takes part in this filter.
        return await Task.FromResult(items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }

}
