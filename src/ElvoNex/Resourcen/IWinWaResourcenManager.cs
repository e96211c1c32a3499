namespace ElvoNex.Resourcen
{
    /// <summary>
    /// The texts of the program in the current culture and, on request, in another language.
    /// </summary>
    public interface IWinWaResourcenManager
    {
        string AktuelleKultur { get; }

        string this[string key] { get; }

        string Uebersetze(string sprache, string key);
    }
}
