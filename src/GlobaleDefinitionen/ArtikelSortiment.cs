/*
 * Bundles one header record and its list of position records into a serializable object that
 * raises change notifications and reports validation messages. Only Kopf and Positionen are data
 * members. The key, code and description overrides return fixed empty strings and are excluded
 * from serialization. Validation goes through one ArtikelSortimentPruefung instance shared by
 * every object of this type.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class ArtikelSortiment : AbbildungBasis, IDataErrorInfo
    {
        private static readonly IPruefung _Pruefung = new ArtikelSortimentPruefung();

        /// <summary>
        /// A new assortment starts with a header marked ElementStatus.Insert and an empty position
        /// list, so both properties are non-null until a caller assigns null.
        /// </summary>
        public ArtikelSortiment()
        {
            Kopf = new Afsk {Status = ElementStatus.Insert};
            Positionen = new ObservableCollection<Afsg>();
        }

        private Afsk _Kopf;
        [DataMember]
        public Afsk Kopf
        {
            get { return _Kopf; }
            // OnPropertyChanged is called on every assignment, including one that assigns the same
            // header again.
            set
            {
                _Kopf = value;
                OnPropertyChanged(() => Kopf);
            }
        }

        private ObservableCollection<Afsg> _Positionen;
        [DataMember]
        public ObservableCollection<Afsg> Positionen
        {
            get { return _Positionen; }
            set
            {
                _Positionen = value;
                OnPropertyChanged(() => Positionen);
            }
        }

        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }

        [IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }

		/// <summary>
		/// Reads and writes the header's afsk_mandant directly, so the value travels with Kopf
		/// rather than being serialized separately. It throws a NullReferenceException whenever
		/// Kopf is null.
		/// </summary>
		[IgnoreDataMember]
		public byte Mandant
		{
			get { return Kopf.afsk_mandant; }
			set { Kopf.afsk_mandant = value; }
		}

        /// <summary>
        /// The column name is passed to the shared check. Error passes an empty name to ask for the
        /// message for the whole object.
        /// </summary>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);
    }
}
