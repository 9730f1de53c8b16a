/*
 * Loads pronunciation explanations from a '$'-separated file in the app's zip archive when the
 * store is built, and numbers them in file order. Each entry carries a chapter, a number, an
 * explanation text and example words. In the explanation, '#' marks become line breaks. Everything
 * is kept in memory and returned through already-completed tasks.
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

public class DataStorePronunciation : IDataStore<ModelPronunciation>
{
    /// <summary>
    /// Filled once by the constructor; ids in it run in file order.
    /// </summary>
    readonly List<ModelPronunciation> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStorePronunciation()
    {
        try
        {
            // The file holds no ids, so this counter assigns them, starting at 1.
            var id = 1;
            this.items = new List<ModelPronunciation>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenamePronunciation)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // Four fields are needed. Rejected lines do not use up an id, so the third
                    // accepted line gets id 3 even if lines before it were skipped.
                    if (varStr.Length == 4)
                    {
                        // A non-numeric chapter or number throws and stops the load, leaving the
                        // entries read so far.
                        var chapter = Convert.ToInt32(varStr[0]);
                        var number = Convert.ToInt32(varStr[1]);
                        var explanation = varStr[2];
                        var exampleWords = varStr[3];
                        // '#' stands for a line break in the file, so 'a#b' becomes two lines; the
                        // example words are kept as written.
                        explanation = explanation.Replace("#", "\n");
                        this.items.Add(new ModelPronunciation
                        {
                            Id = id++,
                            Chapter = chapter, 
                            Number = number,
                            Explanation = explanation, 
                            ExampleWords = exampleWords
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // Logged and not rethrown, so construction still completes.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes at once; there is nothing further to read.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelPronunciation> GetItemAsync(int id)
    {
        // Ids run from 1 up to the count of accepted rows, so any other id gives null.
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelPronunciation> GetItemAsync(string name)
    {
        // Always null; entries are not looked up by name.
        return await Task.FromResult((ModelPronunciation)null);
    }

    public async Task<IEnumerable<ModelPronunciation>> GetItemsAsync(string name)
    {
        // Null rather than an empty sequence.
        return await Task.FromResult((IEnumerable<ModelPronunciation>)null);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelPronunciation>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object, in file order.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    public async Task<IEnumerable<ModelPronunciation>> GetItemsAsync(int level, int chapter)
    {
        return await Task.FromResult(items);
    }
}
