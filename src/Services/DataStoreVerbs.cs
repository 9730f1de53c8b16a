/*
 * Reads the verb table once, in the constructor, from the '$'-separated verbs entry of the
 * language archive, and answers lookups by id or local name from memory. A line must split into
 * exactly 33 fields. Only the id, the local name, the six local present forms, the foreign name
 * and type, and the six foreign present forms are kept; the other fields are ignored. A
 * non-numeric id throws, which is logged and stops loading, with earlier rows kept. ReadDataStore
 * does no further work.
 */
namespace Language.Services;

using Language.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using static Language.Services.Global;

public class DataStoreVerbs : IDataStore<ModelVerbs>
{
    private readonly List<ModelVerbs> items;

    public DataStoreVerbs()
    {
        try
        {
            this.items = new List<ModelVerbs>();

            using var textReader = new StringReader(ReadFromZipfile(FilenameVerbs));
            string? line = null;
            while ((line = textReader.ReadLine()) != null)
            {
                var fields = line.Split('$');
                // For example, a line with 32 '$' separators gives 33 fields and is kept; one
                // extra trailing '$' gives 34 fields and the line is dropped.
                if (fields.Length == 33)
                {
                    int ID = Convert.ToInt32(fields[00]);
                    string NameLocal = fields[01];

                    // Fields 5 to 10 are the six local present forms, taken in person order.
                    string PresentLocal1 = fields[05];
                    string PresentLocal2 = fields[06];
                    string PresentLocal3 = fields[07];
                    string PresentLocal4 = fields[08];
                    string PresentLocal5 = fields[09];
                    string PresentLocal6 = fields[10];

                    // Foreign data starts at index 17: the name is at 17, the type at 19 and the
                    // six foreign present forms at 21 to 26 in person order; the indexes in
                    // between are skipped.
                    string NameForeign = fields[17];
                    string NameForeignType = fields[19];
                    string PresentForeign1 = fields[21];
                    string PresentForeign2 = fields[22];
                    string PresentForeign3 = fields[23];
                    string PresentForeign4 = fields[24];
                    string PresentForeign5 = fields[25];
                    string PresentForeign6 = fields[26];
                    this.items.Add(new ModelVerbs
                    {
                        Id = ID,
                        LocalName = NameLocal,
                        Present1 = PresentLocal1,
                        Present2 = PresentLocal2,
                        Present3 = PresentLocal3,
                        Present4 = PresentLocal4,
                        Present5 = PresentLocal5,
                        Present6 = PresentLocal6,
                        ForeignName = NameForeign,
                        ForeignType = NameForeignType,
                        ForeignPresent1 = PresentForeign1,
                        ForeignPresent2 = PresentForeign2,
                        ForeignPresent3 = PresentForeign3,
                        ForeignPresent4 = PresentForeign4,
                        ForeignPresent5 = PresentForeign5,
                        ForeignPresent6 = PresentForeign6
                    });
                }
            }
        }
        catch (Exception e)
        {
            DataFiles.WriteError(MethodBase.GetCurrentMethod()!.Name, e.Message);
        }
    }

    public Task ReadDataStore()
    {
        return Task.FromResult(true);
    }

    public async Task<ModelVerbs> GetItemAsync(int id)
    {
        // Ids come from the file, so if an id is duplicated the first matching row wins; no match
        // gives null.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.Id == id)!);
    }

    public async Task<ModelVerbs> GetItemAsync(string name)
    {
        // Matches LocalName exactly; the first occurrence wins, and null is returned when it is
        // absent.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.LocalName == name)!);
    }

    public async Task<IEnumerable<ModelVerbs>> GetItemsAsync(string name)
    {
        return await Task.FromResult<IEnumerable<ModelVerbs>>(null!);
    }

    public async Task<IEnumerable<ModelVerbs>> GetItemsAsync(bool forceRefresh = false)
    {
        // forceRefresh is ignored; the in-memory list is returned as is.
        return await Task.FromResult(this.items);
    }

    public async Task<IEnumerable<ModelVerbs>> GetItemsAsync(int level, int chapter)
    {
        return await Task.FromResult(this.items);
    }
}
