using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The column length of a string property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StringLaengeAttribute : Attribute
    {
        public StringLaengeAttribute(int laenge)
        {
            Laenge = laenge;
        }

        public int Laenge { get; private set; }
    }
}
