/*
 * Fills an article's Warengruppe part: the code goes into agru_warengrp in the base data, its
 * description into wgru_bez, and the search display text is refreshed afterwards.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
	public class ArtikelnummerBestandteilWarengruppe : IArtikelnummerBestandteil
    {
		public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Warengruppe;
	    public string Feldname => "agru_warengrp";
	    public string AnzeigePropertyName => nameof(Artikeldaten.WgruSucheAnzeigeText);
	    public bool IstBestandteilArtikelNr { get; set; }	    

	    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.Grunddaten.agru_warengrp = info.Wert;
			artikel.Weitere.wgru_bez = info.Bezeichnung;

			artikel.AktualisiereAnzeigeTextFuer(x => x.WgruSucheAnzeigeText);
		}		
    }
}
