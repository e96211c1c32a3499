/*
 * Service contract for disposition bookings. One call books lists of dispo-plus and dispo-minus
 * entries, with discount calculation positions and extended discount and booking parameters, into
 * one BuchungenFestsortiment. The list variant takes several DispoBuchungsdaten sets and returns a
 * list of BuchungenFestsortiment.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Buchungen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface IDispoService
    {
        [OperationContract]
        BuchungenFestsortiment BucheDispoPlusUndDispoMinus(IList<BuchungDispoPlus> dispoPlusListe,
                                                             IList<BuchungDispoMinus> dispoMinusListe,
                                                             IList<RabattKalkulationPosition> rabattListe,
                                                             ErweiterteRabattParameter erweiterteRabattParameter,
                                                             ErweiterteBuchungsParameter erweiterteBuchungsParameter);

        [OperationContract]
        IList<BuchungenFestsortiment> BucheDispoPlusUndDispoMinusListe(IList<DispoBuchungsdaten> dispodaten);
    }
}
