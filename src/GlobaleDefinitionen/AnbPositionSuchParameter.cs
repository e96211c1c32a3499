using System.Collections.Generic;
using System.Runtime.Serialization;
using Implementationen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Für Neuanlage einer Wareneingangsposition benötigte Parameter
    /// </summary>
    [DataContract]
    public class AnbPositionSuchParameter
    {
        /// <summary>
        /// Each list may be null after deserialisation when the sender left it unset; readers
        /// should check before enumerating.
        /// </summary>
        [DataMember] public IList<AnbAusgewaehltePosition> SuchpositionenMitAuftrag; //DESAD_XXX<>0; Aufträge für Artikel suchen
        [DataMember] public IList<AnbAusgewaehltePosition> SuchpositionenOhneAuftrag; //DESAD_XXX=0; Aufträge für Artikel suchen, wo aber Position auf 0 steht (gefunden jedoch über Lieferanten-Artikel im Kopf)
        [DataMember] public IList<AnbAusgewaehltePosition> SuchpositionenFuerDesAdv; //für Aufträge kommend aus DESADV gefunden (Positionen können dann von unterschiedlichen Artikeln und anderen Lieferanten sein) (DESAD_XXX<>0)
        /// <summary>
        /// The four lists are filled independently; one position may appear in more than one of
        /// them.
        /// </summary>
        [DataMember] public IList<AnbAusgewaehltePosition> SuchpositionenFuerNeuenArtikel; //für Artikeln, die in der Suche gefunden wurden (DESAD_XXX=0)
    }
}
