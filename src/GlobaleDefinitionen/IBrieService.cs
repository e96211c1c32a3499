/*
 * Brie contract whose lookups are all keyed by keyBrik and return rows for different check and
 * import results; no member carries OperationContract, so none is exposed as a service operation.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using global::GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;


namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IBrieService : IImplementation<Brie>  {

    ObservableCollection<Brie> ErmittleDatenAnhandKeyBrik(ServerParameter serverParameter, Int32 keyBrik);

    ObservableCollection<Brie> ErmittleAeanGeprueftDatenAnhandKeyBrik(ServerParameter serverParameter, Int32 keyBrik);

    ObservableCollection<Brie> ErmittleArtikelweiseErfolgreichGepruefteDaten(ServerParameter serverParameter, Int32 keyBrik);

    /// <summary>
    /// The only row lookup that takes an extra count, top, besides keyBrik.
    /// </summary>
    ObservableCollection<Brie> ErmittleAnzulegendeArtikel(ServerParameter serverParameter, Int32 keyBrik, Int32 top);

    ObservableCollection<Brie> ErmittleArtikelweiseErfolgreichGepruefteDatenMitKeyAgru(ServerParameter serverParameter, Int32 keyBrik);
    
    ObservableCollection<Brie> ErmittleZeilenweiseErfolgreichGepruefteDaten(ServerParameter serverParameter, Int32 keyBrik);

    ObservableCollection<Brie> ErmittleErfolgreichImportierteDaten(ServerParameter serverParameter, Int32 keyBrik);

    /// <summary>
    /// Returns a count rather than rows, for the same keyBrik as the lookups above.
    /// </summary>
    int ErmittleAnzahlNochZuVerarbeitendeArtikel(ServerParameter serverParameter, int keyBrik);
    
  }

}
