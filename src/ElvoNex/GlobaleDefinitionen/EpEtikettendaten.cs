/*
 * Carries label data for one article: identifiers, three sale prices, an article barcode, colour,
 * brand and size, plus KeyFili and Mandant. Unlike EpArtikel it has no image, no DataMember
 * markings and no Equals or GetHashCode override, so comparisons rely on the base class.
 */
using System;
using GlobaleDefinitionen;
using System.Collections.Generic;

namespace ElvoNex.GlobaleDefinitionen
{
	public class EpEtikettendaten : AbbildungBasis, IAbbildung
	{
		/// <summary>
		/// A KeyFili field also appears on ArtikelEtikettZuordnung, next to an article barcode and
		/// a label barcode.
		/// </summary>
		public int KeyFili { get; set; }

		#region Artikelkennzahlen

		public string Artikelnummer { get; set; }

		public string Hersteller { get; set; }

		public string Herstellerartikelnr { get; set; }

		public string Modell { get; set; }

		public decimal VkSoll { get; set; }

		public decimal VkRedu { get; set; }

		public decimal VkEmpf { get; set; }

		public string EpzaBarcodeArtikel { get; set; }

		public string Farbe { get; set; }

		public string Handelsmarke { get; set; }

		public string Groesse { get; set; }

        #endregion

        #region IAbbildungBasis Member

        protected override Dictionary<string, object> _ErmittleID() { throw new NotImplementedException(); }

        public override IComparable Kennzeichen {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung {
            get { throw new NotImplementedException(); }
        }

        #endregion

        #region IEquatable Members

        public byte Mandant { get; set; }

        #endregion
    }
}
