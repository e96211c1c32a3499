/*
 * A display item for an article with an image, identifying texts and stock and sales figures.
 * Setting any property except Mandant raises a change notification through the base class's
 * OnPropertyChanged. The identity members inherited from AbbildungBasis are not supported: reading
 * Kennzeichen, Schluessel or Bezeichnung, or calling _ErmittleID, throws NotSupportedException.
 * This type therefore works only where those members are never read.
 */
using System;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class SchaufensterArtikel : AbbildungBasis, IAbbildung
    {
        private byte[] _Bild;
        private string _Bildname;
        private string _Artikelnummer;
        private string _Hersteller;
        private string _Herstellerartikelnr;
        private string _Saison;
        private decimal _EKNetto;
        private decimal _VkBrutto;
        private decimal _Dispo;
        private decimal _Umsatz;
        private decimal _Bestand;
        private string _Modell;

        /// <summary>
        /// Throws on every call instead of returning identifier values.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen => throw new NotSupportedException();

        public override object Schluessel => throw new NotSupportedException();

        public override string Bezeichnung => throw new NotSupportedException();

        /// <summary>
        /// A plain auto-property; unlike the other properties it raises no change notification.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// The array is stored as given, so a caller that later changes its bytes changes the image
        /// without any notification.
        /// </summary>
        public byte[] Bild
        {
            get => _Bild;
            set
            {
                // The field is assigned before the notification, so a handler that reads Bild sees
                // the new value. There is no equality check first, so setting the same value still
                // notifies.
                _Bild = value; 
                OnPropertyChanged(() => Bild);
            }
        }
        
        public string Bildname
        {
            get => _Bildname;
            set
            {
                _Bildname = value; 
                OnPropertyChanged(() => Bildname);
            }
        }
        public string Artikelnummer
        {
            get => _Artikelnummer;
            set
            {
                _Artikelnummer = value; 
                OnPropertyChanged(() => Artikelnummer);
            }
        }
        public string Hersteller
        {
            get => _Hersteller;
            set
            {
                _Hersteller = value; 
                OnPropertyChanged(() => Hersteller);
            }
        }
        public string Herstellerartikelnr
        {
            get => _Herstellerartikelnr;
            set
            {
                _Herstellerartikelnr = value; 
                OnPropertyChanged(() => Herstellerartikelnr);
            }
        }
        public string Saison
        {
            get => _Saison;
            set
            {
                _Saison = value; 
                OnPropertyChanged(() => Saison);
            }
        }
        /// <summary>
        /// The decimal figures below follow the same pattern: assign the backing field, then notify
        /// with a lambda that refers to the property.
        /// </summary>
        public decimal EkNetto
        {
            get => _EKNetto;
            set
            {
                _EKNetto = value;
                OnPropertyChanged(() => EkNetto);
            }
        }
        public decimal VkBrutto
        {
            get => _VkBrutto;
            set
            {
                _VkBrutto = value;
                OnPropertyChanged(() => VkBrutto);
            }
        }
        public decimal Dispo
        {
            get => _Dispo;
            set
            {
                _Dispo = value;
                OnPropertyChanged(() => Dispo);
            }
        }
        public decimal Umsatz
        {
            get => _Umsatz;
            set
            {
                _Umsatz = value;
                OnPropertyChanged(() => Umsatz);
            }
        }
        public decimal Bestand
        {
            get => _Bestand;
            set
            {
                _Bestand = value;
                OnPropertyChanged(() => Bestand);
            }
        }
        /// <summary>
        /// Modell notifies on every assignment, including when the value does not change.
        /// </summary>
        public string Modell
        {
            get => _Modell;
            set
            {
                _Modell = value;
                OnPropertyChanged(() => Modell);
            }
        }
    }
}
