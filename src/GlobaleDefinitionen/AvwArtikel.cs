/*
 * Bundles an Artikel, its Bestaende (AbesGG), NosInfo, a Lieferant and a list of ArtikelAktion
 * into one serializable object. Each of these properties writes through CheckPropertyChanged with
 * its own name. The object has no key, since _ErmittleID returns null, and Kennzeichen, Schluessel
 * and Bezeichnung are empty for every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class AvwArtikel : AbbildungBasis, IAbbildung
    {
        private Artikel _Artikel;
        private AbesGG _Bestaende;
        private NosInfo _NosInfo;
        private Lief _Lieferant;
        private IList<ArtikelAktion> _ArtikelAktionen;

        [DataMember(EmitDefaultValue = false)]
        public Artikel Artikel
        {
            get { return _Artikel; }
            set { CheckPropertyChanged("Artikel", ref _Artikel, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public AbesGG Bestaende
        {
            get { return _Bestaende; }
            set { CheckPropertyChanged("Bestaende", ref _Bestaende, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public NosInfo NosInfo
        {
            get { return _NosInfo; }
            set { CheckPropertyChanged("NosInfo", ref _NosInfo, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Lief Lieferant
        {
            get { return _Lieferant; }
            set { CheckPropertyChanged("Lieferant", ref _Lieferant, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public IList<ArtikelAktion> ArtikelAktionen
        {
            get { return _ArtikelAktionen; }
            set { CheckPropertyChanged("ArtikelAktionen", ref _ArtikelAktionen, ref value); }
        }

        /// <summary>
        /// Returns null instead of a name/value dictionary, so nothing identifies this object
        /// through _ErmittleID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return null;
        }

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
        /// A plain auto-property that bypasses CheckPropertyChanged and is excluded from
        /// serialization, so its value is lost after a serialization round trip.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }
    }
}
