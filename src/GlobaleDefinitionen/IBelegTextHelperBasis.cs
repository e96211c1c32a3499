using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Fills the placeholders of a document and resolves them in its texts.
    /// </summary>
    public interface IBelegTextHelperBasis<T>
    {
        void BelegTexteAufloesen(T beleg);

        void StandartTextFelderFuellen(T beleg);

        ObservableCollection<Tbst> TextbausteinListe { get; set; }

        string LiefereText(string key);

        string TextAufloesen(string text);
    }
}
