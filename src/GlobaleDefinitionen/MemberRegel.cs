using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A condition that must hold; when it does not, its messages are reported for its property.
    /// </summary>
    public class MemberRegel<T>
    {
        public MemberRegel(Func<T, bool> regel, string meldung, string zweiteMeldung, string propertyName)
        {
            Regel = regel;
            Meldung = meldung;
            ZweiteMeldung = zweiteMeldung;
            PropertyName = propertyName;
        }

        public Func<T, bool> Regel { get; private set; }

        public string Meldung { get; private set; }

        public string ZweiteMeldung { get; private set; }

        public string PropertyName { get; private set; }
    }
}
