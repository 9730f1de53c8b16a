/*
 * Sentence pair for a level and chapter: one local version and one foreign version.
 */
namespace Language.Model;

public class ModelSentence
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? SentenceLocal { get; set; }
    public string? SentenceForeign { get; set; }
}
