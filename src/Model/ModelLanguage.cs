/*
 * One selectable language: a numeric Id, a short code and a display name.
 */
namespace Language.Model;

public class ModelLanguage
{
    public int Id { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
}
