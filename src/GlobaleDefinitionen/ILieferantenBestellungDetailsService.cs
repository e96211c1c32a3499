/*
 * WCF contract loading LieferantenBestellungDetails for several bestellNummern. The results can be
 * narrowed by supplier article number, own article number and model strings, with a flag to show
 * all order positions.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILieferantenBestellungDetailsService : IImplementation<LieferantenBestellungDetails>
    {
        [OperationContract]
        ObservableCollection<LieferantenBestellungDetails> LadeBestellungDetailsFuerFilter(ServerParameter serverParameter, List<int> bestellNummern, bool alleAuftragpositionenAnzeigen, string lieferantenArtikelNummer, string eigeneArtikelNummer, string artikelModell);
    }
}
