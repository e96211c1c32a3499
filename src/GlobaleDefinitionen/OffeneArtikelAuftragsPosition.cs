/*
 * Carries one open order position of an article as plain data-contract properties, with no change
 * notification or validation. ToString writes all fields except BestNr and KeyFili into one line
 * for logging. Reset clears only the running number and the order number and leaves every other
 * value in place.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Diese Klasse repräsentiert eine offene Auftragsposition eines Artikels
	/// </summary>
	[DataContract]
	public class OffeneArtikelAuftragsPosition : AbbildungBasis, IAbbildung
	{
		#region Public Eigenschaften
		[DataMember]
		public short LfdNr { get; set; }

		[DataMember]
		public int BestNr { get; set; }

		[DataMember]
		public int KeyFili { get; set; }

		[DataMember]
		public byte PosRef { get; set; }

		[DataMember]
		public string EigeneAuftragsNr { get; set; }

		[DataMember]
		public string LieferantenAuftragsnummer { get; set; }

		[DataMember]
		public DateTime Liefertermin { get; set; }

		[DataMember]
		public decimal Menge { get; set; }

		[DataMember]
		public decimal EkNetto { get; set; }

		[DataMember]
		public decimal EkBrutto { get; set; }

		[DataMember]
		public decimal EkKosten { get; set; }

		[DataMember]
		public int KeyVert { get; set; }

		[DataMember]
		public int KeyAkez { get; set; }
		#endregion

		#region Override aus AbbildungBasis
		/// <summary>
		/// Gibt eine Textrepräsentation der Auftragsposition. So kann man eine Auftragsposition in der Log darstellen.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// string.Format renders Liefertermin and the decimals in the current culture, and null
			// order numbers appear as empty text. Example: LfdNr 2 and Menge 5 give "LfdNr: 2" and
			// "Menge: 5" in the line.
			return
				string.Format(
					"EA: {0}, LA: {1}, LfdNr: {2}, Liefertermin: {3}, PosRef: {4}, Menge: {5}, EkNetto: {6}, EkBrutto: {7}, EkKosten: {8}, KeyVer {9}, KeyAkez {10}",
					this.EigeneAuftragsNr, 
					this.LieferantenAuftragsnummer, 
					this.LfdNr, 
					this.Liefertermin, 
					this.PosRef,
					this.Menge, 
					this.EkNetto, 
					this.EkBrutto, 
					this.EkKosten, 
					this.KeyVert,
					this.KeyAkez);
		}
		#endregion

		#region Override Methoden
		protected override Dictionary<string, object> _ErmittleID()
		{
			throw new System.NotImplementedException();
		}

		public override IComparable Kennzeichen => string.Empty;
		public override object Schluessel => string.Empty;
		public override string Bezeichnung => string.Empty;
		#endregion

		#region Interface IMandant
		/// <summary>
		/// Plain auto-property, not linked to any other field.
		/// </summary>
		public byte Mandant { get; set; }
		#endregion

		#region Public Methoden
		public void Reset()
		{
			// Only LfdNr and BestNr return to 0; amounts, dates and keys keep their earlier
			// values, so code that reuses the object after Reset must overwrite them.
			LfdNr = 0;
			BestNr = 0;
		}
		#endregion
	}
}
