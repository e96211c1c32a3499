/*
 * Text helper for order letters that builds a supplier address, holds a post-office box text and
 * is initialised with a resource manager.
 */
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen {
  public interface IBestellBriefBelegTextHelper : IBelegTextHelperBasis<BestellBrief> {

    string ErstelleLieferantenadresse(BestellBrief beleg);

    string Postfach { get; set; }

    void Initialisiere(IWinWaResourcenManager resourcen);
  }

}
