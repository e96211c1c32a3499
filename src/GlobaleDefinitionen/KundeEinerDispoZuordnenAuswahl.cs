/*
 * Data contract for one selectable row when a customer is assigned to a dispo item, carrying
 * branch, manufacturer, article, size and price data. Only the [DataMember] properties are
 * serialized, so Mandant and Error are not. It derives from AbbildungBasis, but its identity
 * members throw NotSupportedException. It therefore works only as a plain transfer object, and
 * with no Equals override two instances compare by reference.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen {
    [DataContract]
    public class KundeEinerDispoZuordnenAuswahl : AbbildungBasis, IAbbildung {
        [DataMember]
        public int KeyDiku { get; set; }

        [DataMember]
        public string Auftragsnummer { get; set; }

        [DataMember]
        public int BestellNr { get; set; }

        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public int FilialNr { get; set; }

        [DataMember]
        public string Filiale { get; set; }

        [DataMember]
        public string FilialLand { get; set; }

        [DataMember]
        public int KeyHerst { get; set; }

        [DataMember]
        public int HerstellerNr { get; set; }

        [DataMember]
        public string Hersteller { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public byte KeyAaus { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public string Artikelnummer { get; set; }

        [DataMember]
        public string Modell { get; set; }

        [DataMember]
        public short MwstKz { get; set; }

        [DataMember]
        public string Herstellerartikelnr { get; set; }

        [DataMember]
        public string BildName { get; set; }

        [DataMember]
        public string Groessengang { get; set; }

        [DataMember]
        public string Groesse { get; set; }

        [DataMember]
        public string DruckGroesse { get; set; }

        [DataMember]
        public string OriginalGroesse { get; set; }

        [DataMember]
        public decimal EkBrutto { get; set; }

        [DataMember]
        public decimal EkNetto { get; set; }

        [DataMember]
        public decimal VkSollBrutto { get; set; }

        [DataMember]
        public decimal VkAktBrutto { get; set; }

        [DataMember]
        public bool KannDieserPreisReduziertWerden { get; set; }

        [DataMember]
        public int PositionNr { get; set; }

        /// <summary>
        /// Any base-class path that asks for this type's record identity, Kennzeichen, Schluessel
        /// or Bezeichnung throws NotSupportedException.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen => throw new NotSupportedException();

        public override object Schluessel => throw new NotSupportedException();

        public override string Bezeichnung => throw new NotSupportedException();

        /// <summary>
        /// Not a [DataMember], so under the [DataContract] serializer its value is not transferred
        /// and arrives as 0.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Always null, so no column ever reports a validation message.
        /// </summary>
        public string this[string columnName] => null;

        /// <summary>
        /// The setter is private and nothing in this class assigns it, so Error stays null.
        /// </summary>
        public string Error { get; private set; }
    }
}
