/*
 * Simplest word pair: an Id with one local string and one foreign string.
 */
namespace Language.Model;

public class ModelWords
{
    public int Id { get; set; }
    public string? Local { get; set; }
    public string? Foreign { get; set; }
}
