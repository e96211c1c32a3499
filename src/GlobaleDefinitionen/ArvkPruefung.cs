/*
 * Validates one Vk price record. A null or empty propertyName checks every field; any other value
 * checks only the field of that name, and unknown names yield no messages. Each field check
 * appends its own messages, so one call can report several problems.
 */
using Resourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen {
    public class ArvkPruefung : PruefungBasis<Arvk> {
        public override FehlerObjekt FuehrePruefungenDurch(Arvk element, string propertyName) {
            var fehler = new FehlerObjekt();

            if(element == null) {
                fehler.Add(Resourcen.Resourcen["Das_zupruefende_VK_darf_nicht_null_sein"]);
                return fehler;
            }

            if(propertyName == "arvk_vk_soll" || string.IsNullOrEmpty(propertyName)) {
                // 0 or null means no target price and skips the check; since 0 is excluded, only
                // negative values can fail here.
                if(element.arvk_vk_soll != 0 && element.arvk_vk_soll != null) {
                    var errorSoll = element.arvk_vk_soll <= 0;
                    if(errorSoll) {
                        fehler.Add(Resourcen.Resourcen["Der_VK_Soll_muss_groesser_als_0_sein"]);
                    }
                }
            }

            if(propertyName == "arvk_vk_akt" || string.IsNullOrEmpty(propertyName)) {
                // Unlike the target price, 0 is rejected here.
                var errorIst = element.arvk_vk_akt <= 0;
                if(errorIst) {
                    fehler.Add(Resourcen.Resourcen["Der_VK_Akt_muss_groesser_als_0_sein"]);
                }
            }

            if(propertyName == "arvk_vk_redu" || string.IsNullOrEmpty(propertyName)) {
                // 0 is allowed; only negative reduced prices are reported.
                var errorRedu = element.arvk_vk_redu < 0;
                if(errorRedu) {
                    fehler.Add(Resourcen.Resourcen["Der_VK_Redu_darf_nicht_kleiner_als_0_sein"]);
                }
                // The reduced price must be below the target price, unless there is no target price.
                var isNotValid = _IstDerReduzierteVerkaufpreisNichtGueltig(element);
                if(isNotValid) {
                    fehler.Add(Resourcen.Resourcen["Der_VK_Redu_muss_kleiner_als_VK_Soll_sein"]);
                }
            }
            if(propertyName == "arvk_vk_auswert" || string.IsNullOrEmpty(propertyName)) {
                var errorAuswert = element.arvk_vk_auswert <= 0;
                if(errorAuswert) {
                    fehler.Add(Resourcen.Resourcen["Der_VK_Auswert_muss_groesser_als_0_sein"]);
                }
            }

            if(propertyName == "arvk_aufs" || string.IsNullOrEmpty(propertyName)) {
                // Example: 10000 fails, 9999.99 passes, and -10000 fails the lower bound below.
                if(element.arvk_aufs > 9999.99M) {
                    fehler.Add(Resourcen.Resourcen["Die_Kalkulation_darf_nicht_groesser_als_9999_99_sein"]);
                }

                if(element.arvk_aufs < (-1 * 9999.99M)) {
                    fehler.Add(Resourcen.Resourcen["Die_Kalkulation_darf_nicht_kleiner_als_minus_9999_99_sein"]);
                }
            }

            return fehler;
        }

        private bool _IstDerReduzierteVerkaufpreisNichtGueltig(Arvk element) {
            // Any reduced price is accepted when there is no target price.
            if(element.arvk_vk_soll == 0 || element.arvk_vk_soll == null)
                return false;

            // Example: with a target of 50, a reduced price of 50 is invalid and 49.99 is valid.
            return element.arvk_vk_redu >= element.arvk_vk_soll;
        }
    }
}
