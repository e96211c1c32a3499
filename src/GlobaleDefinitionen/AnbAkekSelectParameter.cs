/*
 * Plain settable values with no validation; nothing here checks that MinLiefertermin lies before
 * MaxLiefertermin.
 */
using System;

namespace GlobaleDefinitionen
{
  public class AnbAkekSelectParameter
  {
    public int KeyLiefOderHerst { get; set; }

    public string KeyAgrus { get; set; }

    public DateTime MaxLiefertermin { get; set; }

    public DateTime MinLiefertermin { get; set; }

    public string KeyAuftragssaison { get; set; }

    public string Bestelleigenschaft { get; set; }
  }
}
