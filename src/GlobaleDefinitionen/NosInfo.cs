using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Diese Klasse repräsentiert Informationen eines Agrumaneinkaufs im Kontext der Nachbestellung
	/// </summary>
	[DataContract]
	public class NosInfo : AbbildungBasis, IAbbildung
	{
		#region Private Variablen
		/// <summary>
		/// Backing fields for the DataMember properties. Every setter passes the property's own
		/// name via nameof to CheckPropertyChanged, so renaming a property keeps the name and the
		/// property in step.
		/// </summary>
		private bool _NosAutoAktiv;
		private bool _IstDerLieferantNosAktiv;
		private bool _NosAktiv;
		private bool _NosFaehig;
		private int _KeyLief;
		private string _Lieferant;
		private int _KeyAgru;
		private byte _KeyAaus;
		/// <summary>
		/// Reset does not clear this flag, so it keeps its value across a Reset.
		/// </summary>
		private bool _OhneStartVorgang;
		#endregion

		#region Public Eigenschaften
		/// <summary>
		/// Merkmal, ob die Funktion in den Firmenkonditionen aktiviert ist oder nicht.
		/// </summary>
		[DataMember]
		public bool NosAutoAktiv
		{
			get => _NosAutoAktiv;
			set => CheckPropertyChanged(nameof(NosAutoAktiv), ref _NosAutoAktiv, ref value);
		}

		/// <summary>
		/// Merkmal ob der Lieferant die Funktion Nachschubsortimente in seinen Konditionen auf Einkaufskondition hat.
		/// </summary>
		[DataMember]
		public bool IstDerLieferantNosAktiv
		{
			get => _IstDerLieferantNosAktiv;
			set => CheckPropertyChanged(nameof(IstDerLieferantNosAktiv), ref _IstDerLieferantNosAktiv, ref value);
		}

		/// <summary>
		/// Merkmal ob diese Funktion aktiviert ist oder nicht
		/// </summary>
		[DataMember]
		public bool NosAktiv
		{
			get => _NosAktiv;
			set => CheckPropertyChanged(nameof(NosAktiv), ref _NosAktiv, ref value);
		}

		/// <summary>
		/// Merkmal ob der Lieferant generell die Funktion Nachschubsortimente unterstützt oder nicht.
		/// </summary>
		[DataMember]
		public bool NosFaehig
		{
			get => _NosFaehig;
			set => CheckPropertyChanged(nameof(NosFaehig), ref _NosFaehig, ref value);
		}

		/// <summary>
		/// der Schlüssel des Lieferanten
		/// </summary>
		[DataMember]
		public int KeyLief
		{
			get => _KeyLief;
			set => CheckPropertyChanged(nameof(KeyLief), ref _KeyLief, ref value);
		}

		/// <summary>
		/// Name zum Lieferanten
		/// </summary>
		[DataMember]
		public string Lieferant
		{
			get => _Lieferant;
			set => CheckPropertyChanged(nameof(Lieferant), ref _Lieferant, ref value);
		}

		/// <summary>
		/// Der Schlüssel der Eigenen Filiale
		/// </summary>
		[DataMember]
		public int KeyAgru
		{
			get => _KeyAgru;
			set => CheckPropertyChanged(nameof(KeyAgru), ref _KeyAgru, ref value);
		}

		/// <summary>
		/// Die KeyAaus ist ein Teil-Schlüssel worüber man die Konditionen mit der Eigenen Filiale verbindet
		/// </summary>
		[DataMember]
		public byte KeyAaus
		{
			get => _KeyAaus;
			set => CheckPropertyChanged(nameof(KeyAaus), ref _KeyAaus, ref value);
		}

		/// <summary>
		/// Merkmal, ob in der Nachbestellung ohne Startvorgang gearbeitet werden kann.
		/// </summary>
		[DataMember]
		public bool OhneStartVorgang
		{
			get => _OhneStartVorgang;
			set => CheckPropertyChanged(nameof(OhneStartVorgang), ref _OhneStartVorgang, ref value);
		}
		#endregion

		#region Override Methoden
		protected override Dictionary<string, object> _ErmittleID()
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// These three return the empty string for every instance, so they never tell two NosInfo
		/// objects apart.
		/// </summary>
		public override IComparable Kennzeichen => string.Empty;
		public override object Schluessel => string.Empty;
		public override string Bezeichnung => string.Empty;
		#endregion

		#region Interface IMandant
		/// <summary>
		/// Unlike the other public values, Mandant has no DataMember attribute, so the DataContract
		/// serializer skips it. It also bypasses CheckPropertyChanged.
		/// </summary>
		public byte Mandant { get; set; }
		#endregion

		#region Public Methoden
		/// <summary>
		/// Returns the keys to 0, the supplier name to null and the four NOS flags to false.
		/// OhneStartVorgang and Mandant keep their current values.
		/// </summary>
		public void Reset()
		{
			KeyAgru = 0;
			KeyAaus = 0;
			KeyLief = 0;
			Lieferant = null;
			NosAutoAktiv = false;
			NosAktiv = false;
			NosFaehig = false;
			IstDerLieferantNosAktiv = false;
		}
		#endregion
	}
}
