/*
 * Loads short stories when the store is constructed, from a '$'-separated file in the app's zip
 * archive. It keeps the level, chapter, story number, title and text of each. The stories are then
 * served from memory by story number, by title, or by level and chapter, each through an
 * already-completed task.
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

public class DataStoreStory : IDataStore<ModelStory>
{
    /// <summary>
    /// Populated by the constructor and only read afterwards.
    /// </summary>
    readonly List<ModelStory> items;

    /// <summary>
    /// Constructor
    /// </summary>
    public DataStoreStory()
    {
        try
        {
            // Created before the file is read so that a read failure still leaves a non-null list.
            this.items = new List<ModelStory>();
            using (StringReader sr = new StringReader(Global.ReadFromZipfile(Global.FilenameStory)))
            {
                var line = sr.ReadLine();
                while (line != null)
                {
                    string[] varStr = line.Split('$');
                    // A line needs six fields, and fields 1 to 5 fill the model: for
                    // '0$1$2$10$Title$Once#upon' the story gets level 1, chapter 2 and story
                    // number 10.
                    if (varStr.Length == 6)
                    {
                        // Non-numeric level, chapter or story number throws here and stops the
                        // load for the remaining lines.
                        var level = Convert.ToInt32(varStr[1]);
                        var chapter = Convert.ToInt32(varStr[2]);
                        var storyId = Convert.ToInt32(varStr[3]);
                        var title = varStr[4];
                        // Each '#' in the story text becomes a newline, so the file's one-line
                        // text can hold several paragraphs.
                        var story = varStr[5].Replace("#", "\n");
                        this.items.Add(new ModelStory
                        {
                            Level = level,
                            Chapter = chapter,
                            StoryID = storyId,
                            Title = title,
                            Story = story
                        });
                    }
                    line = sr.ReadLine();
                }
            }
        }
        catch (Exception exception)
        {
            // The error is logged rather than rethrown; stories read before it remain.
            DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, exception.Message);
        }
    }

    public async Task ReadDataStore()
    {
        // Completes at once; the constructor has already read the file.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public async Task<ModelStory> GetItemAsync(int id)
    {
        // The id is the file's story number.
        return await Task.FromResult(items.FirstOrDefault(s => s.StoryID == id));
    }

    /// <summary>
    /// Get item
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<ModelStory> GetItemAsync(string name)
    {
        // The title must match exactly, including case; the first story in file order wins, or
        // null if none.
        return await Task.FromResult(items.FirstOrDefault(s => s.Title == name));
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="forceRefresh"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelStory>> GetItemsAsync(bool forceRefresh = false)
    {
        // Returns the store's own list object.
        return await Task.FromResult(items);
    }

    /// <summary>
    /// Get items
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public async Task<IEnumerable<ModelStory>> GetItemsAsync(string name)
    {
        // Every story with this exact title, as a new list that may be empty.
        return await Task.FromResult(items.FindAll(s => s.Title == name));
    }

    public async Task<IEnumerable<ModelStory>> GetItemsAsync(int level, int chapter)
    {
        // Stories matching both level and chapter, as a new list that is empty when none do.
        return await Task.FromResult(items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
