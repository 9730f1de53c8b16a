/*
 * Numbered text block within a PartId, holding a title, content, extra text and a button label.
 */
namespace Language.Model;

public class ModelText
{
    public int Id { get; set; }
    public int PartId { get; set; }
    public int Number { get; set; }
    public string? Title { get; set; }
    public string? Content { get; set; }
    public string? Extra { get; set; }
    public string? Button { get; set; }
}
