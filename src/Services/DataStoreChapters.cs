/*
 * Loads all chapters once, in the constructor, from a '$'-separated file in the data archive and
 * serves them from memory through the IDataStore interface. Each accepted row gets a sequential Id
 * in file order. Lookups by id, by chapter, or by level and chapter filter that list.
 */
using System.Reflection;
using Language.Model;

namespace Language.Services;

public class DataStoreChapters : IDataStore<ModelChapters>
{
    readonly List<ModelChapters> items;

    public DataStoreChapters()
    {
        try
        {
            // Ids count only accepted rows, starting at 1, so a skipped line doesn't leave a gap.
            int id = 1;
            items = new List<ModelChapters>();
            #region Chapters
            using (StringReader strReader = new StringReader(Global.ReadFromZipfile(Global.FilenameChapters)))
            {
                string? line = strReader.ReadLine();
                while (line != null)
                {
                    string[] temp = line.Split('$');
                    // Fields: level, chapter, local title, local intro, foreign title, foreign
                    // intro. Rows of another length are skipped without a log entry, and a parse
                    // error stops loading and keeps the rows read so far.
                    if (temp.Length == 6)
                    {
                        int level = Convert.ToInt32(temp[0]);
                        int chapter = Convert.ToInt32(temp[1]);
                        string localtitle = temp[2];
                        string localintro = temp[3];
                        string foreigntitle = temp[4];
                        string foreignintro = temp[5];
                        items.Add(new ModelChapters
                        {
                            Id = id++, Level = level, Chapter = chapter, 
                            LocalTitle = localtitle, LocalIntro = localintro, 
                            ForeignTitle = foreigntitle, ForeignIntro = foreignintro
                        });
                    }
                    line = strReader.ReadLine();
                }
            }
            
            #endregion
        }
        catch (Exception e) { DataFiles.WriteError(MethodBase.GetCurrentMethod().Name, e.Message); }
    }

    /// <summary>
    /// Nothing to do, because the constructor has already loaded the data.
    /// </summary>
    public Task ReadDataStore()
    {
        return Task.FromResult(true);
    }

    public async Task<ModelChapters> GetItemAsync(int id)
    {
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
    }

    public async Task<ModelChapters> GetItemAsync(string name)
    {
        return null;
    }

    public async Task<IEnumerable<ModelChapters>> GetItemsAsync(string name)
    {
        return null;
    }

    public async Task<IEnumerable<ModelChapters>> GetItemsAsync(bool forceRefresh = false)
    {
        // OrderBy is stable, so chapters with the same number keep their file order across levels.
        return await Task.FromResult(items.OrderBy(s => s.Chapter));
    }

    public async Task<IEnumerable<ModelChapters>> GetItemsAsync(int parLevel, int parChapter)
    {
        // In the basic course the level is ignored, so chapters with the same number at every
        // level are returned together.
        if (Global.ProgramType == Global.Type.Basic)
            return await Task.FromResult(items.FindAll(s => s.Chapter == parChapter));
        else
            return await Task.FromResult(items.FindAll(s => s.Level == parLevel && s.Chapter == parChapter));
    }
}
