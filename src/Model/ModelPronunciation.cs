/*
 * Pronunciation item, numbered within a chapter, with explanation text and example words.
 */
namespace Language.Model;

public class ModelPronunciation
{
    public int Id { get; set; }
    public int Chapter { get; set; }
    public int Number { get; set; }
    public string? Explanation { get; set; }
    public string? ExampleWords { get; set; }
}
