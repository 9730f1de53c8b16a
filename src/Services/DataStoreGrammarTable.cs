/*
 * Reads grammar table rows once, when the store is built, from a '$'-separated file taken from the
 * app's zip archive, and then serves them from memory. Each accepted line supplies an id, a level,
 * a chapter and four free-text cells, Data1 to Data4. Lookups by id, by level and chapter, or by a
 * name matched against Data1 just filter the loaded list and return already-completed tasks.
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

public class DataStoreGrammarTable : IDataStore<ModelGrammarTable>
{
    /// <summary>
    /// Set up in the constructor and only read afterwards.
    /// </summary>
    readonly List<ModelGrammarTable> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreGrammarTable()
    {
        try
        {
            // Creating the list first means a failure while reading the file leaves an empty or
            // partly filled list rather than null.
            this.items = new List<ModelGrammarTable>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameGrammarTable)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // A row needs exactly seven fields, for example '3$1$2$a$b$c$d' gives id 3,
                    // level 1, chapter 2 and cells a to d; shorter or longer lines are skipped
                    // without notice.
                    if (varStr.Length == 7)
                    {
                        // A non-numeric id, level or chapter makes Convert.ToInt32 throw, which
                        // stops reading the rest of the file.
                        var id = Convert.ToInt32(varStr[0]);
                        var level = Convert.ToInt32(varStr[1]);
                        var chapter = Convert.ToInt32(varStr[2]);
                        var data1 = varStr[3];
                        var data2 = varStr[4];
                        var data3 = varStr[5];
                        var data4 = varStr[6];

                        this.items.Add(new ModelGrammarTable
                        {
                            Id = id,
                            Level = level,
                            Chapter = chapter,
                            Data1 = data1, 
                            Data2 = data2, 
                            Data3 = data3, 
                            Data4 = data4
                        });

                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // Logged and swallowed, so the store is still usable with whatever rows were read.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Nothing to load here; the constructor has done it.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelGrammarTable> GetItemAsync(int id)
    {
        // Gives null when no row has this id; if ids repeat, the first in file order wins.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelGrammarTable> GetItemAsync(string name)
    {
        // The name is compared with Data1 by exact, case-sensitive string equality; the first
        // match in file order is returned, or null.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.Data1 == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelGrammarTable>> GetItemsAsync(bool forceRefresh = false)
    {
        return await Task.FromResult(this.items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelGrammarTable>> GetItemsAsync(string name)
    {
        // All rows whose Data1 equals the name, as a new list that is empty when none match.
        return await Task.FromResult(this.items.FindAll(s => s.Data1 == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelGrammarTable>> GetItemsAsync(int level, int chapter)
    {
        // Rows must match both level and chapter; the result is a new, possibly empty list.
        return await Task.FromResult(this.items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
