namespace GlobaleDefinitionen
{
    /// <summary>
    /// Definiert die Druckvorgaben für das jeweilige Buchungsprogramm.
    /// </summary>
    public enum DruckVorgabenOptionen
    {
        // DISPO + X
        DispoPlusLieferschein=2201,
        /// <summary>
        /// The numbers are not in declaration order within a group, and not in group order either.
        /// Compare Dispotausch 2217, 2218 and 2222. Keep the numeric values when reordering.
        /// </summary>
        DispoPlusKartei=2202,
        DispoPlusEtikett=2203,

        // WE + X : Wareneingang
        WareneingangsLieferschein=2205,
        WareneingangsKartei=2206,
        WareneingangsEtikett=2207,
        
        // ZA + X : Zugang
        ZugangKartei=2212,
        /// <summary>
        /// ZugangLieferschein is 2211, below ZugangKartei at 2212.
        /// </summary>
        ZugangLieferschein=2211,
        ZugangEtikett=2213,

        // FT + X : Filialtausch
        FilialtauschKartei=2220,
        FilialtauschLieferschein=2219,
        FilialtauschEtikett=2221,

        // DT + X : Dispotausch
        DispotauschKartei=2217,
        DispotauschLieferschein=2222,
        DispotauschEtikett=2218

    }
}
