namespace GlobaleDefinitionen
{
    /// <summary>
    /// One fixed-width segment of an article number: its kind, its position and its width.
    /// </summary>
    public abstract class ArtikelNrElement : IArtikelNrElement
    {
        public ArtikelNrBestandteilTyp Typ { get; protected set; }

        public byte StartPos { get; set; }

        public byte AnzahlStellen { get; set; }

        public abstract string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter);

        /// <summary>
        /// The raw value of the segment from the parameters; value elements override it.
        /// </summary>
        protected virtual string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            return string.Empty;
        }
    }
}
