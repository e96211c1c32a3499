using System.Linq;
using System.Collections.ObjectModel;
using System;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Daten für die Erstellung einer Bestellmeldung an den Lieferanten.
    /// </summary>
    public class EdiBestellung : AbbildungBasis, IEquatable<EdiBestellung>
    {
        /// <summary>
        /// Konstruktor für WCF Serialisierung.
        /// </summary>
        public EdiBestellung()
        {
        }

        /// <summary>
        /// Alle zur Bestellung gehörigen Bestellpositionen.
        /// </summary>
        public ObservableCollection<EdiBestellungPosition> Positionen { get; set; }

        /// <summary>
        /// Gibt an, ob beim Lieferanten Auftragssplitting eingestellt ist.
        /// Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public bool AuftragsSplitting()
        {
            // Only the first position is read; a differing setting on later positions is ignored.
            return _ErstePosition().LeinAuftragssplitting;
        }

        /// <summary>
        /// Gibt an, ob beim Lieferanten der Rechnungsempfänger Filialebene eingestellt ist.
        /// Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public bool LeinRechnungsempfaengerFilialebene()
        {
            return _ErstePosition().LeinRechnungsempfaengerFilialebene;
        }

        #region Properties aus _ErstePosition

        /// <summary>
        /// Bestellnummer der Bestellung. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public int BestNr()
        {
            return _ErstePosition().Bkop.bkop_bestnr;
        }

        /// <summary>
        /// Eindeutiger und unveränderlicher Schlüssel für jeden Lieferanten. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public int KeyLief()
        {
            return _ErstePosition().Bkop.bkop_key_lief;
        }

        /// <summary>
        /// Mandant. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public byte Mandant
        {
            // Throws when Positionen is empty; reading Mandant therefore needs at least one
            // position.
            get { return _ErstePosition().Mans.mans_mandant; }
            // The setter discards the value, since the client always comes from the first
            // position; assigning Mandant has no effect.
            set { }
        }

        /// <summary>
        /// Eindeutige und weltweit überschneidungsfreie Nummer des Mandanten. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string MansIlNummer()
        {
            return _ErstePosition().Mans.mans_ilnummer;
        }

        /// <summary>
        /// Eindeutige und weltweit überschneidungsfreie Lieferantennummer. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string LiefIlNummer()
        {
            return _ErstePosition().Lief.lief_ilnummer;
        }

        /// <summary>
        /// (Eigene) Auftragsnummer. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string Auftragsnr()
        {
            return _ErstePosition().Bkop.bkop_auftragsnr;
        }

        /// <summary>
        /// Druckzeitpunkt des Bestellvorgangs. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public DateTime? Auftragsdatum()
        {
            return _ErstePosition().Bkop.bkop_gedruckt;
        }

        /// <summary>
        /// Eindeutiger und unveränderlicher Schlüssel für jede Filiale. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public int KeyFili()
        {
            return _ErstePosition().Fili.fili_key_fili;
        }

        /// <summary>
        /// Änderbare Filialnummer. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public decimal FiliFili()
        {
            return _ErstePosition().Fili.fili_fili;
        }

        /// <summary>
        /// Lesbarer Suchbegriff für Lieferanten. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string LiefKurz()
        {
            return _ErstePosition().Lief.lief_kurz;
        }

        /// <summary>
        /// Bestellter Liefertermin. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public DateTime LiefZeit()
        {
            return _ErstePosition().Bpag.bpag_liefzeit;
        }

        /// <summary>
        /// Positionsnummer in der Bestellung. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public short LaufendNr()
        {
            return _ErstePosition().Bpag.bpag_lfd_nr;
        }

        /// <summary>
        /// Eindeutige und weltweit überschneidungsfreie Filialnummer. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string FiliIlNummer()
        {
            return _ErstePosition().Fili.fili_ilnummer;
        }

        /// <summary>
        /// Hauswährung des Mandanten. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string MansHausWaer()
        {
            return _ErstePosition().Mans.mans_hauswaer;
        }

        /// <summary>
        /// EDEMGewichtEinheit (Option an Mandant). Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public decimal? EdexEdem()
        {
            return _ErstePosition().edem_edem;
        }

        /// <summary>
        /// EDEMFormat (Option an Mandant). Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string EdexFormat()
        {
            return _ErstePosition().edem_format;
        }

        /// <summary>
        /// Gibt an, ob beim Mandant in den Optionen Filialweise eingestellt ist. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public byte EdexFilialweise()
        {
            return _ErstePosition().edex_Filialweise;
        }

        /// <summary>
        /// Gesamtauftragswährung. Da in einer Bestellung alle Bestellpositionen denselben Lieferanten haben können wird hier die erste Position betrachtet (Performance).
        /// </summary>
        public string Waehrung()
        {
            return _ErstePosition().Bpar.bpar_waer;
        }

        #endregion

        #region Properties direkt aus Class EdiBestellung

        /// <summary>
        /// Die Gesamtmenge aller Positionen dieser Bestellung.
        /// </summary>
        public decimal GesamtMenge()
        {
            // Unlike the header methods this one does not go through _ErstePosition: a null
            // Positionen throws, and an empty one sums to 0.
            return Positionen.Sum(x => x.Bpag.bpag_menge);
        }

        /// <summary>
        /// Anzahl Positionen in der Bestellung.
        /// </summary>
        public decimal AnzahlPositionen()
        {
            // Returns the count as decimal; an empty order gives 0 and a null Positionen throws.
            return Positionen.Count;
        }

        /// <summary>
        /// Gibt an, ob der Versand der Bestellung per Ftp sein soll.
        /// </summary>
        public bool EdiAbrufartIstFtp()
        {
            // The flag is inverted: lief_edi_abrufart false means FTP, true means some other
            // channel.
            return !_ErstePosition().Lief.lief_edi_abrufart;
        }

        /// <summary>
        /// Nullable, da auch andere Versandwege/Abrufarten möglich sind. Enthält die Angabe bzgl. des für den Versand per Email zu benutzenden E-Mail-Kontos.
        /// </summary>
        public int? EdiEmailKonto()
        {
            return _ErstePosition().Lief.lief_key_mkto_versand;
        }


        /// <summary>
        /// E-Mail-Adresse des Lieferanten für den Versand der Bestellung.
        /// </summary>
        public string LiefEmail()
        {
            return _ErstePosition().lief_email;
        }

        /// <summary>
        /// Gibt an ob das Lego-Trennzeichen benutzt werden soll.
        /// </summary>
        public bool LegoAuftragTrennZeichenBenutzt()
        {
            // A null, empty or whitespace-only GLN counts as not set.
            return !string.IsNullOrWhiteSpace((_ErstePosition().GlnDesLegoLieferantenVonOption));
        }

        #endregion

        #region Interface Methods

        public override IComparable Kennzeichen
        {
            // Kennzeichen gives null here, while Bpar and Bpla give an empty string.
            get { return null; }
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

        #region Private Methods/Eigenschaften

        private EdiBestellungPosition _ErstePosition()
        {
            // A null collection is treated like an empty one.
            if (Positionen == null || Positionen.Count == 0)
                throw new ArgumentException("Die Bestellung enthält keine Bestellpositionen");
            // First() follows the collection's insertion order; reordering Positionen changes
            // which position supplies supplier, branch, currency and dates.
            return Positionen.First();
        }

        #endregion

        #region GetHashCode

        public bool Equals(EdiBestellung other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Positions are compared as sets in both directions using their own Equals; order and
            // duplicates are ignored, so [A, A, B] equals [A, B]. Null Positionen on either side
            // throws.
            return Positionen.All(other.Positionen.Contains) && other.Positionen.All(Positionen.Contains);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((EdiBestellung) obj);
        }

        public override int GetHashCode()
        {
            // With no collection the hash is 0.
            if (Positionen == null)
                return 0;
            // The hash combines the distinct positions independent of order, matching Equals.
            return Positionen.InhaltsHashCode();
        }

        public static bool operator ==(EdiBestellung left, EdiBestellung right)
        {
            // The static object.Equals handles null on either side before calling the override.
            return Equals(left, right);
        }

        public static bool operator !=(EdiBestellung left, EdiBestellung right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
