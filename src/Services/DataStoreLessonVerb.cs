/*
 * Loads links between lessons and verbs, each a level, a chapter and a verb number, from a
 * '$'-separated file in the app's zip archive when the store is constructed. The rows stay in
 * memory and are fetched by id, all together, or by level and chapter. Both name-based lookups
 * return null instead of searching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Language.Model;
using Microsoft.Maui.Storage;
using System.Reflection;

namespace Language.Services;

public class DataStoreLessonVerb : IDataStore<ModelLessonVerb>
{
    /// <summary>
    /// Filled by the constructor only; all queries read it.
    /// </summary>
    readonly List<ModelLessonVerb> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreLessonVerb()
    {
        try
        {
            // Created before reading so that a failed read still leaves a non-null list.
            this.items = new List<ModelLessonVerb>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameLessonVerb)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // Exactly three numeric fields, as in '1$4$27', make a row; lines of any other
                    // length are skipped.
                    if (varStr.Length == 3)
                    {
                        // Any non-numeric field throws here and ends the loop through the catch
                        // below.
                        var level = Convert.ToInt32(varStr[0]);
                        var chapter = Convert.ToInt32(varStr[1]);
                        var verb = Convert.ToInt32(varStr[2]);
                        this.items.Add(new ModelLessonVerb
                        {
                            Level = level,
                            Chapter = chapter,
                            Verb = verb,
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // The exception is logged, not rethrown, so the rows read so far remain available.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes at once; loading already happened in the constructor.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelLessonVerb> GetItemAsync(int id)
    {
        // Returns null when no row has this Id.
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelLessonVerb> GetItemAsync(string name)
    {
        // Returns null whatever the name, so callers must check for null.
        return await Task.FromResult((ModelLessonVerb)null);
    }

    public async Task<IEnumerable<ModelLessonVerb>> GetItemsAsync(string name)
    {
        // Gives null, not an empty sequence, so a foreach over the result without a null check
        // throws.
        return await Task.FromResult((IEnumerable<ModelLessonVerb>)null);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelLessonVerb>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object, not a copy.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    public async Task<IEnumerable<ModelLessonVerb>> GetItemsAsync(int level, int chapter)
    {
        // A new list of the rows matching both level and chapter, empty when none do.
        return await Task.FromResult(items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
