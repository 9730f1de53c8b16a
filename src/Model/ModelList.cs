/*
 * Minimal pair of an integer key and a string value.
 */
namespace Language.Model;

public class ModelList
{
    public int Key { get; set; }
    public string? Value { get; set; }
}
