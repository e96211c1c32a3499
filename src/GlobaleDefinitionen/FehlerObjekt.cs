/*
 * Collects Fehler messages from a check or a service call. Every Add overload ends in the
 * Fehlermeldungen list, AddRange appends another object's entries, and HatFehler reports whether
 * any entry exists. Equality compares the lists in order, so the same messages in another order
 * are unequal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The messages of a check or a service call. Two objects are equal when their messages are.
    /// </summary>
    [DataContract]
    public class FehlerObjekt
    {
        private List<Fehler> _Fehlermeldungen = new List<Fehler>();

        public FehlerObjekt()
        {
        }

        public FehlerObjekt(string meldung)
        {
            Add(meldung);
        }

        [DataMember]
        public List<Fehler> Fehlermeldungen
        {
            // The data contract serializer does not run the field initializer, and the setter
            // accepts null, so the getter recreates the list and callers never see null.
            get { return _Fehlermeldungen ?? (_Fehlermeldungen = new List<Fehler>()); }
            set { _Fehlermeldungen = value; }
        }

        public void Add(string meldung)
        {
            Add(meldung, null);
        }

        public void Add(string meldung, string zweiterText)
        {
            Add(new Fehler { Fehlermeldung = meldung, ZweiterText = zweiterText });
        }

        public void Add(Fehler fehler)
        {
            Fehlermeldungen.Add(fehler);
        }

        public void AddRange(FehlerObjekt other)
        {
            // A null argument adds nothing; the other object's Fehler instances are appended as
            // they are, so both lists then share them.
            if (other != null)
            {
                Fehlermeldungen.AddRange(other.Fehlermeldungen);
            }
        }

        public bool HatFehler()
        {
            return Fehlermeldungen.Count > 0;
        }

        public override bool Equals(object obj)
        {
            var other = obj as FehlerObjekt;
            return other != null && Fehlermeldungen.SequenceEqual(other.Fehlermeldungen);
        }

        public override int GetHashCode()
        {
            // The hash depends on order, in step with the ordered SequenceEqual in Equals; an
            // empty list hashes to 17.
            return Fehlermeldungen.Aggregate(17, (hash, fehler) => hash * 31 + fehler.GetHashCode());
        }
    }
}
