using System.Globalization;
using System.Resources;

namespace ElvoNex.Resourcen
{
    /// <summary>
    /// Reads the texts shipped in the library (Texte.resx, German). A key without a text gives
    /// the key itself.
    /// </summary>
    public class ResourcenManager : IWinWaResourcenManager
    {
        private static readonly ResourceManager _Texte =
            new ResourceManager("GlobaleDefinitionen.ElvoNex.Resourcen.Texte", typeof(ResourcenManager).Assembly);

        public string AktuelleKultur
        {
            get { return "de-DE"; }
        }

        public string this[string key]
        {
            get { return Uebersetze(AktuelleKultur, key); }
        }

        public string Uebersetze(string sprache, string key)
        {
            var kultur = string.IsNullOrEmpty(sprache) ? CultureInfo.GetCultureInfo(AktuelleKultur) : CultureInfo.GetCultureInfo(sprache);
            return _Texte.GetString(key, kultur) ?? key;
        }
    }
}
