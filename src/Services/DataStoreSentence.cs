/*
 * Loads practice sentences, each with an id, level, chapter and a local and foreign version, from
 * a '$'-separated file in the app's zip archive when the store is constructed. The sentences stay
 * in an in-memory list. Callers get them by id, all at once, or for one level and chapter, always
 * through an already-completed task. The name-based lookups return null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Language.Model;
using Microsoft.Maui.Storage;

namespace Language.Services;

public class DataStoreSentence : IDataStore<ModelSentence>
{
    /// <summary>
    /// Set only by the constructor and read by every query.
    /// </summary>
    readonly List<ModelSentence> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreSentence()
    {
        try
        {
            // Created before the file is read so that a failure leaves an empty list, not null.
            this.items = new List<ModelSentence>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameSentence)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // Expects id, level, chapter, local sentence and foreign sentence, in that
                    // order, separated by '$'; a line with any other field count is dropped.
                    if (varStr.Length == 5)
                    {
                        // A non-numeric value in the first three fields throws, and the catch then
                        // ends parsing.
                        var id = Convert.ToInt32(varStr[0]);
                        var level = Convert.ToInt32(varStr[1]);
                        var chapter = Convert.ToInt32(varStr[2]);
                        var local = varStr[3];
                        var foreign = varStr[4];
                        this.items.Add(new ModelSentence
                        {
                            Id = id,
                            Level = level,
                            Chapter = chapter,
                            SentenceLocal = local,
                            SentenceForeign = foreign,
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // Logged and swallowed; the sentences parsed so far stay available.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes immediately, since the constructor already loaded everything.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelSentence> GetItemAsync(int id)
    {
        // The id comes straight from the file; the first sentence read with it wins, and an
        // unknown id gives null.
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelSentence> GetItemAsync(string name)
    {
        // Always null, whatever the name.
        return await Task.FromResult((ModelSentence)null);
    }

    public async Task<IEnumerable<ModelSentence>> GetItemsAsync(string name)
    {
        // Null, not an empty list, so callers must check before enumerating.
        return await Task.FromResult((IEnumerable<ModelSentence>)null);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelSentence>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object rather than a copy.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    public async Task<IEnumerable<ModelSentence>> GetItemsAsync(int level, int chapter)
    {
        // A new list of sentences with both this level and this chapter, empty when none match.
        return await Task.FromResult(items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
