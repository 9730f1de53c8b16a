/*
 * Supplies the fixed list of six languages, each with an Id from 1 to 6, a two-letter code and a
 * display name.
 */
namespace Language.Services;

using Language.Model;
using System.Collections.Generic;

public class LanguageStore
{
    /// <summary>
    /// Builds a new list on each call; Global.Languages calls it once during static initialisation.
    /// </summary>
    public static List<ModelLanguage> Store()
    {
        return new List<ModelLanguage>
        {
            new ModelLanguage {Id=1,Code="en", Name="English"},
            new ModelLanguage {Id=2,Code="nl", Name="Nederlands"},
            new ModelLanguage {Id=3,Code="fr", Name="Frances"},
            new ModelLanguage {Id=4,Code="de", Name="Deutsch"},
            new ModelLanguage {Id=5,Code="es", Name="Espanol"},
            new ModelLanguage {Id=6,Code="da", Name="Dansk"},
        };
    }
}
