/*
 * Links a level and chapter to a verb, held by its integer number.
 */
namespace Language.Model;

public class ModelLessonVerb
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public int Verb { get; set; }
}
