using ElvoNex.Tools;

namespace GlobaleDefinitionen.Artikelverwaltung
{
	/// <summary>
	/// 	Parameternklasse für die Ereignisse PreisAktualisierenGestartet
	/// 	und PreisAktualisierenFertig.
	/// </summary>
	public class PreisPositionAenderungEventArgs
	{
		/// <summary>
		/// Carries the branch key and position reference of the changed price, matching
		/// arvk_key_fili and arvk_pos_ref.
		/// </summary>
		public bool RabattverteilungZurueckgesetzt { get; set; }
		public int KeyFili { get; set; }
		public byte Pos_Ref { get; set; }
	}
}
