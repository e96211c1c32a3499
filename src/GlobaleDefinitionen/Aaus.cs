/*
 * Holds one article variant row as bindable, serializable properties. Each column setter passes
 * its new value to the base class's CheckPropertyChanged, which stores it, marks an unchanged row
 * as Geaendert and raises PropertyChanged. The image is handled on a separate track: ArtikelImage
 * and BildStatus are excluded from change detection and from ErmittleUnterschiede, and a real
 * image change promotes BildStatus instead of Status, so the image can be saved apart from the
 * row. Aaus overrides none of the identity members, so its ID is an empty dictionary and its
 * Anzeigetext is empty.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article variant record (aaus): colour, material, shape, size limits and supplier numbers,
    /// with the article image and its own status.
    /// </summary>
    [DataContract]
    public class Aaus : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// There is one backing field per mapped column. They are written only through
        /// CheckPropertyChanged; a direct assignment would skip both the status change and the
        /// notification.
        /// </summary>
        private string _aaus_absa;
        private string _aaus_absabez;
        /// <summary>
        /// This is a nullable decimal, so setting 1.0m over 1.00m is not a change, because decimal
        /// equality compares the numeric value.
        /// </summary>
        private decimal? _aaus_abschlag;
        /// <summary>
        /// This is non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _aaus_anlagedatum;
        private string _aaus_anrverein;
        private string _aaus_farbbez;
        private string _aaus_farbe;
        private string _aaus_form;
        private string _aaus_formbez;
        private string _aaus_futtbez;
        private string _aaus_futter;
        private string _aaus_herst_anr;
        private string _aaus_herst_ausf;
        private string _aaus_katalognr;
        /// <summary>
        /// A non-nullable byte holds 0 to 255 and defaults to 0 until it is set.
        /// </summary>
        private byte _aaus_key_aaus;
        private int? _aaus_lagernum;
        private string _aaus_lagerplatz;
        private string _aaus_lianr;
        private string _aaus_lief_ausf;
        private string _aaus_matr;
        private string _aaus_matrbez;
        /// <summary>
        /// These are nullable bytes, so null and 0 are different values, and switching between them
        /// counts as a change.
        /// </summary>
        private byte? _aaus_max_index;
        private byte? _aaus_min_index;
        /// <summary>
        /// These are three-state flags: null, false and true are all distinct, so going from null
        /// to false marks the row as changed.
        /// </summary>
        private bool? _aaus_nos_aktiv;
        private bool? _aaus_onlineartikel;
        private DateTime? _aaus_post_it;
        private string _aaus_sohle;
        private string _aaus_sohlebez;
        private string _aaus_vere_ausf;
        private string _aaus_weite;

        /// <summary>
        /// Every column property is a DataMember under its own name, so it is serialized and also
        /// compared by ErmittleUnterschiede.
        /// </summary>
        [DataMember]
        public string aaus_absa
        {
            get { return _aaus_absa; }
            // Comparison goes through EqualityComparer<string>.Default, which is ordinal and
            // case-sensitive, so changing "ab" to "AB" is a change, and so is changing null to "".
            set { CheckPropertyChanged("aaus_absa", ref _aaus_absa, ref value); }
        }

        [DataMember]
        public string aaus_absabez
        {
            get { return _aaus_absabez; }
            set { CheckPropertyChanged("aaus_absabez", ref _aaus_absabez, ref value); }
        }

        [DataMember]
        public decimal? aaus_abschlag
        {
            get { return _aaus_abschlag; }
            set { CheckPropertyChanged("aaus_abschlag", ref _aaus_abschlag, ref value); }
        }

        [DataMember]
        public DateTime aaus_anlagedatum
        {
            get { return _aaus_anlagedatum; }
            // DateTime equality compares ticks only, so a value that differs only in Kind raises
            // no change.
            set { CheckPropertyChanged("aaus_anlagedatum", ref _aaus_anlagedatum, ref value); }
        }

        [DataMember]
        public string aaus_anrverein
        {
            get { return _aaus_anrverein; }
            set { CheckPropertyChanged("aaus_anrverein", ref _aaus_anrverein, ref value); }
        }

        [DataMember]
        public string aaus_farbbez
        {
            get { return _aaus_farbbez; }
            set { CheckPropertyChanged("aaus_farbbez", ref _aaus_farbbez, ref value); }
        }

        [DataMember]
        public string aaus_farbe
        {
            get { return _aaus_farbe; }
            set { CheckPropertyChanged("aaus_farbe", ref _aaus_farbe, ref value); }
        }

        [DataMember]
        public string aaus_form
        {
            get { return _aaus_form; }
            set { CheckPropertyChanged("aaus_form", ref _aaus_form, ref value); }
        }

        [DataMember]
        public string aaus_formbez
        {
            get { return _aaus_formbez; }
            set { CheckPropertyChanged("aaus_formbez", ref _aaus_formbez, ref value); }
        }

        [DataMember]
        public string aaus_futtbez
        {
            get { return _aaus_futtbez; }
            set { CheckPropertyChanged("aaus_futtbez", ref _aaus_futtbez, ref value); }
        }

        [DataMember]
        public string aaus_futter
        {
            get { return _aaus_futter; }
            set { CheckPropertyChanged("aaus_futter", ref _aaus_futter, ref value); }
        }

        [DataMember]
        public string aaus_herst_anr
        {
            get { return _aaus_herst_anr; }
            set { CheckPropertyChanged("aaus_herst_anr", ref _aaus_herst_anr, ref value); }
        }

        [DataMember]
        public string aaus_herst_ausf
        {
            get { return _aaus_herst_ausf; }
            set { CheckPropertyChanged("aaus_herst_ausf", ref _aaus_herst_ausf, ref value); }
        }

        [DataMember]
        public string aaus_katalognr
        {
            get { return _aaus_katalognr; }
            set { CheckPropertyChanged("aaus_katalognr", ref _aaus_katalognr, ref value); }
        }

        [DataMember]
        public byte aaus_key_aaus
        {
            get { return _aaus_key_aaus; }
            set { CheckPropertyChanged("aaus_key_aaus", ref _aaus_key_aaus, ref value); }
        }

        [DataMember]
        public int? aaus_lagernum
        {
            get { return _aaus_lagernum; }
            set { CheckPropertyChanged("aaus_lagernum", ref _aaus_lagernum, ref value); }
        }

        [DataMember]
        public string aaus_lagerplatz
        {
            get { return _aaus_lagerplatz; }
            set { CheckPropertyChanged("aaus_lagerplatz", ref _aaus_lagerplatz, ref value); }
        }

        [DataMember]
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set { CheckPropertyChanged("aaus_lianr", ref _aaus_lianr, ref value); }
        }

        [DataMember]
        public string aaus_lief_ausf
        {
            get { return _aaus_lief_ausf; }
            set { CheckPropertyChanged("aaus_lief_ausf", ref _aaus_lief_ausf, ref value); }
        }

        [DataMember]
        public string aaus_matr
        {
            get { return _aaus_matr; }
            set { CheckPropertyChanged("aaus_matr", ref _aaus_matr, ref value); }
        }

        [DataMember]
        public string aaus_matrbez
        {
            get { return _aaus_matrbez; }
            set { CheckPropertyChanged("aaus_matrbez", ref _aaus_matrbez, ref value); }
        }

        [DataMember]
        public byte? aaus_max_index
        {
            get { return _aaus_max_index; }
            set { CheckPropertyChanged("aaus_max_index", ref _aaus_max_index, ref value); }
        }

        [DataMember]
        public byte? aaus_min_index
        {
            get { return _aaus_min_index; }
            set { CheckPropertyChanged("aaus_min_index", ref _aaus_min_index, ref value); }
        }

        [DataMember]
        public bool? aaus_nos_aktiv
        {
            get { return _aaus_nos_aktiv; }
            set { CheckPropertyChanged("aaus_nos_aktiv", ref _aaus_nos_aktiv, ref value); }
        }

        [DataMember]
        public bool? aaus_onlineartikel
        {
            get { return _aaus_onlineartikel; }
            set { CheckPropertyChanged("aaus_onlineartikel", ref _aaus_onlineartikel, ref value); }
        }

        [DataMember]
        public DateTime? aaus_post_it
        {
            get { return _aaus_post_it; }
            set { CheckPropertyChanged("aaus_post_it", ref _aaus_post_it, ref value); }
        }

        [DataMember]
        public string aaus_sohle
        {
            get { return _aaus_sohle; }
            set { CheckPropertyChanged("aaus_sohle", ref _aaus_sohle, ref value); }
        }

        [DataMember]
        public string aaus_sohlebez
        {
            get { return _aaus_sohlebez; }
            set { CheckPropertyChanged("aaus_sohlebez", ref _aaus_sohlebez, ref value); }
        }

        [DataMember]
        public string aaus_vere_ausf
        {
            get { return _aaus_vere_ausf; }
            set { CheckPropertyChanged("aaus_vere_ausf", ref _aaus_vere_ausf, ref value); }
        }

        [DataMember]
        public string aaus_weite
        {
            get { return _aaus_weite; }
            set { CheckPropertyChanged("aaus_weite", ref _aaus_weite, ref value); }
        }

        /// <summary>
        /// The image state and the image data both lie outside change detection and outside the
        /// property comparison.
        /// </summary>
        private ElementStatus _BildStatus;
        private byte[] _ArtikelImage;

        /// <summary>
        /// State of the image, kept apart from Status because the image is stored on its own; a
        /// change of it does not touch Status.
        /// </summary>
        [DataMember]
        [IngnoreInChangeDetection]
        public ElementStatus BildStatus
        {
            get { return _BildStatus; }
            // This setter also goes through CheckPropertyChanged, so it raises PropertyChanged,
            // but its exclusion attribute keeps Status unchanged.
            set { CheckPropertyChanged("BildStatus", ref _BildStatus, ref value); }
        }

        /// <summary>
        /// A real change of the image moves BildStatus from Unveraendert to Geaendert and leaves
        /// Status alone.
        /// </summary>
        [DataMember]
        [IngnoreInChangeDetection]
        public byte[] ArtikelImage
        {
            get { return _ArtikelImage; }
            set
            {
                // This is a reference check: the same array instance is ignored even if its
                // contents were altered, while a new array with identical bytes counts as a
                // change.
                if (_ArtikelImage == value)
                {
                    return;
                }
                // At this point the values are known to differ, so this always stores the array
                // and raises PropertyChanged for ArtikelImage; the exclusion attribute keeps
                // Status as it is.
                CheckPropertyChanged("ArtikelImage", ref _ArtikelImage, ref value);
                // Only Unveraendert is promoted; a BildStatus already set to anything else is
                // kept, so repeated image changes leave it at Geaendert. Unlike Status, this step
                // does not check the deserialization flag. Under the serializer's alphabetical
                // member order, BildStatus is read after ArtikelImage and so overwrites the value
                // set here.
                if (BildStatus == ElementStatus.Unveraendert)
                {
                    BildStatus = ElementStatus.Geaendert;
                }
            }
        }
    }
}
