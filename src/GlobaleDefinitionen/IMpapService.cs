/*
 * Service contract for Mpap records of an action identified by an Mpak or a keyMpak. It stores
 * positions from filters and recomputes position prices, derived fields, sell-through and
 * profitability. It also adds marketplace prices, loads them from Mppr or removes them. Most
 * operations report through a FehlerObjekt; three return data or a bool instead.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;
using Implementationen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMpapService : IImplementation<Mpap>
    {
        /// <summary>
        /// filter and amplFilter are plain strings. keyAgru is optional and defaults to null, so
        /// callers may omit it, as they may for the other methods that declare it.
        /// </summary>
        FehlerObjekt SpeicherePreismodulArtikel(ServerParameter serverParameter, Mpak aktion, string filter, string amplFilter, int? keyAgru = null);
        FehlerObjekt AktualisierePositionspreise(ServerParameter serverParameter, int keyMpak, int? keyAgru = null);
        FehlerObjekt AktualisiereBerechneteFelder(ServerParameter serverParameter, MpaPreismodulArtikelHolenParameter mpaPreismodulArtikelHolenParameter);
        FehlerObjekt AktualisiereAbverkaufsquote(ServerParameter serverParameter, MpaPreismodulArtikelHolenParameter mpaPreismodulArtikelHolenParameter);
        FehlerObjekt AktualisiereProfitability(ServerParameter serverParameter, MpaPreismodulArtikelHolenParameter mpaPreismodulArtikelHolenParameter);
        /// <summary>
        /// Takes a list of Filterkriterium and a MarktplatzPreisBerechnung instead of an action
        /// key.
        /// </summary>
        FehlerObjekt AktualisiereMarktplatzpreise(ServerParameter serverParameter,
                                             IList<Filterkriterium> filter, MarktplatzPreisBerechnung berechnung);

        /// <summary>
        /// Works on one MpaPreismodulArtikel and returns an Ergebnis&lt;Mpap&gt; rather than a
        /// FehlerObjekt.
        /// </summary>
        Ergebnis<Mpap> AktualisierePreiseFuerEinenArtikel(ServerParameter serverParameter, MpaPreismodulArtikel artikel);
        FehlerObjekt AktualisiereMarktplatzpreiseAusMppr(ServerParameter serverParameter, int keyMpak, int? keyAgru = null);
        FehlerObjekt AktualisiereMarktplatzpreiseEntferneAlleAusEinerAktion(ServerParameter serverParameter,
                                                                            int keyMpak);
        /// <summary>
        /// Removes only the given positions, while the method above works on every entry of one
        /// action.
        /// </summary>
        FehlerObjekt AktualisiereMarktplatzpreiseEntferneAusgewaehlteArtikel(ServerParameter serverParameter,
                                                                             IList<MpaPreismodulArtikel> positionen);
        FehlerObjekt AktualisiereMarktplatzpreiseUeberMatrix(ServerParameter serverParameter,
                                                             MarktplatzPreiseAktion aktion);
        FehlerObjekt AktualisiereMpapBeruecksichtigeZusaetzlicheFilterkriterien(ServerParameter serverParameter,
                                                                                Mpak aktion);
        /// <summary>
        /// Returns the Mpap entries of the action whose VK neu differs from VK MP.
        /// </summary>
        IList<Mpap> HoleEinePositionMitVkNeuUngleichVkMp(ServerParameter serverParameter, Mpak aktion);
        /// <summary>
        /// Answers with a bool whether the action has positions, without loading them.
        /// </summary>
        bool AktionPositionenExistanzCheck(ServerParameter serverParameter, Mpak aktion);
    }
}
