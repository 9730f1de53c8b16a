/*
 * Loads grammar entries once, in the constructor, from a '$'-separated file in the data archive.
 * It serves them from memory, either filtered by level and chapter or as the full list in file
 * order.
 */
using Language.Model;

namespace Language.Services;

public class DataStoreGrammar : IDataStore<ModelGrammar>
{
    readonly List<ModelGrammar> items;

    public DataStoreGrammar()
    {
        try
        {
            // Created before reading, so a failed read leaves an empty or partly filled list
            // instead of null.
            items = new List<ModelGrammar>();
            using (StringReader strReader = new StringReader(Global.ReadFromZipfile(Global.FilenameGrammar)))
            {
                string? line = strReader.ReadLine();
                while (line != null)
                {
                    // Each line must have exactly five '$' fields: level, chapter, head, content
                    // and second part. Other lines are dropped without a log entry; a load error is
                    // logged.
                    string[] temp = line.Split("$");
                    if (temp.Length == 5)
                    {
                        // A non-numeric level or chapter throws and ends the load here, keeping
                        // the earlier entries.
                        int level = Convert.ToInt32(temp[0]);
                        int chapter = Convert.ToInt32(temp[1]);
                        string grammarHead = temp[2];
                        string grammarContent = temp[3];
                        string secondPart = temp[4];
                        items.Add(new ModelGrammar
                        {
                            Level = level, Chapter = chapter, GrammarHead = grammarHead,
                            GrammarContent = grammarContent, SecondPart = secondPart
                        });
                    }
                    line = strReader.ReadLine();
                }
            }
        }
        catch (Exception e) { DataFiles.WriteError(nameof(DataStoreGrammar), e.Message); }
    }

    /// <summary>
    /// The constructor has already loaded everything, so this completes at once.
    /// </summary>
    public Task ReadDataStore()
    {
        return Task.FromResult(true);
    }

    public async Task<ModelGrammar> GetItemAsync(int id)
    {
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    public async Task<ModelGrammar> GetItemAsync(string name)
    {
        return null;
    }

    public async Task<IEnumerable<ModelGrammar>> GetItemsAsync(string name)
    {
        return null;
    }

    public async Task<IEnumerable<ModelGrammar>> GetItemsAsync(bool forceRefresh = false)
    {
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Both level and chapter must match, and the entries come back in the order the file lists
    /// them.
    /// </summary>
    public async Task<IEnumerable<ModelGrammar>> GetItemsAsync(int level, int chapter)
    {
        return await Task.FromResult(items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
