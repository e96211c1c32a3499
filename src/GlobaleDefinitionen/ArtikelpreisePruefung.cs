/*
 * Validates an article's price list. It first checks that the object exists and that its Preise
 * list is non-null and non-empty. Only if that passed does it check each position, then the list
 * as a whole. Each position needs identical Ek and Vk start dates with no time of day. It also
 * needs matching cross references between Ek and Vk pos refs. Finally, every price step defined
 * for filiale 0 must also appear under each filiale key above 0. Every lookup helper searches the
 * whole list, not just the current position.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using Resourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen {
    public class ArtikelpreisePruefung : PruefungBasis<Artikelpreise>, IArtikelpreisePruefung {
        public override FehlerObjekt FuehrePruefungenDurch(Artikelpreise artikelpreise, string propertyName) {
            var fehler = new FehlerObjekt();

            _PruefeArtikelpreise(artikelpreise, fehler);
            if(fehler.Fehlermeldungen.Count == 0)
                _PruefeArtikelpreiseAufGueltigkeit(artikelpreise, fehler);

            return fehler;
        }

        private void _PruefeArtikelpreise(Artikelpreise artikelpreise, FehlerObjekt fehler) {
            if(artikelpreise == null) {
                fehler.Add(Resourcen.Resourcen["Artikelpreise_darf_nicht_null_sein"]);
                return;
            }

            if(artikelpreise.Preise == null) {
                fehler.Add(Resourcen.Resourcen["Die_Liste_der_Preise_darf_nicht_null_sein"]);
            }

            if(artikelpreise.Preise != null && artikelpreise.Preise.Count == 0) {
                fehler.Add(Resourcen.Resourcen["Die_Liste_der_Preise_darf_nicht_leer_sein"]);
            }
        }

        private void _PruefeArtikelpreiseAufGueltigkeit(Artikelpreise artikelpreise, FehlerObjekt fehler) {
            var artikelpreiseObsoListe = new ObservableCollection<PreisPosition>(artikelpreise.Preise);

            foreach(var position in artikelpreise.Preise) {
                fehler.Fehlermeldungen.AddRange(_PruefeAbDatumFuer(position).Fehlermeldungen);
                fehler.Fehlermeldungen.AddRange(_PruefePosRefsFuer(position, artikelpreiseObsoListe).Fehlermeldungen);
            }

            if(!_EsExistierenAllePreisspruengeAuchInDenFilialpreisen(artikelpreiseObsoListe)) {
                fehler.Add(Resourcen.Resourcen["Es_existieren_nicht_alle_Preisspruenge_in_den_Filialpreisen"]);
            }
        }

        private FehlerObjekt _PruefeAbDatumFuer(PreisPosition position) {
            var fehler = new FehlerObjekt();

            var ekAb = position.Ek.arek_ab;
            var vkAb = position.Vk.arvk_ab;

            // DateTime equality compares the full value, so the same day with different times is
            // also reported.
            if(!ekAb.Equals(vkAb)) {
                fehler.Add(Resourcen.Resourcen["Das_Ab_Datum_in_Ek_und_Vk_stimmt_nicht_ueberein"]);
            }

            if(_DasDatumEnthaeltEineUhrzeit(ekAb) || _DasDatumEnthaeltEineUhrzeit(vkAb)) {
                fehler.Add(Resourcen.Resourcen["Das_Ab_Datum_von_Ek_oder_Vk_enthaelt_eine_Uhrzeit"]);
            }

            return fehler;
        }

        /// <summary>
        /// A value at 00:00:00.000 passes; one at 00:00:01 fails.
        /// </summary>
        private bool _DasDatumEnthaeltEineUhrzeit(DateTime datum) {
            return datum.Hour > 0 || datum.Minute > 0 || datum.Second > 0 || datum.Millisecond > 0;
        }

        private FehlerObjekt _PruefePosRefsFuer(PreisPosition position, IEnumerable<PreisPosition> preise) {
            var fehler = new FehlerObjekt();

            if(!_EsExistiertEinVkMitDemEkEntsprechenderPosRefFuerFiliale0(position, preise)) {
                fehler.Add(Resourcen.Resourcen["Es_existiert_keine_Vk_PosRef_fuer_Filiale0"]);
            }

            if(!_EsExistiertEinEkMitDemVkEntsprechenderPosRef(position, preise)) {
                fehler.Add(Resourcen.Resourcen["Es_stimmt_keine_Ek_PosRef_mit_der_Vk_PosRef_ueberein"]);
            }

            return fehler;
        }

        /// <summary>
        /// The search includes the position itself, so a position whose own Ek and Vk pos refs
        /// match always satisfies it.
        /// </summary>
        private bool _EsExistiertEinEkMitDemVkEntsprechenderPosRef(PreisPosition position, IEnumerable<PreisPosition> preise) {
            return preise.Any(x => x.Ek.arek_pos_ref == position.Vk.arvk_pos_ref);
        }

        /// <summary>
        /// Only filiale 0 Vk entries count, so a matching ref under another filiale does not
        /// satisfy this.
        /// </summary>
        private bool _EsExistiertEinVkMitDemEkEntsprechenderPosRefFuerFiliale0(PreisPosition position, IEnumerable<PreisPosition> preise) {
            return preise.Any(x => x.Vk.arvk_key_fili == 0 && x.Vk.arvk_pos_ref == position.Ek.arek_pos_ref);
        }

        /// <summary>
        /// Example: filiale-0 steps carry pos refs 1 and 2, and filialen 5 and 7 exist. If filiale
        /// 7 only has ref 1, ref 2 fails and the method returns false at the first gap. With no
        /// filialen above 0, it returns true.
        /// </summary>
        private bool _EsExistierenAllePreisspruengeAuchInDenFilialpreisen(IEnumerable<PreisPosition> preise) {
            var preisspruenge = new List<PreisPosition>(_ErstelleListeDerPreisspruenge(preise));
            var filialen = new List<int>(_ErstelleFilialliste(preise));

            foreach(var preisspruung in preisspruenge) {
                if(EsExistierenFilialpreiseOhneAlleBenoetigtenPreisspruenge(preise, preisspruung, filialen)) {
                    return false;
                }
            }

            return true;
        }

        private bool EsExistierenFilialpreiseOhneAlleBenoetigtenPreisspruenge(IEnumerable<PreisPosition> preise,
                                                                              PreisPosition position,
                                                                              List<int> filialen) {
            return filialen.Any(filiale => !_EsExistiertEineEntsprechendePosRefFuer(filiale, position, preise));
        }

        private bool _EsExistiertEineEntsprechendePosRefFuer(int filiale, PreisPosition position, IEnumerable<PreisPosition> preise) {
            return preise.Any(x => x.Vk.arvk_key_fili == filiale && x.Vk.arvk_pos_ref == position.Vk.arvk_pos_ref);
        }

        /// <summary>
        /// Filiale 0 is excluded because its positions define the steps the other filialen must
        /// repeat; Distinct avoids checking a filiale more than once.
        /// </summary>
        private IEnumerable<int> _ErstelleFilialliste(IEnumerable<PreisPosition> preise) {
            return preise.Where(x => x.Vk.arvk_key_fili > 0).Select(x => x.Vk.arvk_key_fili).Distinct();
        }

        private static IEnumerable<PreisPosition> _ErstelleListeDerPreisspruenge(IEnumerable<PreisPosition> preise) {
            return preise.Where(x => x.Vk.arvk_key_fili == 0);
        }
    }
}
