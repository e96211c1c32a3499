/*
 * Validates an ArtikelEtikettZuordnung: a missing article barcode, a missing label barcode or a
 * missing branch key each adds a translated message to the inherited Fehler collection.
 */
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.GlobaleDefinitionen
{
  public class ArtikelEtikettZuordnungValidator : ModelStateValidator<ArtikelEtikettZuordnung>
  {
    public ArtikelEtikettZuordnungValidator(IWinWaResourcenManager resourcen) : base(resourcen)
    {
    }

    protected override bool _IsModelStateValid(ServerParameter parameter, ArtikelEtikettZuordnung zuordnung)
    {
      if (zuordnung.Artikelbarcode.IsNullOrWhiteSpace())
      {
        Fehler.Add(_Uebersetze(parameter.Sprache, "KeinBarcodeFuerDieZuordnungEingetragen"), null);
      }

      if (zuordnung.Etikettenbarcode.IsNullOrWhiteSpace())
      {
        Fehler.Add(_Uebersetze(parameter.Sprache, "KeinPreisetikettFuerDieZuordnungEingetragen"), null);
      }

      // Only 0 counts as missing, so any other KeyFili passes, negative ones included. The three
      // checks run independently, so one call reports every missing value at once.
      if (zuordnung.KeyFili == 0)
      {
        Fehler.Add(_Uebersetze(parameter.Sprache, "Die_Filiale_ist_nicht_angegeben"), null);
      }

      return !Fehler.HatFehler();
    }
  }
}
