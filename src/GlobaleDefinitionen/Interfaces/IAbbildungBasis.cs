using System;

namespace GlobaleDefinitionen.Interfaces
{
    /// <summary>
    /// The identity members of a mapped entity.
    /// </summary>
    public interface IAbbildungBasis
    {
        IComparable Kennzeichen { get; }
        object Schluessel { get; }
        string Bezeichnung { get; }
    }
}
