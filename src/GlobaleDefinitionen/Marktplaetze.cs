using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The marketplaces of an article.
    /// </summary>
    public class Marktplaetze : List<Marktplatz>
    {
    }
}
