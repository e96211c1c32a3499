/*
 * Booking processes as a data contract, so the values can cross the WCF services, for example as
 * the dictionary keys of IDruckVorgabeService.Lade. Every member carries EnumMember; 0 is
 * VorgangAuswaehlen, the type's default.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public enum BuchungsVorgaenge
    {
        [EnumMember]
        VorgangAuswaehlen = 0,

        [EnumMember]
        Dispo = 1,

        [EnumMember]
        Wareneingang = 2,

        [EnumMember]
        Zugang = 3,

        [EnumMember]
        Filialtausch = 4,

        [EnumMember]
        Dispotausch = 5,

        [EnumMember]
        Etikettendruck = 6,

        [EnumMember]
        Reklamation = 7,

        [EnumMember]
        Auswahlen = 8,

        [EnumMember]
        NOS = 9,

        [EnumMember]
        NOSM = 10,

        [EnumMember]
        Alles = 11
    }
}
