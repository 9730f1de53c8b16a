/*
 * User record: name, country and email, plus LastLevel and LastChapter values.
 */
namespace Language.Model;

public class ModelUser
{
    public int Id { get; set; }
    public int LastLevel { get; set; }
    public int LastChapter { get; set; }
    public string? Name { get; set; }
    public string? Country { get; set; }
    public string? Email { get; set; }
}
