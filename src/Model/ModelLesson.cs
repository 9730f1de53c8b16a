/*
 * Lesson text pair: a local string and a foreign string, each with its own explication.
 */
namespace Language.Model;

public class ModelLesson
{
    public int Id { get; set; }
    public string? Local { get; set; }
    public string? Foreign { get; set; }
    public string? LocalExplication { get; set; }
    public string? ForeignExplication { get; set; }
}
