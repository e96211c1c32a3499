using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Für HGB-Sortimente - für diese gibt es eigene Mandanten - filiallose Spezialkunden
    /// </summary>
    public class WabeWePosition : AbbildungBasis, IAbbildung
	{
        /// <summary>
        /// The identity is made of BebwNr, KeyWkop, KeyWpar and KeyWpag. Changing any of these four
        /// changes the identity of the position, while Mandant is not part of it.
        /// </summary>
        protected override Dictionary<String, object> _ErmittleID()
		{
			return ErzeugeID(new object[]
			{
				nameof(BebwNr), BebwNr,
				nameof(KeyWkop), KeyWkop,
				nameof(KeyWpar), KeyWpar,
				nameof(KeyWpag), KeyWpag
			});
		}

		/// <summary>
		/// Always an empty string. Kennzeichen, Schluessel and Bezeichnung carry no value for this
		/// type.
		/// </summary>
		public override IComparable Kennzeichen => string.Empty;

        public override Object Schluessel => string.Empty;

		public override String Bezeichnung => string.Empty;

		/// <summary>
		/// the Mandant in Millenium-DB
		/// </summary>
        public Byte Mandant { get; set; }

		public Int32 BebwNr { get; set; }

		public Int32 KeyWkop { get; set; }

		public Int16 KeyWpar { get; set; }

		public Int32 KeyWpag { get; set; }

		/// <summary>
		/// SACH in Erfassungssoftware, leer für WePos
		/// </summary>
        public DateTime? Eingangsdatum { get; set; }

		/// <summary>
		/// LIFS-NR in Erfassungssoftware, leer für WePos
		/// </summary>
        public String LieferscheinNr { get; set; }

		/// <summary>
		/// immer Shop1Wwsnr in Erfassungssoftware
		/// </summary>
        public Int32 KeyFiliVon { get; set; }

		/// <summary>
		/// immer TarTarf in Erfassungssoftware
		/// SATZ-2-BKNZ aus Schluss/WePos, FILI-NR in der Erfassungssoftware
		/// </summary>
        public Int32? KeyFiliAn { get; set; }

		/// <summary>
		/// Für HGB-Sortimente, ATSG-KBS in Erfassungssoftware, SATZ-AGRU in Schluss/WePos
		/// </summary>
        public Int32 KeyAgru { get; set; }

		/// <summary>
		/// Für HGB-Sortimente; 2 wenn Artikel verkauft, ATSG-AUSZ in der Erfassungssoftware, SATZ-AUSZ in Schluss/WePos
		/// </summary>
        public Byte KeyAaus { get; set; }

		/// <summary>
		/// 9 bei Verkauf oder Verlust
		/// </summary>
        public Byte PosRef { get; set; }

		/// <summary>
		/// ATSG-GROE in der Erfassungssoftware
		/// </summary>
        public String Groesse { get; set; }

		/// <summary>
		/// ATSG-PCKG in der Erfassungssoftware
		/// </summary>
        public Int32 Menge { get; set; }

        public Int32 KeyVert { get; set; }

		/// <summary>
		/// Diagnostic text only. There is no space between the KeyFiliAn name and its value, and a
		/// null KeyFiliAn or Eingangsdatum prints as nothing.
		/// </summary>
		public override String ToString()
		{
			return $"{nameof(BebwNr)} {BebwNr}, {nameof(KeyWkop)} {KeyWkop}, {nameof(KeyWpar)} {KeyWpar}, " +
			       $"{nameof(KeyWpag)} {KeyWpag}, {nameof(KeyFiliAn)}{KeyFiliAn}, {nameof(KeyAgru)} {KeyAgru}, " +
			       $"{nameof(KeyAaus)} {KeyAaus}, {nameof(PosRef)} {PosRef}, {nameof(Menge)} {Menge}, " +
			       $"{nameof(Eingangsdatum)} {Eingangsdatum}, {nameof(KeyVert)} {KeyVert}";
		}
	}
}
