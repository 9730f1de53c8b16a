/*
 * Story with a title and body, keyed by level, chapter and a separate StoryID.
 */
namespace Language.Model;

public class ModelStory
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public int StoryID { get; set; }
    public string? Title { get; set; }
    public string? Story { get; set; }
}
