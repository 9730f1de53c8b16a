/*
 * One verb with six pronouns and, for each language, its name and six present-tense forms numbered
 * by person, plus a foreign type. DataStoreVerbs sets Id, both names, ForeignType and all twelve
 * present forms, and leaves Pronoun1 to Pronoun6 unset.
 */
namespace Language.Model;

public class ModelVerbs
{
    public int Id { get; set; }
    public string? Pronoun1 { get; set; }
    public string? Pronoun2 { get; set; }
    public string? Pronoun3 { get; set; }
    public string? Pronoun4 { get; set; }
    public string? Pronoun5 { get; set; }
    public string? Pronoun6 { get; set; }
    public string? LocalName { get; set; }
    public string? Present1 { get; set; }
    public string? Present2 { get; set; }
    public string? Present3 { get; set; }
    public string? Present4 { get; set; }
    public string? Present5 { get; set; }
    public string? Present6 { get; set; }
    public string? ForeignName { get; set; }
    public string? ForeignType { get; set; }
    public string? ForeignPresent1 { get; set; }
    public string? ForeignPresent2 { get; set; }
    public string? ForeignPresent3 { get; set; }
    public string? ForeignPresent4 { get; set; }
    public string? ForeignPresent5 { get; set; }
    public string? ForeignPresent6 { get; set; }
}
