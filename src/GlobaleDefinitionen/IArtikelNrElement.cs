namespace GlobaleDefinitionen {
  public interface IArtikelNrElement {
    
    ArtikelNrBestandteilTyp Typ { get; }

    /// <summary>
    /// StartPos and AnzahlStellen are bytes, so both lie between 0 and 255.
    /// </summary>
    byte StartPos { get; set; }

    byte AnzahlStellen { get; set; }

    /// <summary>
    /// Parameter keyAgru muss bei Fedas, ArtiNr und MaschArtiNr gesetzt sein!
    /// Wird bei der Ermittlung der Artikelnummer verwendet.
    /// </summary>
    /// <param name="parameter"></param>
    /// <returns></returns>
    string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter);
  }

}
