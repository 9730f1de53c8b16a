/*
 * Grammar text for a level and chapter, made of a heading, the main content and a second part.
 */
namespace Language.Model;

public class ModelGrammar
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? GrammarHead { get; set; }
    public string? GrammarContent { get; set; }
    public string? SecondPart { get; set; }
}
