/*
 * Menu entry that maps a level and chapter to a lesson number.
 */
namespace Language.Model;

public class ModelMenu
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public int Lesson { get; set; }
}
