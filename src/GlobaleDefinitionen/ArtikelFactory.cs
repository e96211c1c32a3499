/*
 * Creates a new, empty article whose parts are all marked inactive, with creation dates taken from
 * a replaceable clock and marketplace attributes preset to defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    public class ArtikelFactory : IArtikelFactory
    {
        public Artikeldaten ErzeugeArtikel()
        {
            // Falls back to the system clock when no clock was set. The default is stored, so
            // later calls reuse it.
            if (AktuellesDatum == null)
                AktuellesDatum = () => DateTime.Now;

            // The clock is called separately for the base data and the variant data, so with the
            // system clock the two creation times can differ slightly.
            var result = new Artikeldaten
            {
                Status = ElementStatus.Inaktiv,
                Grunddaten = new Agru
                {
                    agru_key_agru = 0,
                    agru_anlagedatum = AktuellesDatum(),
                    agru_anr = string.Empty,
                    agru_schaufensterartikel = true,
                    Status = ElementStatus.Inaktiv,
                    agru_matchcode = 0
                },
                Ausfuehrung = new Aaus
                {
                    aaus_anlagedatum = AktuellesDatum(),
                    Status = ElementStatus.Inaktiv,
                },
                Weitere = new ArtikeldatenErgaenzungen
                {
                    Status = ElementStatus.Inaktiv,
                },
                Artikelpreise = new Artikelpreise
                {
                    Preise = new ObservableCollection<PreisPosition>(),
                    Status = ElementStatus.Inaktiv
                },
                Attribute = _ErzeugeNeueAttributeMitStandardwerten(),
                Kennzahlen = new ArtikeldatenKennzahlen(),
                AeanGroessenListe = new List<Aean>(),
                ArtikelMindestBestellMenge = new Ambm(),
            };

            return result;
        }

        /// <summary>
        /// A caller can assign a delegate that returns a fixed date; it is read on every
        /// ErzeugeArtikel call.
        /// </summary>
        public Func<DateTime> AktuellesDatum { get; set; }

        private Attr _ErzeugeNeueAttributeMitStandardwerten()
        {
            // Only attr_oss starts as true; every listed marketplace flag starts as false, and the
            // attributes start inactive like the other parts.
            return new Attr
            {
                attr_oss = true,
                attr_prime = false,
                attr_ebay_plus = false,
                attr_schuhe_de = false,
                attr_zalando = false,
                attr_ebay = false,
                attr_amazon = false,
                attr_spartoo = false,
                attr_1_but = false,
                attr_real = false,
                attr_otto = false,
                attr_mirapodo = false,
                attr_hood = false,
                attr_klingel = false,
                attr_tamaris = false,
                attr_check24 = false,
                attr_yatego = false,
                Status = ElementStatus.Inaktiv
            };
        }
    }
}
