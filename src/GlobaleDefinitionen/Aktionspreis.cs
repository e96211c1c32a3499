/*
 * Holds one price record as bindable properties, identified to the base class by pmak_nummer
 * alone. Each setter passes its backing field by ref, together with its own name as a string, to
 * CheckPropertyChanged. Mandant is a plain auto-property outside that path and carries no
 * DataMember attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Aktionspreis : AbbildungBasis
    {
        public byte Mandant { get; set; }

        #region pmak_nummer
      
        private int _pmak_nummer;
        /// <summary>
        /// EmitDefaultValue = false leaves a member out of serialized output while it holds its
        /// type's default. A pmak_nummer of 0 or a null pmak_bez is simply absent rather than
        /// written out.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int pmak_nummer
        {
            get {
                return _pmak_nummer;
            }
            set {
                // The compiler does not tie the name string to the property, so renaming the
                // property means changing this literal as well.
                CheckPropertyChanged("pmak_nummer", ref _pmak_nummer, ref value);
            }
        }
        #endregion  


        #region pmak_bez
       
        private string _pmak_bez;
        [DataMember(EmitDefaultValue = false)]
        public string pmak_bez
        {
            get {
                return _pmak_bez;
            }
            set {
                CheckPropertyChanged("pmak_bez", ref _pmak_bez, ref value);
            }
        }
        #endregion  


        #region pmak_von
       
        private DateTime _pmak_von;
        [DataMember(EmitDefaultValue = false)]
        public DateTime pmak_von
        {
            get {
                return _pmak_von;
            }
            set {
                CheckPropertyChanged("pmak_von", ref _pmak_von, ref value);
            }
        }
        #endregion  


        #region pmak_bis
       
        private DateTime _pmak_bis;
        [DataMember(EmitDefaultValue = false)]
        public DateTime pmak_bis
        {
            get {
                return _pmak_bis;
            }
            set {
                CheckPropertyChanged("pmak_bis", ref _pmak_bis, ref value);
            }
        }
        #endregion  


        #region grps_groesse
       
        private string _grps_groesse;
        [DataMember(EmitDefaultValue = false)]
        public string grps_groesse
        {
            get {
                return _grps_groesse;
            }
            set {
                CheckPropertyChanged("grps_groesse", ref _grps_groesse, ref value);
            }
        }
        #endregion  


        #region pmap_vk_neu
       
        /// <summary>
        /// A plain decimal, not nullable: an unset price is 0, which EmitDefaultValue then leaves
        /// out, so a reader gets 0 back both for an explicit 0 and for a value that was never sent.
        /// </summary>
        private decimal _pmap_vk_neu;
        [DataMember(EmitDefaultValue = false)]
        public decimal pmap_vk_neu
        {
            get {
                return _pmap_vk_neu;
            }
            set {
                CheckPropertyChanged("pmap_vk_neu", ref _pmap_vk_neu, ref value);
            }
        }
        #endregion

        #region pmak_filialen

        private string _pmak_filialen;
        [DataMember(EmitDefaultValue = false)]
        public string pmak_filialen
        {
            get
            {
                return _pmak_filialen;
            }
            set
            {
                CheckPropertyChanged("pmak_filialen", ref _pmak_filialen, ref value);
            }
        }
        #endregion

        #region Overrides of AbbildungBasis

        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID is the single pair pmak_nummer, so two records with the same number map to
            // the same ID whatever their other fields hold.
            return ErzeugeID("pmak_nummer", pmak_nummer);
        }

        /// <summary>
        /// All three of these members return an empty string regardless of the record's values.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
        #endregion
    }
}
