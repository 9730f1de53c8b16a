/*
 * One dictionary entry for a level and chapter: a word in each language, each side with its own
 * article field and complete form field.
 */
namespace Language.Model;

public class ModelDictionary
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? Local { get; set; }
    public string? LocalArticle { get; set; }
    public string? LocalComplete { get; set; }
    public string? ForeignComplete { get; set; }
    public string? Foreign { get; set; }
    public string? ForeignArticle { get; set; }
}
