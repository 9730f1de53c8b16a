/*
 * Loads lessons, each an id with a local and a foreign text and an explanation for each, from a
 * '$'-separated file in the app's zip archive when the store is built. The lessons are kept in
 * memory and served by id or as the whole list, wrapped in already-completed tasks. The name-based
 * lookups return null.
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

public class DataStoreLessons : IDataStore<ModelLesson>
{
    /// <summary>
    /// Written only in the constructor; read by every query.
    /// </summary>
    readonly List<ModelLesson> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreLessons()
    {
        try
        {
            // Made before the file is read, so a failed read still leaves an empty, non-null list.
            this.items = new List<ModelLesson>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameLesson)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // Five fields are required in the order id, local, local explanation, foreign,
                    // foreign explanation. The model properties are assigned in a different order
                    // below, so a change to the file layout means changing these indexes.
                    if (varStr.Length == 5)
                    {
                        // A non-numeric id throws and stops parsing for the rest of the file.
                        var id = Convert.ToInt32(varStr[0]);
                        var local = varStr[1];
                        var localExplication = varStr[2];
                        var foreign = varStr[3];
                        var foreignExplication = varStr[4];
                        this.items.Add(new ModelLesson
                        {
                            Id = id, 
                            Local = local,
                            Foreign = foreign,
                            LocalExplication = localExplication,
                            ForeignExplication = foreignExplication
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // Logged and swallowed; lessons parsed before the error stay in the list.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes immediately; there is nothing left to load.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelLesson> GetItemAsync(int id)
    {
        // Null when no lesson has this id; the first match wins if ids repeat.
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelLesson> GetItemAsync(string name)
    {
        // Always null, whatever the name.
        return await Task.FromResult((ModelLesson)null);
    }

    public async Task<IEnumerable<ModelLesson>> GetItemsAsync(string name)
    {
        // Always null rather than an empty sequence, so callers must null-check before
        // enumerating.
        return await Task.FromResult((IEnumerable<ModelLesson>)null);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelLesson>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object rather than a copy.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    public async Task<IEnumerable<ModelLesson>> GetItemsAsync(int level, int chapter)
    {
        return await Task.FromResult(items.FindAll(s => s.Id == level));
    }
}
