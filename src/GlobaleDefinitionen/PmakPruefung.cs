/*
 * Validates a Pmak promotion header with declarative rules instead of hand-written checks. The
 * constructor fills _Regeln with MemberRegeln entries. Each entry pairs a member selector with
 * MemberRegel items made of a predicate, two resource messages and the name of the affected
 * property. FuehrePruefungenDurch rejects a null element at once and otherwise returns whatever
 * the base PruefungBasis check yields for the element and property name. The rules cover the start
 * and end dates, Aktionsgrund and pmak_bez.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using ElvoNex.Resourcen;
using JetBrains.Annotations;

namespace GlobaleDefinitionen
{
    [UsedImplicitly]
    [SuppressMessage("ReSharper", "RedundantBoolCompare")]
    public class PmakPruefung : PruefungBasis<Pmak>
    {
        /// <summary>
        /// The rules are built once per instance, so the resource messages are looked up when the
        /// checker is created, not on each check.
        /// </summary>
        public PmakPruefung()
        {
            _ErstelleRegeln();
        }

        protected override void _ErstelleRegeln()
        {
            // The same member may appear in several entries; pmak_von has three and pmak_bis two,
            // each with its own message.
            _Regeln = new List<MemberRegeln<Pmak>>
            {
                new MemberRegeln<Pmak>(
                    x => x.pmak_von, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => x.pmak_von.Date >= x.pmak_anlagedatum.Value.Date,
                            StaticsResourcen.Resourcen["AktionsStartDatumKleinerAnlageDatum"],
                            StaticsResourcen.Resourcen["AktionsStartDatumKleinerAnlageDatum"],
                            "pmak_von")
                    }),
                new MemberRegeln<Pmak>(
                    x => x.pmak_von, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => x.pmak_von <= x.pmak_bis || x.pmak_bis == null,
                            StaticsResourcen.Resourcen["AktionsStartDatumIstGroesserAlsEndDatum"],
                            StaticsResourcen.Resourcen["AktionsStartDatumIstGroesserAlsEndDatum"],
                            "pmak_von")
                    }),
                new MemberRegeln<Pmak>(
                    x => x.pmak_bis, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => x.pmak_von <= x.pmak_bis || x.pmak_bis == null,
                            StaticsResourcen.Resourcen["AktionsEndDatumIstKleinerAlsStartdDatum"],
                            StaticsResourcen.Resourcen["AktionsEndDatumIstKleinerAlsStartdDatum"],
                            "pmak_bis")
                    }),
                new MemberRegeln<Pmak>(
                    x => x.pmak_bis, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => x.pmak_bis != null && x.pmak_bis != DateTime.MinValue && x.pmak_bis != DateTime.MaxValue,
                            StaticsResourcen.Resourcen["AktionsEndDatumFehlt"],
                            StaticsResourcen.Resourcen["AktionsEndDatumFehlt"],
                            "pmak_bis")
                    }),
                new MemberRegeln<Pmak>(
                    x => x.Aktionsgrund, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => !string.IsNullOrEmpty(x.Aktionsgrund),
                            StaticsResourcen.Resourcen["AktionsgrundDarfNichtLeerSein"],
                            StaticsResourcen.Resourcen["AktionsgrundDarfNichtLeerSein"],
                            "Aktionsgrund")
                    }),
                new MemberRegeln<Pmak>(
                    x => x.pmak_bez, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => !string.IsNullOrEmpty(x.pmak_bez),
                            StaticsResourcen.Resourcen["AktionsbezeichnungDarfNichtLeerSein"],
                            StaticsResourcen.Resourcen["AktionsbezeichnungDarfNichtLeerSein"],
                            "pmak_bez")
                    }),
                new MemberRegeln<Pmak>(
                    x => x.pmak_von, new List<MemberRegel<Pmak>>
                    {
                        new MemberRegel<Pmak>(
                            x => x.pmak_von >= DatumsHelper.JetztOhneUhrzeit() || (!x.HatSichDasStartDatumVeraendert && x.Status != ElementStatus.Geloescht),
                            StaticsResourcen.Resourcen["AktionsStartDatumKleinerHeute"],
                            StaticsResourcen.Resourcen["AktionsStartDatumKleinerHeute"],
                            "pmak_von")
                    })
            };
        }

        public override FehlerObjekt FuehrePruefungenDurch(Pmak element, string propertyName)
        {
            var rueckgabewert = new FehlerObjekt();

            // Returning early keeps a null element away from the rule predicates, which read its
            // members.
            if (element == null)
            {
                rueckgabewert.Add(StaticsResourcen.Resourcen["DasDatumDarfNichtNullSein"], StaticsResourcen.Resourcen["DasDatumDarfNichtNullSein"]);
                return rueckgabewert;
            }

            // Base results are appended to this FehlerObjekt, so messages added before this line
            // keep their place ahead of them.
            rueckgabewert.AddRange(base.FuehrePruefungenDurch(element, propertyName));

            if (propertyName == "FeldName")
            {
            }
            else if (string.IsNullOrEmpty(propertyName))
            {
            }
            return rueckgabewert;
        }
    }
}
