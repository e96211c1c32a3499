/*
 * Turns a list of article properties into the parts of an article number, then adds supporting
 * parts that some properties depend on. Each call builds a fresh collection in a shared field and
 * fills it in input order through a switch that maps each property to its part type. Afterwards it
 * checks the collection for missing companions: a FEDAS category pulls in a goods group and a
 * FEDAS text, and a season pulls in a season code. Added companions are flagged as not belonging
 * to the article number itself, while parts from the input are flagged as belonging.
 */
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
	public class ArtikelnummerBestandteilHelper : IArtikelnummerBestandteilHelper
	{
		/// <summary>
		/// Working state of the current call. The helper methods below read and extend it, so they
		/// only make sense during ErzeugeBestandteileFuer.
		/// </summary>
		private ArtikelnummerBestandteile _Bestandteile;

		public IArtikelnummerBestandteile ErzeugeBestandteileFuer(IList<Artikeleigenschaft> artikeleigenschaften)
		{
			// A new instance per call means a collection returned earlier is not changed by later
			// calls.
			_Bestandteile = new ArtikelnummerBestandteile();

			// Input order is kept and duplicates are not filtered, so a property listed twice
			// yields two parts; an empty list yields an empty result with no companions.
			foreach (var eigenschaft in artikeleigenschaften)
			{
                _FuegeBestandteilEinFuer(eigenschaft);
			}

            // Companions run after the input is complete so they can see every listed property.
            // For example, [Farbe, FEDAS_KATEGORIE] ends as color, FEDAS category, goods group and
            // FEDAS text, with the last two marked as not part of the number.
            _FuegeBestandteilWarengruppeFuerFedasEin();
			_FuegeBestandteilFedastextFuerFedasEin();
			_FuegeBestandteilJzkzFuerSaisonEin();
			return _Bestandteile;
		}

		private void _FuegeBestandteilEinFuer(Artikeleigenschaft eigenschaft, bool istBestandteilArtikelNr = true)
        {
            var bestandteil = _ErmittleBestandteilFuer(eigenschaft,istBestandteilArtikelNr);
            // Properties without a case in the switch return null and are skipped.
            if (bestandteil != null)
                _Bestandteile.Add(bestandteil);
        }

		private void _FuegeBestandteilFedastextFuerFedasEin()
		{
			if (_FedastextMussEingefuegtWerden())
				_FuegeBestandteilEinFuer(Artikeleigenschaft.FEDAS_TEXT, false);
		}

        private void _FuegeBestandteilWarengruppeFuerFedasEin()
		{
		    if (_WarengruppeMussEingefuegtWerden())
                _FuegeBestandteilEinFuer(Artikeleigenschaft.WARENGR, false);
		}

        private void _FuegeBestandteilJzkzFuerSaisonEin()
        {
            if (_JahreszeitenkennzeichenMussEingefuegtWerden())
                _FuegeBestandteilEinFuer(Artikeleigenschaft.JZKZ, false);
        }

	    private bool _JahreszeitenkennzeichenMussEingefuegtWerden()
	    {
	        // A season code is added only when a season part exists and no season code was listed
	        // already.
	        return !_IstJahreszeitenkennzeichenInBestandteileVorhanden() && _IstSaisonInBestandteileVorhanden();
	    }

        private bool _IstJahreszeitenkennzeichenInBestandteileVorhanden()
	    {
	        return _Bestandteile.Any(x => x.Artikeleigenschaft.Equals(Artikeleigenschaft.JZKZ));
	    }

        private bool _IstSaisonInBestandteileVorhanden()
	    {
	        return _Bestandteile.Any(x => x.Artikeleigenschaft.Equals(Artikeleigenschaft.SAION));
	    }

        private bool _FedastextMussEingefuegtWerden()
		{
			// Without a FEDAS category no FEDAS text is added; with one, the text is added only if
			// it is not already present.
			if (_Bestandteile.Any(x => x.Artikeleigenschaft.Equals(Artikeleigenschaft.FEDAS_KATEGORIE)))
			{
				return !_Bestandteile.Any(x => x.Artikeleigenschaft.Equals(Artikeleigenschaft.FEDAS_TEXT));
			}
			return false;
		}

	    private bool _WarengruppeMussEingefuegtWerden()
	    {
	        // This uses the same rule as the FEDAS text, but for the goods group.
	        if (_Bestandteile.Any(x => x.Artikeleigenschaft.Equals(Artikeleigenschaft.FEDAS_KATEGORIE)))
	        {
                return !_Bestandteile.Any(x => x.Artikeleigenschaft.Equals(Artikeleigenschaft.WARENGR));
	        }
            return false;
	    }

        private IArtikelnummerBestandteil _ErmittleBestandteilFuer(Artikeleigenschaft eigenschaft,bool istBestandteilArtikelNr=true)
		{
			switch (eigenschaft)
			{
				case Artikeleigenschaft.Farbe:
					return new ArtikelnummerBestandteilFarbe {IstBestandteilArtikelNr = istBestandteilArtikelNr};
				case Artikeleigenschaft.Material:
					return new ArtikelnummerBestandteilMaterial { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Form:
					return new ArtikelnummerBestandteilForm { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Weite:
					return new ArtikelnummerBestandteilWeite { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Absatz:
					return new ArtikelnummerBestandteilAbsatz { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Futter:
					return new ArtikelnummerBestandteilFutter { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Sohle:
					return new ArtikelnummerBestandteilSohle { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Erlebnis: 
			        return new ArtikelnummerBestandteilErlebnis { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.Branche:
					return new ArtikelnummerBestandteilBranche { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.FEDAS_KATEGORIE:
					return new ArtikelnummerBestandteilFedasKategorie { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.FEDAS_ERLEBNISBEREICH:
					return new ArtikelnummerBestandteilFedasErlebnisbereich { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.FEDAS_HAUPTGRUPPE:
					return new ArtikelnummerBestandteilFedasHauptgruppe { IstBestandteilArtikelNr = istBestandteilArtikelNr };
				case Artikeleigenschaft.FEDAS_UNTERGRUPPE:
					return new ArtikelnummerBestandteilFedasUntergruppe { IstBestandteilArtikelNr = istBestandteilArtikelNr };
		        case Artikeleigenschaft.FEDAS_TEXT:
				    return new ArtikelnummerBestandteilFedasText { IstBestandteilArtikelNr = istBestandteilArtikelNr };
		        case Artikeleigenschaft.SAION:
		            return new ArtikelnummerBestandteilSaison {IstBestandteilArtikelNr = istBestandteilArtikelNr};
                case Artikeleigenschaft.WARENGR:
		            return new ArtikelnummerBestandteilWarengruppe { IstBestandteilArtikelNr = istBestandteilArtikelNr };
		        case Artikeleigenschaft.LFDNR:
		            return new ArtikelnummerBestandteilLaufendeNummer { IstBestandteilArtikelNr = istBestandteilArtikelNr };
		        case Artikeleigenschaft.JZKZ:
		            return new ArtikelnummerBestandteilJahreszeitenkennzeichen { IstBestandteilArtikelNr = istBestandteilArtikelNr };
			}
		    // Reached for any property not covered above.
		    return null;
		}
	}
}
