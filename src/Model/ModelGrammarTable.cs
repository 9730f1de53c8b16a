/*
 * Table row for a level and chapter with four untyped string columns, Data1 to Data4.
 */
namespace Language.Model;

public class ModelGrammarTable
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Chapter { get; set; }
    public string? Data1 { get; set; }
    public string? Data2 { get; set; }
    public string? Data3 { get; set; }
    public string? Data4 { get; set; }
}
