/*
 * Carries the settings for printing return documents as a data contract and gives them value
 * equality. Two parameter sets with the same report kind, print kind, preview flag, report path
 * and return list count as the same request. Equals and GetHashCode read the same five properties,
 * so equal objects also hash alike.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.GlobaleDefinitionen
{
    using global::GlobaleDefinitionen;

    [DataContract]
    public class RetourenBelegparameter : IPresenterParameter
    {
        [DataMember]
        public RetourenReportsart Reportsart { get; set; }

        [DataMember]
        public RetourenDruckart Druckart { get; set; }

        [DataMember]
        public bool Vorschau { get; set; }

        [DataMember]
        public IList<int> Retouren { get; set; }

        [DataMember]
        public Dictionary<int , string> RetourenDictonary { get; set; }

        [DataMember]
        public string ReportPfad { get; set; }

        [DataMember]
        public bool ReportSpeichern { get; set; }

        /// <summary>
        /// Marked IgnoreDataMember, so this property is dropped on serialization and arrives as
        /// false on the receiving side.
        /// </summary>
        [IgnoreDataMember]
        public bool BemerkungDrucken { get; set; }

        protected bool Equals(RetourenBelegparameter other)
        {
            // RetourenDictonary, ReportSpeichern and BemerkungDrucken are left out, so instances
            // that differ only there compare equal.
            return
                Reportsart == other.Reportsart &&
                Druckart == other.Druckart &&
                Vorschau.Equals(other.Vorschau) &&
                string.Equals(ReportPfad, other.ReportPfad) &&
                Retouren.IstGleich(other.Retouren);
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
            // An exact runtime type match is required, so a derived instance never equals a base
            // one.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RetourenBelegparameter) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int) Reportsart;
                hashCode = (hashCode*397) ^ (int) Druckart;
                hashCode = (hashCode*397) ^ Vorschau.GetHashCode();
                hashCode = (hashCode*397) ^ Retouren.InhaltsHashCode();
                hashCode = (hashCode*397) ^ (ReportPfad != null ? ReportPfad.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
