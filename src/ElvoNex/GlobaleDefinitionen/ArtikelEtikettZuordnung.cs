/*
 * Pairs an article barcode with a label barcode under a KeyFili value.
 */
namespace ElvoNex.GlobaleDefinitionen {
	public class ArtikelEtikettZuordnung {
		public string Artikelbarcode { get; set; }
		public string Etikettenbarcode { get; set; }
		public int KeyFili { get; set; }
	}
}
