namespace GlobaleDefinitionen
{
    /// <summary>
    /// Nose maps nose_vpe_aufrunden false/true to Abrunden/Aufrunden, Nosm maps nosm_vpe_aufrunden
    /// true to Aufgerundet and false to Immer_aufgerundet.
    /// </summary>
    public enum NosVpeRundung
    {
        Abrunden = 0,
        Aufrunden = 1,
        Aufgerundet = Aufrunden,
        Immer_aufgerundet = 2
    }
}
