/*
 * Builds the menu entries at construction time from a '$'-separated file in the app's zip archive.
 * Each entry ties an id to a level, a chapter and a lesson number. Entries live in an in-memory
 * list, and callers read them by id, all at once, or by level and chapter. Every method returns a
 * task that is already complete.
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

public class DataStoreMenu : IDataStore<ModelMenu>
{
    /// <summary>
    /// Populated by the constructor, then only read.
    /// </summary>
    readonly List<ModelMenu> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreMenu()
    {
        try
        {
            // Creating the list first keeps it non-null even when the file cannot be read.
            this.items = new List<ModelMenu>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameMenu)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // A line must split into exactly five fields to be kept, and the first four
                    // are parsed as integers.
                    if (varStr.Length == 5)
                    {
                        // A non-numeric value here throws and ends the whole load through the
                        // catch.
                        var id = Convert.ToInt32(varStr[0]);
                        var level = Convert.ToInt32(varStr[1]);
                        var chapter = Convert.ToInt32(varStr[2]);
                        var lesson = Convert.ToInt32(varStr[3]);
                        this.items.Add(new ModelMenu
                        {
                            Id = id,
                            Level = level,
                            Chapter = chapter,
                            Lesson = lesson,
                        });
                    }

                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // Logged only; the menu keeps whatever entries were parsed before the error.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes at once because loading is done in the constructor.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelMenu> GetItemAsync(int id)
    {
        // Null when no entry has this id.
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelMenu> GetItemAsync(string name)
    {
        // Always null; menu entries have no name lookup.
        return await Task.FromResult((ModelMenu)null);
    }

    public async Task<IEnumerable<ModelMenu>> GetItemsAsync(string name)
    {
        // Returns null rather than an empty list, so callers must check before enumerating.
        return await Task.FromResult((IEnumerable<ModelMenu>)null);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelMenu>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    public async Task<IEnumerable<ModelMenu>> GetItemsAsync(int level, int chapter)
    {
        // Entries matching both level and chapter, as a new list that may be empty.
        return await Task.FromResult(items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
