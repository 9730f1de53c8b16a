/*
 * Pairs a local word and a foreign word, each with its own integer number.
 */
namespace Language.Model;

public class ModelSentenceWords
{
    public int Id { get; set; }
    public string? Local { get; set; }
    public int LocalNumber { get; set; }
    public string? Foreign { get; set; }
    public int ForeignNumber { get; set; }
}
