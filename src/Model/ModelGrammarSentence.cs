/*
 * Exercise record with the same shape as ModelVerbSentence: pronoun, person, conjugation,
 * sentence, verb name and number, answer, brackets and a local sentence, keyed by level and
 * chapter.
 */
namespace Language.Model;

public class ModelGrammarSentence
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
