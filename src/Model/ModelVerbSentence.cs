/*
 * Verb exercise record for a level and chapter. DataStoreVerbSentence fills Level, Chapter,
 * Pronoun, Person, VerbName, VerbNumber and Sentence from its file and leaves the other fields
 * unset.
 */
namespace Language.Model;

public class ModelVerbSentence
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? Pronoun { get; set; }
    public int Person { get; set; }
    public string? Conjugation { get; set; }
    public string? Sentence { get; set; }
    public string? VerbName { get; set; }
    public int VerbNumber { get; set; }
    public string? Answer { get; set; }
    public string? Brackets { get; set; }
    public string? SentenceLocal { get; set; }
}
