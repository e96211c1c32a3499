/*
 * Maps one row of the LSBP table to an object that reports each field change through
 * CheckPropertyChanged, and that compares, hashes, identifies and validates itself. Equals and
 * GetHashCode use all sixteen stored columns, including editor and the two dates. _ErmittleID
 * builds the identity from six key columns only. Kennzeichen, Schluessel and Bezeichnung return an
 * empty string on every instance. Validation through IDataErrorInfo goes to ErmittleFehlermeldung
 * with one LsbpPruefung instance shared by all rows. BkorBebwNr and BkorBuchart are plain
 * auto-properties without change notification, and Equals, GetHashCode and ToString leave them
 * out.
 */
using GlobaleDefinitionen;
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung für die Datenbanktabelle LSBP.
    /// </summary>
    public class Lsbp : AbbildungBasis, IEquatable<Lsbp>, IAbbildung, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Falls Bestellkorb, BebwNr.
        /// </summary>
        [IgnoreDataMember]
        public int BkorBebwNr
        {
            // Set directly with no CheckPropertyChanged call; IgnoreDataMember keeps it out of
            // data contract serialization.
            get; set;
        }

        /// <summary>
        /// Falls Bestellkorb, Buchart.
        /// </summary>
        [IgnoreDataMember]
        public byte BkorBuchart
        {
            // Like BkorBebwNr, this is kept out of serialization and out of equality and hashing.
            get; set;
        }

        /// <summary>
        /// Der Logistikbereich hat keinen Primärschlüssel.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // The same empty string comes back for every instance, so Kennzeichen never tells two
            // rows apart.
            get { return string.Empty; }
        }

        /// <summary>
        /// der Logistikbereich hat keinen Primärschüssel;
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            // The row's identity comes from _ErmittleID instead, which lists the six key columns.
            get { return string.Empty; }
        }


        /// <summary>
        /// der Logistikbereich hat keinen Primärschüssel;
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            // Empty for every instance, like the two members above.
            get { return string.Empty; }
        }

        /// <summary>
        /// String für die Debugsausgabe.
        /// </summary>
        public override string ToString()
        {
            // Reads through the public properties; mandant, the two editors and the two dates are
            // not printed, so two rows that print alike can still differ under Equals.
            return $"KeyLsbk {lsbp_key_lsbk}, KeyLsbp {lsbp_key_lsbp}, LS {lsbp_ls_artikel}, KeyFiliVon {lsbp_key_fili_von}, KeyFiliAn {lsbp_key_fili_an}, KeyAgru {lsbp_key_agru}, KeyAaus {lsbp_key_aaus}, PosRef {lsbp_pos_ref}, Menge {lsbp_menge}, MengeOffen {lsbp_menge_offen}, BkorNr {lsbp_bkor_nummer}, Status {Status}";
        }


        #region IEquatable

        /// <summary>
        /// Gleichheitsprüfung
        /// </summary>
        public bool Equals(Lsbp other)
        {
            // A null argument is never equal, and the field reads below would otherwise
            // dereference it.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // The same reference skips the field-by-field comparison.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Reads the backing fields directly, so no property code runs. string.Equals treats
            // two null articles as equal. Since lsbp_editdat takes part, two copies of one row
            // stop being equal as soon as one of them carries a newer edit time.
            return _lsbp_mandant == other._lsbp_mandant &&
                   _lsbp_key_lsbk == other._lsbp_key_lsbk &&
                   _lsbp_key_lsbp == other._lsbp_key_lsbp &&
                   _lsbp_key_fili_von == other._lsbp_key_fili_von &&
                   _lsbp_key_fili_an == other._lsbp_key_fili_an &&
                   _lsbp_key_agru == other._lsbp_key_agru &&
                   _lsbp_key_aaus == other._lsbp_key_aaus &&
            string.Equals(_lsbp_ls_artikel, other._lsbp_ls_artikel) &&
                   _lsbp_pos_ref == other._lsbp_pos_ref &&
                   _lsbp_menge == other._lsbp_menge &&
                   _lsbp_menge_offen == other._lsbp_menge_offen &&
                   _lsbp_bkor_nummer == other._lsbp_bkor_nummer &&
                   _lsbp_editor == other._lsbp_editor &&
                   _lsbp_editdat.Equals(other._lsbp_editdat) &&
                   _lsbp_anlagedatum.Equals(other._lsbp_anlagedatum) &&
                   _lsbp_anlageeditor == other._lsbp_anlageeditor;
        }


        /// <summary>
        /// Gleichheitsprüfung.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type match, so an instance of a derived type never equals a Lsbp, even with
            // equal fields; this keeps the comparison symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The type check above guarantees that this cast succeeds.
            return Equals((Lsbp)obj);
        }

        /// <summary>
        /// Bildet den Hashcode.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the same fields in the same order as Equals, so equal rows hash alike. Each
            // step multiplies by 397 and XORs in the next field. The code has no unchecked block,
            // so the multiplication wraps only while the build does not check overflow; with
            // checking on, a large value throws OverflowException.
            int hashCode = _lsbp_mandant.GetHashCode();
            // int fields are XORed in as they are, while byte and short fields go through
            // GetHashCode. Example: mandant 1 gives 1, then with key_lsbk 5 the result is 1*397 ^
            // 5 = 397 ^ 5 = 392.
            hashCode = (hashCode * 397) ^ _lsbp_key_lsbk;
            hashCode = (hashCode * 397) ^ _lsbp_key_lsbp.GetHashCode();
            hashCode = (hashCode * 397) ^ _lsbp_key_fili_von;
            hashCode = (hashCode * 397) ^ _lsbp_key_fili_an;
            hashCode = (hashCode * 397) ^ _lsbp_key_agru;
            hashCode = (hashCode * 397) ^ _lsbp_key_aaus.GetHashCode();
            // A null article adds 0 instead of throwing.
            hashCode = (hashCode * 397) ^ (_lsbp_ls_artikel != null ? _lsbp_ls_artikel.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _lsbp_pos_ref.GetHashCode();
            hashCode = (hashCode * 397) ^ _lsbp_menge;
            hashCode = (hashCode * 397) ^ _lsbp_menge_offen;
            hashCode = (hashCode * 397) ^ _lsbp_bkor_nummer;
            hashCode = (hashCode * 397) ^ _lsbp_editor.GetHashCode();
            hashCode = (hashCode * 397) ^ _lsbp_editdat.GetHashCode();
            hashCode = (hashCode * 397) ^ _lsbp_anlagedatum.GetHashCode();
            hashCode = (hashCode * 397) ^ _lsbp_anlageeditor.GetHashCode();
            // Every hashed field can be changed through its setter, so a Lsbp changed while it is
            // a dictionary key or in a hash set will no longer be found.
            return hashCode;
        }

        /// <summary>
        /// Operator Gleichheitsprüfung.
        /// </summary>
        public static bool operator ==(Lsbp left, Lsbp right)
        {
            // The static object.Equals gives true for two nulls and false for one null; otherwise
            // it calls the virtual Equals(object) above.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator Ungleichheitsprüfung.
        /// </summary>
        public static bool operator !=(Lsbp left, Lsbp right)
        {
            // This is the exact negation of ==, including the null cases.
            return !Equals(left, right);
        }
        #endregion IEquatable

        /// <summary>
        /// ID ermitteln.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // Names and values alternate in pairs. Mandant, article, quantities and audit columns
            // are not part of the ID, although Equals compares them.
            return ErzeugeID(
                "lsbp_key_lsbk", lsbp_key_lsbk,
                "lsbp_key_lsbp", lsbp_key_lsbp,
                "lsbp_key_fili_von", lsbp_key_fili_von,
                "lsbp_key_fili_an", lsbp_key_fili_an,
                "lsbp_key_agru", lsbp_key_agru,
                "lsbp_key_aaus", lsbp_key_aaus);
        }



        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public byte Mandant
        {
            // Mandant is an alias for lsbp_mandant, so both names read the same stored byte.
            get { return lsbp_mandant; }
            // Writes through lsbp_mandant, so the alias triggers the same CheckPropertyChanged
            // call.
            set { lsbp_mandant = value; }
        }

        /// <summary>
        /// Equals and GetHashCode read the backing fields like this one directly.
        /// </summary>
        private byte _lsbp_mandant;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public byte lsbp_mandant
        {
            get { return _lsbp_mandant; }
            // Each setter passes the column name, the backing field by reference and the new value
            // by reference to CheckPropertyChanged. The name string repeats the property name
            // literally, so a rename has to change both.
            set { CheckPropertyChanged("lsbp_mandant", ref _lsbp_mandant, ref value); }
        }


        private int _lsbp_key_lsbk;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_key_lsbk
        {
            get { return _lsbp_key_lsbk; }
            set { CheckPropertyChanged("lsbp_key_lsbk", ref _lsbp_key_lsbk, ref value); }
        }


        /// <summary>
        /// This key is a short while the other keys are int or byte, so GetHashCode goes through
        /// GetHashCode for it.
        /// </summary>
        private short _lsbp_key_lsbp;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public short lsbp_key_lsbp
        {
            get { return _lsbp_key_lsbp; }
            set { CheckPropertyChanged("lsbp_key_lsbp", ref _lsbp_key_lsbp, ref value); }
        }


        private int _lsbp_key_fili_von;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_key_fili_von
        {
            get { return _lsbp_key_fili_von; }
            set { CheckPropertyChanged("lsbp_key_fili_von", ref _lsbp_key_fili_von, ref value); }
        }


        private int _lsbp_key_fili_an;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_key_fili_an
        {
            get { return _lsbp_key_fili_an; }
            set { CheckPropertyChanged("lsbp_key_fili_an", ref _lsbp_key_fili_an, ref value); }
        }


        private int _lsbp_key_agru;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_key_agru
        {
            get { return _lsbp_key_agru; }
            set { CheckPropertyChanged("lsbp_key_agru", ref _lsbp_key_agru, ref value); }
        }


        private byte _lsbp_key_aaus;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public byte lsbp_key_aaus
        {
            get { return _lsbp_key_aaus; }
            set { CheckPropertyChanged("lsbp_key_aaus", ref _lsbp_key_aaus, ref value); }
        }


        /// <summary>
        /// This is the only column here with a StringLaenge attribute, which gives 12 for the
        /// article string.
        /// </summary>
        private string _lsbp_ls_artikel;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        [StringLaenge(12)]
        public string lsbp_ls_artikel
        {
            get { return _lsbp_ls_artikel; }
            set { CheckPropertyChanged("lsbp_ls_artikel", ref _lsbp_ls_artikel, ref value); }
        }


        private byte _lsbp_pos_ref;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public byte lsbp_pos_ref
        {
            get { return _lsbp_pos_ref; }
            set { CheckPropertyChanged("lsbp_pos_ref", ref _lsbp_pos_ref, ref value); }
        }


        /// <summary>
        /// This quantity is an int and is XORed into the hash directly.
        /// </summary>
        private int _lsbp_menge;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_menge
        {
            get { return _lsbp_menge; }
            set { CheckPropertyChanged("lsbp_menge", ref _lsbp_menge, ref value); }
        }


        /// <summary>
        /// This field is hashed and compared the same way as lsbp_menge.
        /// </summary>
        private int _lsbp_menge_offen;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_menge_offen
        {
            get { return _lsbp_menge_offen; }
            set { CheckPropertyChanged("lsbp_menge_offen", ref _lsbp_menge_offen, ref value); }
        }


        private int _lsbp_bkor_nummer;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public int lsbp_bkor_nummer
        {
            get { return _lsbp_bkor_nummer; }
            set { CheckPropertyChanged("lsbp_bkor_nummer", ref _lsbp_bkor_nummer, ref value); }
        }


        private short _lsbp_editor;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public short lsbp_editor
        {
            get { return _lsbp_editor; }
            set { CheckPropertyChanged("lsbp_editor", ref _lsbp_editor, ref value); }
        }


        /// <summary>
        /// A new Lsbp holds default(DateTime), which is DateTime.MinValue, here and in
        /// lsbp_anlagedatum until they are set.
        /// </summary>
        private DateTime _lsbp_editdat;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public DateTime lsbp_editdat
        {
            get { return _lsbp_editdat; }
            set { CheckPropertyChanged("lsbp_editdat", ref _lsbp_editdat, ref value); }
        }


        private DateTime _lsbp_anlagedatum;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public DateTime lsbp_anlagedatum
        {
            get { return _lsbp_anlagedatum; }
            set { CheckPropertyChanged("lsbp_anlagedatum", ref _lsbp_anlagedatum, ref value); }
        }


        private short _lsbp_anlageeditor;

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// </summary>
        public short lsbp_anlageeditor
        {
            get { return _lsbp_anlageeditor; }
            set { CheckPropertyChanged("lsbp_anlageeditor", ref _lsbp_anlageeditor, ref value); }
        }


        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// Implementiertes Interface:
        /// System.ComponentModel.IDataErrorInfo.
        /// </summary>
        public string Error
        {
            get
            {
                // An empty column name requests the message for the whole object, checked by the
                // shared rules against this instance.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Feldabbildung für die
        /// Datenbankentabelle "LSBP".
        /// Implementiertes Interface:
        /// System.ComponentModel.IDataErrorInfo.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // Data binding calls this for each column, and columnName is passed on unchanged.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        public Lsbp()
        {
        }

        /// <summary>
        /// The static readonly initializer runs once for the type, so every row is checked by the
        /// same rule object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LsbpPruefung();
    }
}
