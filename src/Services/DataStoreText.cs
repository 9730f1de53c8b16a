/*
 * Loads app texts from a '$'-separated file in the app's zip archive when the store is built. Each
 * text has an id, a part id, a number, a title, content, an extra string and a button label. The
 * texts are held in memory and looked up by id, by title, or by an id and part id pair. Results
 * come back as already-completed tasks.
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

public class DataStoreText : IDataStore<ModelText>
{
    /// <summary>
    /// Filled by the constructor only; all lookups read it.
    /// </summary>
    readonly List<ModelText> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreText()
    {
        try
        {
            // Creating the list first means a failed read leaves it empty rather than null.
            this.items = new List<ModelText>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameTexts)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    string[] varStr = line.Split('$');
                    // Seven fields are required; lines with fewer or more are skipped without any
                    // log.
                    if (varStr.Length == 7)
                    {
                        // The first three fields must be integers; a bad one throws and ends the
                        // load through the catch.
                        var id = Convert.ToInt32(varStr[0]);
                        var partId = Convert.ToInt32(varStr[1]);
                        var number = Convert.ToInt32(varStr[2]);
                        var title = varStr[3];
                        var content = varStr[4];
                        var extra = varStr[5];
                        var button = varStr[6];
                        this.items.Add(new ModelText
                        {
                            Id = id,
                            PartId = partId,
                            Number = number,
                            Title = title,
                            Content = content,
                            Extra = extra,
                            Button = button,
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // Logged and swallowed, so the store still works with the texts read so far.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes immediately because loading is done in the constructor.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelText> GetItemAsync(int id)
    {
        // Null when no text has this id; the first in file order wins on duplicates.
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelText> GetItemAsync(string name)
    {
        // Exact, case-sensitive title match; returns the first such text or null.
        return await Task.FromResult(items.FirstOrDefault(s => s.Title == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelText>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object rather than a copy.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelText>> GetItemsAsync(string name)
    {
        // Every text with this exact title, as a new list that may be empty.
        return await Task.FromResult(items.FindAll(s => s.Title == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    public async Task<IEnumerable<ModelText>> GetItemsAsync(int level, int chapter)
    {
        // Here level is matched against Id and chapter against PartId, so a call with (3, 1)
        // returns the texts whose Id is 3 and PartId is 1.
        return await Task.FromResult(items.FindAll(s => s.Id == level && s.PartId == chapter));
    }
}
