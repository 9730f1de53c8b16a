/*
 * Loads verb-sentence exercises once, in the constructor, from a '$'-separated text entry read out
 * of the language archive, then serves them from memory through the IDataStore queries. A line
 * must split into exactly seven fields; lines with any other count are skipped without notice. An
 * exception while converting a field stops loading, is written to the error log, and leaves the
 * rows read so far in the list. ReadDataStore does no work, because the list is already filled.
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

public class DataStoreVerbSentence : IDataStore<ModelVerbSentence>
{
    private readonly List<ModelVerbSentence> items;

    public DataStoreVerbSentence()
    {
        try
        {
            this.items = new List<ModelVerbSentence>();

            // ReadFromZipfile returns an empty string when the entry is missing or reading fails,
            // so that case gives an empty list rather than an exception.
            using var textReader = new StringReader(ReadFromZipfile(FilenameVerbSentence));
            string? line = null;
            while ((line = textReader.ReadLine()) != null)
            {
                var fields = line.Split('$');
                // For example, a line with six '$' separators gives seven fields and is kept; a
                // line with a seventh '$' gives eight fields and is dropped.
                if (fields.Length == 7)
                {

                    // Id stays at its default of 0.
                    int Level = Convert.ToInt32(fields[0]);
                    int Chapter = Convert.ToInt32(fields[1]);
                    string Pronoun = fields[2];
                    int Person = 0;
                    // An empty person field leaves Person at 0; a non-numeric one throws and ends
                    // loading.
                    if (!string.IsNullOrEmpty(fields[3]))
                    {
                        Person = Convert.ToInt32(fields[3]);
                    }
                    string VerbName = fields[4];
                    int VerbNumber = Convert.ToInt32(fields[5]);
                    string Sentence = fields[6];
                    this.items.Add(new ModelVerbSentence { Level = Level, Chapter = Chapter, Pronoun = Pronoun, Person = Person, Sentence = Sentence, VerbName = VerbName, VerbNumber = VerbNumber });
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

    public async Task<ModelVerbSentence> GetItemAsync(int id)
    {
        // Rows never set Id, so every item keeps Id 0: id 0 returns the first row and any other id
        // returns null.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.Id == id)!);
    }

    public async Task<ModelVerbSentence> GetItemAsync(string name)
    {
        // Returns the first row whose VerbName equals name, compared exactly and case-sensitively,
        // or null when there is none.
        return await Task.FromResult(this.items.FirstOrDefault(s => s.VerbName == name)!);
    }

    public async Task<IEnumerable<ModelVerbSentence>> GetItemsAsync(bool forceRefresh = false)
    {
        // forceRefresh is ignored; the store's own list instance is returned.
        return await Task.FromResult(this.items);
    }

    public async Task<IEnumerable<ModelVerbSentence>> GetItemsAsync(string name)
    {
        // Returns every row for that verb name in file order, or an empty list when none match.
        return await Task.FromResult(this.items.FindAll(s => s.VerbName == name));
    }

    public async Task<IEnumerable<ModelVerbSentence>> GetItemsAsync(int level, int chapter)
    {
        // Returns every row whose level and chapter both match, in file order; an empty list when
        // none do.
        return await Task.FromResult(this.items.FindAll(s => s.Level == level && s.Chapter == chapter));
    }
}
