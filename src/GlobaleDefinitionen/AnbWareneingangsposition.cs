/*
 * Collects the header of a goods receipt being entered, delivery note number and supplier,
 * together with its list of positions and the summed quantity and price totals. Every setter
 * passes the property name, both fields and the new value to the base class's
 * CheckPropertyChanged. BerechneSummen fills the totals from Positionen. The identity members of
 * the abstract base all return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Container für den zu erfassenden Wareneingang
    /// </summary>
    [DataContract]
    public class AnbWareneingangsposition : AbbildungBasis, IAbbildung
    {
        #region Properties

        private string _Lieferscheinnummer;
        [DataMember]
        public string Lieferscheinnummer
        {
            get { return _Lieferscheinnummer; }
            // The string literal is the property's own name. Keep the two in step when renaming.
            set { CheckPropertyChanged( "Lieferscheinnummer", ref _Lieferscheinnummer, ref value ); }
        }

        private string _Lieferant;
        [DataMember]
        public string Lieferant
        {
            get { return _Lieferant; }
            set { CheckPropertyChanged( "Lieferant", ref _Lieferant, ref value ); }
        }

        /// <summary>
        /// Must be set before BerechneSummen runs; Enumerable.Sum throws ArgumentNullException on a
        /// null list. An empty list yields zero totals.
        /// </summary>
        private IList<AnbPosition> _Positionen;
        [DataMember]
        public IList<AnbPosition> Positionen
        {
            get { return _Positionen; }
            set { CheckPropertyChanged( "Positionen", ref _Positionen, ref value ); }
        }

        private Int32 _Menge;
        [DataMember]
        public Int32 Menge
        {
            get { return _Menge; }
            set { CheckPropertyChanged( "Menge", ref _Menge, ref value ); }
        }

        private decimal _EkBrutto;
        [DataMember]
        public decimal EkBrutto
        {
            get { return _EkBrutto; }
            set { CheckPropertyChanged( "EkBrutto", ref _EkBrutto, ref value ); }
        }

        private decimal _EkNetto;
        [DataMember]
        public decimal EkNetto
        {
            get { return _EkNetto; }
            set { CheckPropertyChanged( "EkNetto", ref _EkNetto, ref value ); }
        }

        private decimal _EkKosten;
        [DataMember]
        public decimal EkKosten
        {
            get { return _EkKosten; }
            set { CheckPropertyChanged( "EkKosten", ref _EkKosten, ref value ); }
        }

        private decimal _Rabatte;
        [DataMember]
        public decimal Rabatte
        {
            get { return _Rabatte; }
            set { CheckPropertyChanged( "Rabatte", ref _Rabatte, ref value ); }
        }

        #endregion

        /// <summary> Berechnet die Status-Summen für Menge, EK-Brutto, EK-Netto und EK-Kosten </summary>
        public void BerechneSummen()
        {
            // Each total is a separate pass that overwrites the stored value. For example,
            // positions with Menge 3 and 5 give 8. The int Sum throws OverflowException if the
            // total exceeds Int32. Rabatte is not recomputed and keeps whatever was last assigned.
            Menge = Positionen.Sum( p => p.Menge );
            EkBrutto = Positionen.Sum( p => p.EkBrutto );
            EkNetto = Positionen.Sum( p => p.EkNetto );
            EkKosten = Positionen.Sum( p => p.EkKosten );
        }

        #region Abstrakte Basis

        /// <summary>
        /// Together with the three overrides below, this returns null, so the base gets no key or
        /// identity for this container.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return null;
        }

        public override IComparable Kennzeichen
        {
            get { return null; }
        }
        public override object Schluessel
        {
            get { return null; }
        }
        public override string Bezeichnung
        {
            get { return null; }
        }

        /// <summary>
        /// Has no DataMember attribute, so the DataContract serializer leaves it out and it arrives
        /// at its default after a round trip.
        /// </summary>
        public Byte Mandant { get;set;}
        
        #endregion
    }
}
