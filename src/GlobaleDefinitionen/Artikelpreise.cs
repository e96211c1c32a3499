/*
 * Holds an article's price positions and discount list and picks one price position for a branch.
 * The price is chosen by branch key (arvk_key_fili) and position reference (arvk_pos_ref).
 * Requests for a branch without matching prices fall back to branch 0, the lowest matching
 * position reference wins, and exactly one entry may carry that branch and reference. Both lookups
 * follow the same order: empty check, branch fallback, lowest reference, single-entry lookup.
 */
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Enthält die Artikelpreise.
	/// </summary>
	public class Artikelpreise : AbbildungBasis, IArtikelpreise
	{
        private bool _PreiseNichtSpeichern;
        /// <summary>
        /// EmitDefaultValue = false leaves false and null values out of the serialized output. On
        /// reading, such members keep their type defaults.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool PreiseNichtSpeichern
        {
            get { return _PreiseNichtSpeichern; }
            set
            {
                CheckPropertyChanged(() => PreiseNichtSpeichern, ref _PreiseNichtSpeichern, ref value);
            }
        }

        private static readonly IPruefung _Pruefung = new ArtikelpreisePruefung();

        private ObservableCollection<RabattKalkulationPosition> _RabattListe;
        [DataMember(EmitDefaultValue = false)]
        public ObservableCollection<RabattKalkulationPosition> RabattListe
        {
            get { return _RabattListe; }
            set
            {
                CheckPropertyChanged(() => RabattListe, ref _RabattListe, ref value);
            }
        }

        private ObservableCollection<PreisPosition> _Preise;
        [DataMember(EmitDefaultValue = false)]
        public virtual ObservableCollection<PreisPosition> Preise
        {
            get { return _Preise; }
            set
            {
                CheckPropertyChanged(() => Preise, ref _Preise, ref value);
            }
        }

        private DateTime? _BisDatum;
        [DataMember(EmitDefaultValue = false)]
        public DateTime? BisDatum
        {
            get { return _BisDatum; }
            set
            {
                CheckPropertyChanged(() => BisDatum, ref _BisDatum, ref value);
            }
        }

        /// <summary>
        /// Mandant is a plain auto-property with no data member attribute and no change
        /// notification.
        /// </summary>
        public byte Mandant { get; set; }

        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        private bool _GroessengangHatSichGeaendert = false;
        /// <summary>
        /// Marked to be ignored by serialization, so the flag is not transferred with the prices.
        /// </summary>
        [IgnoreDataMember]
        public bool GroessengangHatSichGeaendert
        {
            get { return _GroessengangHatSichGeaendert; }
            set
            {
                CheckPropertyChanged(() => GroessengangHatSichGeaendert, ref _GroessengangHatSichGeaendert, ref value);
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool PreisAusAktionNehmen { get; set; }

        /// <summary>
        /// A null or empty price list yields a new empty PreisPosition instead of an exception.
        /// Example: with entries (branch 0, ref 1), (branch 0, ref 2) and (branch 5, ref 3), branch
        /// 7 falls back to 0 and returns ref 1, while branch 5 returns ref 3. Two entries with the
        /// same branch and lowest reference make _ErmittleArtikelpreis throw.
        /// </summary>
        public PreisPosition ErmittleArtikelpreisFuer(int keyFili)
		{
			if (_IstDiePreisPositionUngueltig())
				return new PreisPosition();

			keyFili = _EsExistiertEinPreisFuerFiliale(keyFili) ? keyFili : 0;
			var bedingung = _HolePreisFuerFiliale(keyFili);
			var posRef = _ErmittlePosRef(bedingung);
			return _ErmittleArtikelpreis(keyFili, posRef);
		}

		/// <summary>
		/// Only references at or above posRef count. Example: branch 0 with refs 1 and 3 and posRef
		/// 2 returns ref 3. With posRef 4 nothing qualifies even after falling back to branch 0, so
		/// _ErmittlePosRef throws. The method is virtual, so derived types can change this
		/// selection.
		/// </summary>
		public virtual PreisPosition ErmittleArtikelpreisFuer(int keyFili, byte posRef)
		{
			if (_IstDiePreisPositionUngueltig())
				return new PreisPosition();

			keyFili = _EsExistiertEinPreisFuerFilialeUndPosRef(keyFili, posRef) ? keyFili : 0;
			var bedingung = _HolePreisFuerFilialeUndPosRef(keyFili, posRef);
			var posRefZumZuweisen = _ErmittlePosRef(bedingung);
			return _ErmittleArtikelpreis(keyFili, posRefZumZuweisen);
		}

		/// <summary>
		/// True when branch 0 has more than one price entry. Entries of other branches are not
		/// counted, and a null or empty list gives false.
		/// </summary>
		public bool HatDerArtikelPreisspruenge()
		{
			if (_IstDiePreisPositionUngueltig())
				return false;

			return Preise.Count(p => p.Vk.arvk_key_fili == 0) > 1;
		}

		private bool _EsExistiertEinPreisFuerFiliale(int keyFili)
		{
			return Preise.Any(p => p.Vk.arvk_key_fili == keyFili);
		}

		private bool _EsExistiertEinPreisFuerFilialeUndPosRef(int keyFili, byte posRef)
		{
			return Preise.Count(p => p.Vk.arvk_key_fili == keyFili && p.Vk.arvk_pos_ref >= posRef) > 0;
		}

		private Predicate<PreisPosition> _HolePreisFuerFiliale(int keyFili)
		{
			return p => p.Vk.arvk_key_fili == keyFili;
		}

		private Predicate<PreisPosition> _HolePreisFuerFilialeUndPosRef(int keyFili, byte posRef)
		{
			return p => p.Vk.arvk_key_fili == keyFili && p.Vk.arvk_pos_ref >= posRef;
		}

		/// <summary>
		/// Returns the lowest arvk_pos_ref among entries matching the condition. An empty list
		/// throws with the resource message, and no match throws with the arek_key_agru of the
		/// first price position.
		/// </summary>
		private byte _ErmittlePosRef(Predicate<PreisPosition> bedingung)
		{
			if (!Preise.Any())
				throw new Exception(StaticsResourcen.Resourcen["EsKonntenKeinePreiseErmitteltWerden"]);

			var preise = Preise.Where(p => bedingung(p)).Select(p => p.Vk.arvk_pos_ref).ToList();
			
			if (!preise.Any())
				throw new Exception(@"Kein Preis fuer KeyAgru " + Preise.First().Ek.arek_key_agru);

            return preise.Min();
		}

		/// <summary>
		/// Requires exactly one entry for the branch and reference. Zero or several matches throw
		/// an ArgumentException naming the first position's arek_key_agru and the reference.
		/// </summary>
		private PreisPosition _ErmittleArtikelpreis(int keyFili, byte posRef)
		{
			var preispositionen =
				Preise.Where(preis => preis.Vk.arvk_key_fili == keyFili && preis.Vk.arvk_pos_ref == posRef).ToList();

			if (preispositionen == null || preispositionen.Count() != 1)
				throw new ArgumentException(@"Der Artikelpreis konnte nicht ermittelt werden: KeyAgru: " +
				                            Preise[0].Ek.arek_key_agru + @" PosRef: " + posRef);

			return preispositionen.First();
		}

		/// <summary>
		/// Both price lookups and HatDerArtikelPreisspruenge check this first, so the private
		/// helpers below only ever run on a non-empty list.
		/// </summary>
		private bool _IstDiePreisPositionUngueltig()
		{
			return Preise == null || !Preise.Any();
		}

        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen => throw new NotImplementedException();

        [IgnoreDataMember]
        public override object Schluessel => throw new NotImplementedException();

        [IgnoreDataMember]
        public override string Bezeichnung => throw new NotImplementedException();
    }
}
