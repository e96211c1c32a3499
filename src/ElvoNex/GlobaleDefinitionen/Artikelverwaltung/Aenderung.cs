/*
 * Holds four USatz values, Bkor, Bpag, Artikel and Attribut, as settable properties with no logic
 * of their own.
 */
using ElvoNex.Tools;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class Aenderung
    {
        public USatz Bkor { get; set; }
        public USatz Bpag { get; set; }
        public USatz Artikel { get; set; }
        public USatz Attribut { get; set; }
    }
}
