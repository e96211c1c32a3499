/*
 * Maps one row of the arvk table (article selling price) to a serializable object. Each column has
 * a private field and a public property whose setter passes the column name, the field and the new
 * value to CheckPropertyChanged. Validation messages come from ErmittleFehlermeldung, using one
 * ArvkPruefung instance shared by all objects. The key built by _ErmittleID covers article,
 * variant, branch, position reference and valid-from date, while Equals and GetHashCode compare
 * all twenty columns, including editor and edit date. Kennzeichen, Schluessel and Bezeichnung
 * return an empty string for every instance.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// .net-Klasse für die Tabelle:
    /// arvk Artikelverkaufspreis
    /// </summary>

    [DataContract]
public class Arvk : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Static, so one checker serves every Arvk; Error and the indexer pass it to
        /// ErmittleFehlermeldung together with this object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ArvkPruefung();

        #region .net-Properties

        /// <summary>
        /// Backing fields, one per column. The properties below read them directly and write them
        /// only through CheckPropertyChanged, and Equals and GetHashCode use the fields rather than
        /// the properties.
        /// </summary>
        private byte _arvk_mandant;
        private int _arvk_key_agru;
        private byte _arvk_key_aaus;
        private int _arvk_key_fili;
        private byte _arvk_pos_ref;
        private System.DateTime _arvk_ab;
        private string _arvk_redgru;
        private decimal? _arvk_vk_soll;
        private decimal _arvk_vk_akt;
        private decimal? _arvk_mond;
        private decimal _arvk_vk_redu;
        private decimal _arvk_aufs;
        private string _arvk_memo;
        private bool? _arvk_aktiv;
        private int _arvk_aktion;
        private short _arvk_editor;
        private System.DateTime _arvk_editdat;
        private string _arvk_prlg;
        private byte _arvk_key_prlp;
        private decimal _arvk_vk_auswert;
        #endregion

        /// <summary>
        /// Lists only key and price columns, with the date formatted by the current culture.
        /// Client, memo, editor and the other columns are left out, so two unequal records can
        /// print the same text.
        /// </summary>
        public override string ToString()
        {
            return
                $"KeyAgru {arvk_key_agru} PosRef {arvk_pos_ref} ab {arvk_ab} Fili {arvk_key_fili} Akt {arvk_vk_akt} Soll {arvk_vk_soll} Redu {arvk_vk_redu} Auswert {arvk_vk_auswert} Aufs. {arvk_aufs}";
        }

        /// <summary>
        /// This override and the two below are excluded from serialization and give string.Empty
        /// for every record, so they cannot tell two Arvk objects apart; identity goes through
        /// _ErmittleID or Equals instead.
        /// </summary>
        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Compares all twenty columns field by field. Two null nullable values count as equal, and
        /// strings are compared ordinally, so a null memo differs from an empty one. Because editor
        /// and edit date are included, two rows with the same key but different edit stamps are not
        /// equal.
        /// </summary>
        protected bool Equals(Arvk other)
        {
            return _arvk_mandant == other._arvk_mandant && _arvk_key_agru == other._arvk_key_agru &&
                   _arvk_key_aaus == other._arvk_key_aaus && _arvk_key_fili == other._arvk_key_fili &&
                   _arvk_pos_ref == other._arvk_pos_ref && _arvk_ab.Equals(other._arvk_ab) &&
                   string.Equals(_arvk_redgru, other._arvk_redgru) && _arvk_vk_soll == other._arvk_vk_soll &&
                   _arvk_vk_akt == other._arvk_vk_akt && _arvk_mond == other._arvk_mond &&
                   _arvk_vk_redu == other._arvk_vk_redu && _arvk_aufs == other._arvk_aufs &&
                   string.Equals(_arvk_memo, other._arvk_memo) && _arvk_aktiv == other._arvk_aktiv &&
                   _arvk_aktion == other._arvk_aktion && _arvk_editor == other._arvk_editor &&
                   _arvk_editdat.Equals(other._arvk_editdat) && string.Equals(_arvk_prlg, other._arvk_prlg) &&
                   _arvk_key_prlp == other._arvk_key_prlp && _arvk_vk_auswert == other._arvk_vk_auswert;
        }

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

            // Requires an exact type match, so an instance of a subclass never equals a plain
            // Arvk, even with identical fields.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Arvk) obj);
        }

        /// <summary>
        /// Combines the same twenty fields as Equals, so equal objects give equal hashes. Each step
        /// multiplies the running value by 397 and XORs in the next field's hash. For example,
        /// client 1 gives 1, then arvk_key_agru 5 makes it 397 ^ 5 = 392.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = _arvk_mandant.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_key_agru;
            hashCode = (hashCode * 397) ^ _arvk_key_aaus.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_key_fili;
            hashCode = (hashCode * 397) ^ _arvk_pos_ref.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_ab.GetHashCode();
            // A null string contributes 0, consistent with Equals treating two nulls as equal.
            hashCode = (hashCode * 397) ^ (_arvk_redgru != null ? _arvk_redgru.GetHashCode() : 0);
            // A nullable without a value returns 0 from GetHashCode, so null arvk_vk_soll,
            // arvk_mond and arvk_aktiv need no separate null check.
            hashCode = (hashCode * 397) ^ _arvk_vk_soll.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_vk_akt.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_mond.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_vk_redu.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_aufs.GetHashCode();
            hashCode = (hashCode * 397) ^ (_arvk_memo != null ? _arvk_memo.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _arvk_aktiv.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_aktion;
            hashCode = (hashCode * 397) ^ _arvk_editor.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_editdat.GetHashCode();
            hashCode = (hashCode * 397) ^ (_arvk_prlg != null ? _arvk_prlg.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _arvk_key_prlp.GetHashCode();
            hashCode = (hashCode * 397) ^ _arvk_vk_auswert.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Identifies the row by name/value pairs for article, variant, branch, position reference
        /// and valid-from date. The client number and all price columns are outside the key, so
        /// editing a price leaves the key unchanged.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("arvk_key_agru", arvk_key_agru, "arvk_key_aaus", arvk_key_aaus,
                "arvk_key_fili", arvk_key_fili,
                "arvk_pos_ref", arvk_pos_ref, "arvk_ab", arvk_ab);
        }

        /// <summary>
        /// Alias for arvk_mandant. Setting it runs the arvk_mandant setter and therefore
        /// CheckPropertyChanged under that column's name.
        /// </summary>
        public byte Mandant
        {
            get { return arvk_mandant; }
            set { arvk_mandant = value; }
        }

        #region .net-Properties

        /// <summary>
        /// Mandantennummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte arvk_mandant
        {
            get { return _arvk_mandant; }
            // Every setter in this region hands the column name, the backing field and the new
            // value by reference to CheckPropertyChanged, which is the only place the field is
            // written.
            set { CheckPropertyChanged("arvk_mandant", ref _arvk_mandant, ref value); }
        }

        /// <summary>
        /// Artikelschlüssel
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int arvk_key_agru
        {
            get { return _arvk_key_agru; }
            set { CheckPropertyChanged("arvk_key_agru", ref _arvk_key_agru, ref value); }
        }

        /// <summary>
        /// Bezug auf Artikelauflösung
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte arvk_key_aaus
        {
            get { return _arvk_key_aaus; }
            set { CheckPropertyChanged("arvk_key_aaus", ref _arvk_key_aaus, ref value); }
        }

        /// <summary>
        /// Filialschlüssel aus filigra,Kasse=1
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int arvk_key_fili
        {
            get { return _arvk_key_fili; }
            set { CheckPropertyChanged("arvk_key_fili", ref _arvk_key_fili, ref value); }
        }

        /// <summary>
        /// 1=Stammstellung,2=2.Stellung
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte arvk_pos_ref
        {
            get { return _arvk_pos_ref; }
            set { CheckPropertyChanged("arvk_pos_ref", ref _arvk_pos_ref, ref value); }
        }

        /// <summary>
        /// Soll-VK gültig von/ab
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime arvk_ab
        {
            get { return _arvk_ab; }
            // arvk_ab is the last part of the key, so changing it changes what _ErmittleID returns
            // for this object.
            set { CheckPropertyChanged("arvk_ab", ref _arvk_ab, ref value); }
        }

        /// <summary>
        /// Reduzierungscode
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string arvk_redgru
        {
            get { return _arvk_redgru; }
            set { CheckPropertyChanged("arvk_redgru", ref _arvk_redgru, ref value); }
        }

        /// <summary>
        /// Soll-VK
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? arvk_vk_soll
        {
            // Nullable, unlike arvk_vk_akt. Null is omitted when serializing and equals another
            // null in Equals.
            get { return _arvk_vk_soll; }
            set { CheckPropertyChanged("arvk_vk_soll", ref _arvk_vk_soll, ref value); }
        }

        /// <summary>
        /// aktueller Soll-VK incl. Reduzierung
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_vk_akt
        {
            get { return _arvk_vk_akt; }
            set { CheckPropertyChanged("arvk_vk_akt", ref _arvk_vk_akt, ref value); }
        }

        /// <summary>
        /// sofort gültiger Soll-VK
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? arvk_mond
        {
            get { return _arvk_mond; }
            set { CheckPropertyChanged("arvk_mond", ref _arvk_mond, ref value); }
        }

        /// <summary>
        /// Schulungsaufschlag
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_vk_redu
        {
            get { return _arvk_vk_redu; }
            set { CheckPropertyChanged("arvk_vk_redu", ref _arvk_vk_redu, ref value); }
        }

        /// <summary>
        /// Aufschlag-Wert
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_aufs
        {
            get { return _arvk_aufs; }
            set { CheckPropertyChanged("arvk_aufs", ref _arvk_aufs, ref value); }
        }

        /// <summary>
        /// Bemerkung/Memotext
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string arvk_memo
        {
            get { return _arvk_memo; }
            set { CheckPropertyChanged("arvk_memo", ref _arvk_memo, ref value); }
        }

        /// <summary>
        /// Preisdatensatz aktiv / 0=inaktiv
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool? arvk_aktiv
        {
            // Has three states: true, false and null. Null is the default, so it is left out of
            // serialized output.
            get { return _arvk_aktiv; }
            set { CheckPropertyChanged("arvk_aktiv", ref _arvk_aktiv, ref value); }
        }

        /// <summary>
        /// Like every column here, EmitDefaultValue = false makes the data contract serializer omit
        /// the member when it holds 0, and a deserialized object then also keeps 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int arvk_aktion
        {
            get { return _arvk_aktion; }
            set { CheckPropertyChanged("arvk_aktion", ref _arvk_aktion, ref value); }
        }

        /// <summary>
        /// User-Ident
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public short arvk_editor
        {
            get { return _arvk_editor; }
            set { CheckPropertyChanged("arvk_editor", ref _arvk_editor, ref value); }
        }

        /// <summary>
        /// Erfassung
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime arvk_editdat
        {
            // The DateTime default is DateTime.MinValue, which is not written when serializing
            // because of EmitDefaultValue = false.
            get { return _arvk_editdat; }
            set { CheckPropertyChanged("arvk_editdat", ref _arvk_editdat, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string arvk_prlg
        {
            get { return _arvk_prlg; }
            set { CheckPropertyChanged("arvk_prlg", ref _arvk_prlg, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte arvk_key_prlp
        {
            get { return _arvk_key_prlp; }
            set { CheckPropertyChanged("arvk_key_prlp", ref _arvk_key_prlp, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_vk_auswert
        {
            get { return _arvk_vk_auswert; }
            set { CheckPropertyChanged("arvk_vk_auswert", ref _arvk_vk_auswert, ref value); }
        }

        #endregion

        #region IDataErrorInfo-Properties

        /// <summary>
        /// Follows the IDataErrorInfo shape. An empty column name asks ArvkPruefung for messages
        /// about the whole record.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Returns the message for a single column; the name goes unchanged to
        /// ErmittleFehlermeldung together with the shared checker.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
