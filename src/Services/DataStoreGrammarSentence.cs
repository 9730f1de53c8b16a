/*
 * Loads grammar exercise sentences once, in the constructor, from a '$'-separated text file read
 * out of the app's zip archive. It keeps them in an in-memory list that every query reads. Each
 * accepted line becomes one ModelGrammarSentence holding a level, chapter, answer, sentence and
 * brackets. The query methods only filter that list and wrap the result in an already-completed
 * task, so no call order is needed after construction.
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

public class DataStoreGrammarSentence : IDataStore<ModelGrammarSentence>
{
    /// <summary>
    /// Filled only by the constructor and never changed afterwards; every query method reads this
    /// same list.
    /// </summary>
    readonly List<ModelGrammarSentence> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreGrammarSentence()
    {
        try
        {
            // The list is created before the file is read, so if reading or parsing throws, items
            // is still a non-null list holding whatever rows were added before the failure.
            this.items = new List<ModelGrammarSentence>();
            using (var sr = new StringReader(Global.ReadFromZipfile(Global.FilenameGrammarSentence)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    var varStr = line.Split('$');
                    // Only lines with exactly six fields are kept. An empty line splits into one
                    // field and is skipped, as is any line with a stray or missing '$'. In the
                    // file the answer comes before the sentence.
                    if (varStr.Length == 6)
                    {
                        // Convert.ToInt32 throws on a non-numeric field, and the catch below then
                        // ends parsing for the rest of the file.
                        var level = Convert.ToInt32(varStr[0]);
                        var chapter = Convert.ToInt32(varStr[1]);
                        var answer = varStr[2];
                        var sentence = varStr[3];
                        var brackets = varStr[4];
                        this.items.Add(new ModelGrammarSentence
                        {
                            Level = level,
                            Chapter = chapter,
                            Sentence = sentence,
                            Answer = answer,
                            Brackets = brackets,
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // The error is logged rather than rethrown, so construction always completes, possibly
            // with a partial or empty list.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes at once, because the constructor has already loaded all data.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelGrammarSentence> GetItemAsync(int id)
    {
        // FirstOrDefault gives null when no sentence has this Id.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.Id == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelGrammarSentence> GetItemAsync(string name)
    {
        return await Task.FromResult(this.items.FirstOrDefault(s => s.VerbName == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelGrammarSentence>> GetItemsAsync(bool forceRefresh = false)
    {
        // Hands back the store's own list object; the forceRefresh flag is not read.
        return await Task.FromResult(this.items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelGrammarSentence>> GetItemsAsync(string name)
    {
        return await Task.FromResult(this.items.FindAll(s => s.VerbName == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="level"></param>
    /// <param name="chapter"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelGrammarSentence>> GetItemsAsync(int level, int chapter)
    {
        // FindAll builds a new list, which is empty rather than null when no sentence matches both
        // level and chapter.
        return await Task.FromResult(this.items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
