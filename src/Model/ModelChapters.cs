/*
 * Property bag for one chapter record, keyed by Level and Chapter, holding local and foreign
 * titles and intros.
 */
namespace Language.Model;

public class ModelChapters
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? LocalTitle { get; set; }
    public string? LocalIntro { get; set; }
    public string? ForeignTitle { get; set; }
    public string? ForeignIntro { get; set; }
}
