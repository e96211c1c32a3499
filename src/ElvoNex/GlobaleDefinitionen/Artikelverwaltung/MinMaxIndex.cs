// ReSharper disable InconsistentNaming

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// As a struct, a default instance has both indexes null.
    /// </summary>
    public struct MinMaxIndex
    {
        public byte? MinIndex;
        public byte? MaxIndex;
    }
}
