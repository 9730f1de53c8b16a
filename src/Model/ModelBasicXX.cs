/*
 * Plain data holder for a level and chapter, with a local and a foreign title and introduction.
 */
namespace Language.Model;

public class ModelBasicXX
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? LocalTitle { get; set; }
    public string? LocalIntro { get; set; }
    public string? ForeignTitle { get; set; }
    public string? ForeignIntro { get; set; }
}
