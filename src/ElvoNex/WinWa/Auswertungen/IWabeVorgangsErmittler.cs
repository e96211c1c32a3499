/*
 * Contract for processing a list of WabeListenZeile rows and setting process names on a single
 * row; Initialisiere takes a nullable transfer-account flag.
 */
using System.Collections.Generic;
using GlobaleDefinitionen;

namespace ElvoNex.WinWa.Auswertungen
{
    public interface IWabeVorgangsErmittler
    {
        void BearbeiteDaten( IList<WabeListenZeile> liste );

        void SetzeVorgangsBezeichnungen( WabeListenZeile wabeListenZeile );
        
        void Initialisiere(bool? ueberTransferkontoBuchen);
    }
}
