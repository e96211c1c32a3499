/*
 * Keeps the purchase and sales figures of one price position consistent with each other. When a
 * watched field of the position's Ek or Vk part changes, a handler copies the new value into
 * private fields and recomputes the dependent values: supplier and gross price through the
 * currency converter, discount, net price, markup, target price and rounded price. It then writes
 * every differing field back to the position. The handlers are attached to the position's
 * PropertyChanged events at construction or assignment, and each write-back detaches them while it
 * runs. After a write-back that changed data, either the optional callback is informed or an
 * unchanged position is marked Added and dated today.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    // ---------------------------------------------------------------
    // Klasse für die Berechnung der Preispositionen des Artikels      
    // Die Klasse ist so gestaltet, dass Preispositionen auf Basis von:
    // - Änderungen am all-in EK-Brutto-Preis
    // - Änderungen am Rabattprozentsatz
    // - Änderungen der Kalkulation
    // neu berechnet werden.
    // ---------------------------------------------------------------
    [DataContract]
    public class PreisPositionsBerechner : IPreisPositionsBerechner
    {
        #region Konstanten

        /// <summary>
        /// Decimal places passed to every Math.Round in this class. Math.Round uses banker's
        /// rounding by default, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
        /// </summary>
        private const int _Rundung = 2;
        /// <summary>
        /// Format for the constructor's null checks: {0} takes the method name and {1} the missing
        /// argument.
        /// </summary>
        private const string _ErrMsg = "Technischer Fehler in [{0}()], {1} darf nicht null oder leer sein";

        #endregion

        #region: private Variablen

        // Wechselkurs in der EK-Waehrung zum Hauswaehrung
        private decimal _Wechselkurs;

        // Lieferantenextern-Preis in der EK-WW
        private decimal _LEk;

        // EK-Seite: All-in-Brutto-Preis als Basis für alle weiteren Berechnungen
        private decimal _EkBrutto;
        /// <summary>
        /// Discount as a percentage of _EkBrutto; 10 means ten percent.
        /// </summary>
        private decimal _RabattProz;
        /// <summary>
        /// Discount amount in house currency, always derived from _RabattProz and _EkBrutto and
        /// never read from the position.
        /// </summary>
        private decimal _RabattWert;
        /// <summary>
        /// Extra costs added on top of gross minus discount when the net price is formed.
        /// </summary>
        private decimal _Kosten;

        // Ergebniseigenschaft:
        private decimal _EkNetto;
        /// <summary>
        /// Markup (arvk_aufs) as computed by IKalkulationsBerechner from net, gross and target
        /// price, or taken from KalkulationSucher.
        /// </summary>
        private decimal _Kalkulation;

        // VK-Seite: VK-Basis
        private decimal _VkSoll;
        /// <summary>
        /// Reduced sales price; when it is non-zero it replaces VkSoll as the current price in
        /// _PruefeVkReduUndVkSollUndSetzeVkAuswert.
        /// </summary>
        private decimal _VkRedu;
        /// <summary>
        /// Sales price held in arvk_mond. For fixed prices it is either 0 or equal to VkSoll;
        /// otherwise it comes from the KalkulationSucher lookup.
        /// </summary>
        private decimal _VkMond;

        /// <summary>
        /// Computes markup from prices and sales price from markup; also decides _IsNetto at
        /// construction.
        /// </summary>
        private IKalkulationsBerechner _Kalkulator;
        /// <summary>
        /// Applied to computed sales prices to give the final price; results of zero or below are
        /// clamped to 0 by the callers.
        /// </summary>
        private IPreisKorrekturBerechner _PreisKorrekturBerechner;

        /// <summary>
        /// The bound position. Most members dereference it and its Ek and Vk parts without checks,
        /// so a position must be set before calculating.
        /// </summary>
        private PreisPosition _PreisPosition;
        /// <summary>
        /// Copied once from the calculator. When true, changes to discount, costs or net price also
        /// recompute the markup.
        /// </summary>
        private bool _IsNetto;
        /// <summary>
        /// Mirror of PreisPosition.Zugabefaehig; it can be overwritten by a KalkulationSucher
        /// lookup or by a fixed-price change before it is written back.
        /// </summary>
        private bool _Zugabefaehig;
        /// <summary>
        /// Mirror of PreisPosition.Festpreis, kept current by _ZugabefaehigChangedEventHandler. It
        /// decides how VkMond is derived.
        /// </summary>
        private bool _Festpreis;
        /// <summary>
        /// Supplies exchange rates and converts amounts between the EK currency and _Hauswaer.
        /// </summary>
        private IWaehrungsumrechner _Waehrungsumrechner;
        private string _Hauswaer;
        private string _EkWaehrung;
        /// <summary>
        /// Optional. When set, it replaces the local status/date update after a data change and
        /// receives branch and position keys.
        /// </summary>
        private RueckrufFuerPreisPositionsAenderungenDelegate
            _SetzeStatusHinzugefuegtUndAbdatumHeuteInAllenPreispositionen;

        /// <summary>
        /// Set by every value-taking step and by UebernehmeDatenAusBerechner whenever a field
        /// differs. It is cleared only at the end of a changed write-back.
        /// </summary>
        private bool _DatenVeraendert;
        /// <summary>
        /// Set when a discount or net price is entered by hand (which also clears arek_key_prak),
        /// and reported once through the callback.
        /// </summary>
        private bool _RabattverteilungZurueckgesetzt;

        #endregion

        /// <summary>
        /// Leaves every dependency null. Only the PreisPosition setter can bind a position
        /// afterwards, and it does not supply calculator, converter, house currency or corrector.
        /// </summary>
        public PreisPositionsBerechner()
        {
        }

        /// <summary>
        /// Builds a calculator without a position; one can be assigned later through PreisPosition.
        /// </summary>
        public PreisPositionsBerechner(IKalkulationsBerechner kalkulationsBerechner, ElementStatus status,
            IWaehrungsumrechner waehrungsumrechner, string hauswaer, IPreisKorrekturBerechner preisKorrekturBerechner)
        {
            _PreisPositionsBerechner(null, kalkulationsBerechner, status, waehrungsumrechner, hauswaer,
                preisKorrekturBerechner, null);
        }

        /// <summary>
        /// Same as the overload above, but with a callback that is informed of later data changes.
        /// </summary>
        public PreisPositionsBerechner(IKalkulationsBerechner kalkulationsBerechner, ElementStatus status,
            IWaehrungsumrechner waehrungsumrechner, string hauswaer, IPreisKorrekturBerechner preisKorrekturBerechner,
            RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen)
        {
            _PreisPositionsBerechner(null, kalkulationsBerechner, status, waehrungsumrechner, hauswaer,
                preisKorrekturBerechner, rueckRufBeiAenderungen);
        }

        /// <summary>
        /// Binds the given position immediately. A null position is rejected by the delegated
        /// overload.
        /// </summary>
        public PreisPositionsBerechner(PreisPosition preisPosition, IKalkulationsBerechner kalkulationsBerechner,
            ElementStatus status, IWaehrungsumrechner waehrungsumrechner, string hauswaer,
            IPreisKorrekturBerechner preisKorrekturBerechner)
        {
            _PreisPositionsBerechner(preisPosition, kalkulationsBerechner, status, waehrungsumrechner, hauswaer,
                preisKorrekturBerechner, null);
        }

        /// <summary>
        /// Unlike the position-less overloads, a null position is an error here, because it is the
        /// reason to call this overload.
        /// </summary>
        public PreisPositionsBerechner(PreisPosition preisPosition, IKalkulationsBerechner kalkulationsBerechner,
            ElementStatus status, IWaehrungsumrechner waehrungsumrechner, string hauswaer,
            IPreisKorrekturBerechner preisKorrekturBerechner, RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen)
        {
            if (preisPosition == null)
            {
                const string ErrMsg =
                    "Technischer Fehler in [{0}()], {1} darf nicht null oder leer sein, wenn angegeben";
                throw new ArgumentNullException(string.Format(ErrMsg, "PreisPositionsBerechner", "PreisPosition"));
            }

            _PreisPositionsBerechner(preisPosition, kalkulationsBerechner, status, waehrungsumrechner, hauswaer,
                preisKorrekturBerechner, rueckRufBeiAenderungen);
        }

        /// <summary>
        /// Shared constructor body. It validates all arguments before assigning anything, so a
        /// throw leaves no half-set fields. Without a position it stops after storing the
        /// dependencies.
        /// </summary>
        private void _PreisPositionsBerechner(PreisPosition preisPosition, IKalkulationsBerechner kalkulationsBerechner,
           ElementStatus status, IWaehrungsumrechner waehrungsumrechner, string hauswaer, 
           IPreisKorrekturBerechner preisKorrekturBerechner, RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen)
        {
            // A given position must have both parts, since later steps read and subscribe to Ek
            // and Vk directly.
            if (preisPosition != null)
            {
                if (preisPosition.Ek == null)
                    throw new ArgumentNullException(string.Format(_ErrMsg, "PreisPositionsBerechner", "PreisPosition.Arek"));
                if (preisPosition.Vk == null)
                    throw new ArgumentNullException(string.Format(_ErrMsg, "PreisPositionsBerechner", "PreisPosition.Vk"));
            }

            if (kalkulationsBerechner == null)
            {
                throw new ArgumentNullException(string.Format(_ErrMsg, "PreisPositionsBerechner", "KalkulationsBerechner"));
            }
            if (string.IsNullOrEmpty(hauswaer))
            {
                throw new ArgumentNullException(string.Format(_ErrMsg, "PreisPositionsBerechner", "Hauswährung"));
            }

            if (waehrungsumrechner == null)
            {
                throw new ArgumentNullException(string.Format(_ErrMsg, "PreisPositionsBerechner", "waehrungsumrechner"));
            }

            if (preisKorrekturBerechner == null)
            {
                throw new ArgumentNullException(string.Format(_ErrMsg, "PreisPositionsBerechner", "preisKorrekturBerechner"));
            }

            _PreisPosition = preisPosition;

            _Kalkulator = kalkulationsBerechner;
           
            // Read once here; a later change on the calculator is not seen by this instance.
            _IsNetto = kalkulationsBerechner.IstNettoBerechnung;
            _Waehrungsumrechner = waehrungsumrechner;
            _Hauswaer = hauswaer;
            _PreisKorrekturBerechner = preisKorrekturBerechner;
            _SetzeStatusHinzugefuegtUndAbdatumHeuteInAllenPreispositionen = rueckRufBeiAenderungen;

            if (preisPosition == null) 
                return;

            // Date and status are written to the position before the events are bound, so these
            // writes cannot run the change handlers.
            _SetzeAbDatumAuf(preisPosition.Ek.arek_ab);
            _SetzeStatusAuf(status);
            // Loading first and binding second means the handlers start from the position's
            // current values. They then react only to later edits that differ from them.
            _UebernimmAlleDatenAusPreisPositionsInBerechner();
            _BindeBerechnerAnPreispositionsEvents();
        }

        #region:Properties

        /// <summary>
        /// Setters of these value properties change only the private field. Nothing is
        /// recalculated, and the position sees the value only after UebernehmeDatenAusBerechner
        /// runs.
        /// </summary>
        public decimal Wechselkurs { get { return _Wechselkurs; } set { _Wechselkurs = value; } }
        public decimal LEk { get { return _LEk; } set { _LEk = value; } }

        public decimal EkBrutto { get { return _EkBrutto; } set { _EkBrutto = value; } }
        public decimal RabattProz { get { return _RabattProz; } set { _RabattProz = value; } }
        public decimal Kosten { get { return _Kosten; } set { _Kosten = value; } }

        public decimal EkNetto { get { return _EkNetto; } set { _EkNetto = value; } }
        public decimal Kalkulation { get { return _Kalkulation; } set { _Kalkulation = value; } }

        public decimal VkSoll { get { return _VkSoll; } set { _VkSoll = value; } }
        public decimal VkRedu { get { return _VkRedu; } set { _VkRedu = value; } }
        public decimal VkMond { get { return _VkMond; } set { _VkMond = value; } }

        /// <summary>
        /// Read straight from the position's Vk part; it has no private copy.
        /// </summary>
        public decimal VkAuswert { get { return _PreisPosition.Vk.arvk_vk_auswert; } }

        public DateTime AbDatum
        {
            get { return _PreisPosition.Ek.arek_ab; }
            // Writes the date into both the Ek and the Vk part.
            set { _SetzeAbDatumAuf(value); }
        }

        public ElementStatus Status
        {
            get { return _PreisPosition.Ek.Status; }
            // Applies the status to the position and both of its parts.
            set { _SetzeStatusAuf(value); }
        }

        public PreisPosition PreisPosition
        {
            get { return _PreisPosition; }
            // Assigning swaps the bound position: it unbinds from the old one, then loads and
            // binds the new one.
            set { _SpeichereUebergebeneWerteUndBindePreispositionAnBerechner(value); }
        }

        public IKalkulationSucher KalkulationSucher { get; set; }

        /// <summary>
        /// Recalculates everything from gross, discount and markup, then writes the result back to
        /// the position. The flags decide whether VkSoll is recomputed and whether the price
        /// corrector rounds it.
        /// </summary>
        public void BerechneWerteAufBasisEkBruttoUndRabattUndKalkulation(bool vkSollBerechnen,
            bool sollEckPreisGerundetWerden)
        {
            _BerechneWerteAufBasisEkBruttoUndRabattUndKalkulation(vkSollBerechnen, sollEckPreisGerundetWerden);
        }

        /// <summary>
        /// Returns the markup for the current net, gross and target price. When VkSoll is 0 it
        /// instead recomputes _VkSoll as a side effect and returns the unchanged markup.
        /// </summary>
        public decimal BerechneKalkulationAusEknettoUndEkbruttoUndVksoll()
        {
            return _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();
        }
        #endregion

        #region:private Methoden

        #region:Methoden, die den Berechner mit den Preispositionen und deren Subklassen verbinden/entbinden

        // Die Preisposition bekommt durch den Konstruktor die Preisposition mitgegeben. Da die Anwendungen
        // sehr unterschiedlich sein können, soll sie auch noch danach dem Berechner zugewiesen werden können.
        private void _SpeichereUebergebeneWerteUndBindePreispositionAnBerechner(PreisPosition ppos)
        {
            // Unsubscribes from the old position so it no longer drives this calculator. If the
            // new value is null, the old position stays referenced but unbound.
            if (_PreisPosition != null)
            {
                _LoeseBerechnerVonPreispositionsEvents();
            }

            if (ppos == null) 
                return;

            _PreisPosition = ppos;
             
            _UebernimmAlleDatenAusPreisPositionsInBerechner();
            _BindeBerechnerAnPreispositionsEvents();
        }

        /// <summary>
        /// All three subscriptions must later be removed by _LoeseBerechnerVonPreispositionsEvents.
        /// Binding twice without unbinding would run each handler twice per change.
        /// </summary>
        private void _BindeBerechnerAnPreispositionsEvents()
        {
            _PreisPosition.PropertyChanged += _ZugabefaehigChangedEventHandler;
            var arek = _PreisPosition.Ek;
            arek.PropertyChanged += ArekChangedEventHandler;
            var arvk = _PreisPosition.Vk;
            arvk.PropertyChanged += ArvkChangedEventHandler;
        }

        /// <summary>
        /// Only mirrors the two flags into fields; it recalculates nothing and writes nothing back.
        /// </summary>
        private void _ZugabefaehigChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Zugabefaehig")
            {
                _Zugabefaehig = _PreisPosition.Zugabefaehig;
            }
            if (e.PropertyName == "Festpreis")
            {
                _Festpreis = _PreisPosition.Festpreis;
            }
        }

        /// <summary>
        /// Must run against the same Ek and Vk instances that were bound. If a part was replaced in
        /// between, the old handler stays attached to the old instance.
        /// </summary>
        private void _LoeseBerechnerVonPreispositionsEvents()
        {
            _PreisPosition.Ek.PropertyChanged -= ArekChangedEventHandler;
            _PreisPosition.Vk.PropertyChanged -= ArvkChangedEventHandler;
            _PreisPosition.PropertyChanged -= _ZugabefaehigChangedEventHandler;
        }

        // ---------------------------------------------------------------------------------        
        // Sofern die Felder der Eigenschaften befüllt sind, werden diese in den Berechner übernommen
        private void _UebernimmAlleDatenAusPreisPositionsInBerechner()
        {
            // A missing rate defaults to 1 and missing prices default to 0, so later arithmetic
            // never sees a null.
            Wechselkurs = _PreisPosition.Ek.arek_kurs ?? 1;

            _LEk = _PreisPosition.Ek.arek_ek_lief ?? 0;

            _EkBrutto = _PreisPosition.Ek.arek_brutto ?? 0;
            _RabattProz = _PreisPosition.Ek.arek_rabatt;
            _Kosten = _PreisPosition.Ek.arek_kosten;

            _EkNetto = _PreisPosition.Ek.arek_netto ?? 0;

            _VkSoll = _PreisPosition.Vk.arvk_vk_soll ?? 0;
            _VkRedu = _PreisPosition.Vk.arvk_vk_redu;
            _VkMond = _PreisPosition.Vk.arvk_mond ?? 0;

            _Kalkulation = _PreisPosition.Vk.arvk_aufs;

            _EkWaehrung = _PreisPosition.Ek.arek_ek_waer;
            _Zugabefaehig = PreisPosition.Zugabefaehig;
            _Festpreis = PreisPosition.Festpreis;

            // The discount amount is derived here and not stored. Example: 10 percent on a gross
            // of 100 gives 10.00.
            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();

            // Brings arvk_vk_akt and arvk_vk_auswert into line with the loaded sales prices.
            _PruefeVkReduUndVkSollUndSetzeVkAuswert();
        }

        // ---------------------------------------------------------------------------------        
        // Ggfs vorhandene Werte in der Preisposition mit den neu ausgelesenen Werten überbügeln.    
        // Die internen Variablen und damit letztendlich auch die Preisposition werden nur dann
        // geändert, wenn sich die Werte gegenüber der vorher definierten Preisposition geändert
        // haben.
        private void _UebernimmDatenAusBerechnerInPreisPositionWennGeaendert()
        {
            // Detaching first keeps the writes below from being handled by this calculator's own
            // handlers as fresh user edits. Re-binding afterwards resumes normal tracking.
            _LoeseBerechnerVonPreispositionsEvents();
            // Any replaced Ek or Vk part is a new object, and the binding that follows subscribes
            // to it.
            _PruefeUndErzeugePreiseFallsNoetig();
            UebernehmeDatenAusBerechner();
            _BindeBerechnerAnPreispositionsEvents();

            // Der Status wird nur angepasst, wenn sich wirklich Daten der Preisposition geändert haben
            if (!_DatenVeraendert)
                return;

            // With a callback, the caller decides how the change spreads to other positions, and
            // this position's status is left alone here. Without one, only an Unchanged position
            // is turned into Added with today's date.
            if (_SetzeStatusHinzugefuegtUndAbdatumHeuteInAllenPreispositionen != null)
            {
                _SetzeStatusHinzugefuegtUndAbdatumHeuteInAllenPreispositionen(
                    new PreisPositionAenderungEventArgs
                    {
                        RabattverteilungZurueckgesetzt = _RabattverteilungZurueckgesetzt && !_PreisPosition.RabattUeberKalkulator,
                        KeyFili = _PreisPosition.PosFiliale.fili_key_fili, 
                        Pos_Ref = _PreisPosition.PosGroesse.grps_pos_ref
                    });
            }
            else if (_PreisPosition.Status == ElementStatus.Unchanged)
            {
                _SetzeStatusHinzugefuegtUndAbdatumHeuteInDieserPreisposition();
            }
            // Reset only after a real change, so the discount-distribution flag and
            // RabattUeberKalkulator are reported at most once per change.
            _PreisPosition.RabattUeberKalkulator = false;
            _RabattverteilungZurueckgesetzt = false;
            _DatenVeraendert = false;
        }

        // ---------------------------------------------------------------------------------
        // Wenn der Berechner über Events die Preisposition ändert, dann müssen diese Änderungen 
        // in die Preisposition mit zurück geschrieben werden, da sie sonst falsch oder nicht vorhanden sind.
        // Siehe Methode "_UebernimmDatenAusBerechnerInPreisPositionWennGeaendert()". 
        // Ausserdem sollten diese Änderungen explizit aufrufbar sein.
        public void UebernehmeDatenAusBerechner()
        {
            // Compares each position field with its private copy and writes only those that
            // differ. Each write sets _DatenVeraendert, so the caller can tell whether anything
            // changed.
            if (_PreisPosition.Ek.arek_kurs != _Wechselkurs ||
                (_PreisPosition.Ek.arek_kurs ?? 0) <= 0)
            {
                // The rate is also rewritten when the stored rate is missing or not positive. A
                // computed rate of 0 is stored as 1.00, so a null stored rate with _Wechselkurs 0
                // ends as 1.00.
                _PreisPosition.Ek.arek_kurs = _Wechselkurs > 0 ? _Wechselkurs : 1.00m;
                _DatenVeraendert = true;
            }

            if (_PreisPosition.Ek.arek_ek_lief != _LEk)
            {
                _PreisPosition.Ek.arek_ek_lief = _LEk;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Ek.arek_brutto != _EkBrutto)
            {
                _PreisPosition.Ek.arek_brutto = _EkBrutto;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Ek.arek_rabatt != _RabattProz)
            {
                _PreisPosition.Ek.arek_rabatt = _RabattProz;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Ek.arek_kosten != _Kosten)
            {
                _PreisPosition.Ek.arek_kosten = _Kosten;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Ek.arek_netto != _EkNetto)
            {
                _PreisPosition.Ek.arek_netto = _EkNetto;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Vk.arvk_vk_soll != _VkSoll)
            {
                _PreisPosition.Vk.arvk_vk_soll = _VkSoll;
                // Without a markup lookup, a new target price implies a new markup. It is computed
                // before the arvk_aufs comparison below, so the same pass writes it too.
                if (!_SindKalkulationenAusVkKonditioenVorhanden())
                {
                    _Kalkulation = _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();
                }
              
                // Runs after arvk_vk_soll is written, because the method reads the position and
                // not the private fields.
                _PruefeVkReduUndVkSollUndSetzeVkAuswert();
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Vk.arvk_vk_redu != _VkRedu)
            {
                _PreisPosition.Vk.arvk_vk_redu = _VkRedu;
                // Same ordering need as above: the reduced price must already be in the position
                // before the current price is derived.
                _PruefeVkReduUndVkSollUndSetzeVkAuswert();
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Vk.arvk_mond != _VkMond)
            {
                _PreisPosition.Vk.arvk_mond = _VkMond;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Vk.arvk_aufs != _Kalkulation)
            {
                _PreisPosition.Vk.arvk_aufs = _Kalkulation;
                _DatenVeraendert = true;
            }
            if (_PreisPosition.Ek.arek_ek_waer != _EkWaehrung)
            {
                _PreisPosition.Ek.arek_ek_waer = _EkWaehrung;
                _DatenVeraendert = true;
            }

            if (_PreisPosition.Zugabefaehig != _Zugabefaehig)
            {
                _PreisPosition.Zugabefaehig = _Zugabefaehig;
                _DatenVeraendert = true;
            }
        }

        // Wenn alle Werte vom Frontend hart gelöscht oder gesetzt werden, dann ist
        // u.U. die Ek-Position oder Vk-Position null, was im Backend wiederum zu einem Fehler
        // beim Berechner führt. Aus diesem Grund wird hier die Prüfung durchgeführt und die Position neu
        // erzeugt, falls dies vorkommen sollte.
        private void _PruefeUndErzeugePreiseFallsNoetig()
        {
            // A replaced part is a blank object. The writes that follow fill its price fields from
            // the private copies.
            if (_PreisPosition.Ek == null)
            {
                _PreisPosition.Ek = new Arek();
            }
            if (_PreisPosition.Vk == null)
            {
                _PreisPosition.Vk = new Arvk();
            }
        }

        // ---------------------------------------------------------------------------------        
        // LEk-Preis wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.
        private void _UebernimmLEk()
        {
            // Supplier price entered: the rate is refreshed, gross is derived by converting from
            // the EK currency to house currency, and discount, net and markup follow from the new
            // gross.
            _LEk = _PreisPosition.Ek.arek_ek_lief ?? 0;
            // Der eingegebene Lieferanten-Extern-Preis wird in die WW über den Wechselkurs umgerechnet
            Wechselkurs = _Waehrungsumrechner.Wechselkurs(_Hauswaer, _PreisPosition.Ek.arek_ek_waer);
            _EkBrutto = _BerechneEkBruttoAusLekUndWechselkurs();

            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();
            _EkNetto = _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten();
            _Kalkulation = _BerechneKalkulation();
            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // EkBrutto wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.   
        private void _UebernimmEkBrutto()
        {
            // Gross entered: the supplier price is converted back into the EK currency, then
            // discount, net and markup follow. This is the reverse of _UebernimmLEk.
            _EkBrutto = _PreisPosition.Ek.arek_brutto ?? 0;

            Wechselkurs = _Waehrungsumrechner.Wechselkurs(_Hauswaer, _PreisPosition.Ek.arek_ek_waer);
            _LEk = _BerechneLEkAusEkbruttoUndWechselkurs();

            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();
            _EkNetto = _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten();
            _Kalkulation = _BerechneKalkulation();
            _DatenVeraendert = true;
        }

        /// <summary>
        /// Public entry point that takes the discount percentage from the position and
        /// recalculates. The caller must write back with UebernehmeDatenAusBerechner.
        /// </summary>
        public void UebernimmRabattProzent()
        {
            _UebernimmRabattProz();
        }

        // ---------------------------------------------------------------------------------        
        // Rabatt wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.
        private void _UebernimmRabattProz()
        {
            // A hand-entered discount drops the stored discount-distribution key before the new
            // percentage is taken.
            _SetzeRabattverteilungZurueck();
            _RabattProz = _PreisPosition.Ek.arek_rabatt;

            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();
            _EkNetto = _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten();
            // Net-based markup depends on the net price, so only then must it follow the discount;
            // otherwise the markup stays as it is.
            if (_IsNetto)
            {
                _Kalkulation = _BerechneKalkulation();
            }
            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // Kosten wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.  
        private void _UebernimmKosten()
        {
            // Costs change only the net price. The discount stays, and VkMond is recomputed in
            // both modes.
            _Kosten = _PreisPosition.Ek.arek_kosten;

            _EkNetto = _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten();
            if (_IsNetto)
            {
                // In net mode the markup is re-derived from the existing target price, so VkSoll
                // stays and the margin changes.
                _Kalkulation = _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();
            }
            
            _BerechneVkMond();

            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // EkNetto wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.   
        private void _UebernimmEkNetto()
        {
            // A hand-entered net price also clears the discount distribution, because the discount
            // is now derived from it.
            _SetzeRabattverteilungZurueck();
            _EkNetto = _PreisPosition.Ek.arek_netto ?? 0;

            // The percentage is worked back from net, gross and costs. Example: net 90, gross 100,
            // costs 0 gives 10 percent and a discount amount of 10.
            _RabattProz = _BerechneRabattprozentAusEknettoUndEkbruttoUndKosten();
            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();

            // With no gross price and no discount, gross falls back to net, so a plain net entry
            // also fills EkBrutto. The same rule fills an empty LEk below.
            _EkBrutto = _SetzeEkBrutto();

            // Example: with LEk 0, no discount and a net of 50, LEk becomes 50 as is, without any
            // conversion through the exchange rate.
            _LEk = _SetzeLEkWennNull();

            if (_IsNetto)
            {
                _Kalkulation = _BerechneKalkulation();
            }
            _DatenVeraendert = true;
        }

        private decimal _SetzeLEkWennNull()
        {
            // Any existing supplier price, or any discount, keeps LEk unchanged.
            return (LEk == 0 && _RabattProz == 0 && _RabattWert == 0 ? EkNetto : LEk);
        }

        private decimal _SetzeEkBrutto()
        {
            // Any existing gross, or any discount, keeps EkBrutto unchanged.
            return (EkBrutto == 0 && _RabattProz == 0 && _RabattWert == 0 ? EkNetto : EkBrutto);
        }

        /// <summary>
        /// Public entry point that takes the markup from the position and recalculates; the caller
        /// must write back afterwards.
        /// </summary>
        public void UebernimmKalkulation()
        {
            _UebernimmKalkulation();
        }

        // ---------------------------------------------------------------------------------        
        // Kalkulation wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.           
        private void _UebernimmKalkulation()
        {
            _Kalkulation = _PreisPosition.Vk.arvk_aufs;
            _Zugabefaehig = _PreisPosition.Zugabefaehig;

            // The sales price follows from the entered markup. If it comes out non-zero, the
            // markup is re-derived from that corrected price, so the stored markup matches the
            // price the corrector produced.
            _VkSoll = _BerechneVkSollAusEknettoUndEkbruttoUndKalkulation();
            if (_VkSoll != 0)
            {
                _Kalkulation = _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();
            }

            _BerechneVkMond();

            _PruefeVkReduUndVkSollUndSetzeVkAuswert();
            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // VkSoll wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.    
        private void _UebernimmVkSoll()
        {
            // Target price entered: the markup is derived from it, and VkMond and the current
            // price follow.
            _VkSoll = _PreisPosition.Vk.arvk_vk_soll ?? 0;
            _Kalkulation = _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();

            _BerechneVkMond();

            _PruefeVkReduUndVkSollUndSetzeVkAuswert();
            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // VkRedu wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.     
        private void _UebernimmVkRedu()
        {
            // A reduced price affects only the current and evaluated price, not the markup.
            _VkRedu = _PreisPosition.Vk.arvk_vk_redu;
            _PruefeVkReduUndVkSollUndSetzeVkAuswert();
            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // VkMond wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.
        private void _UebernimmVkMond()
        {
            // With a fixed price, an entered value of 0 keeps VkMond at 0 and any other value is
            // replaced by the position's VkSoll. Example: entering 15 with VkSoll 20 gives 20.
            if (_Festpreis)
            {
                _VkMond = (_PreisPosition.Vk.arvk_mond ?? 0) == 0 ? 0 : _PreisPosition.Vk.arvk_vk_soll ?? 0;
            }
            else
            {
                _VkMond = _PreisPosition.Vk.arvk_mond ?? 0;
            }

            _DatenVeraendert = true;
        }

        // ---------------------------------------------------------------------------------        
        // EK-Waehrung wurde geändert. Der veränderte Wert wird nun für die entsprechenden Berechnungen verwendet.  
        private void _UebernimmEkWaehrung()
        {
            // Currency changed: gross in house currency stays, and the supplier price is
            // recomputed in the new currency. Net price and markup are not touched.
            _EkWaehrung = _PreisPosition.Ek.arek_ek_waer;

            Wechselkurs = _Waehrungsumrechner.Wechselkurs(_Hauswaer, _PreisPosition.Ek.arek_ek_waer);
            _LEk = _BerechneLEkAusEkbruttoUndWechselkurs();
            _DatenVeraendert = true;
        }

        /// <summary>
        /// Converts gross from house currency into the EK currency (the reverse of
        /// _BerechneEkBruttoAusLekUndWechselkurs) and rounds to two places.
        /// </summary>
        private decimal _BerechneLEkAusEkbruttoUndWechselkurs()
        {
            var result = _Waehrungsumrechner.Waehrungsumrechnen(_EkBrutto, _Hauswaer, _PreisPosition.Ek.arek_ek_waer);
            return Math.Round(result, _Rundung);
        }

        private decimal _BerechneEkBruttoAusLekUndWechselkurs()
        {
            // A supplier price of 0 gives a gross of 0 without calling the converter.
            if (_LEk == 0)
            {
                return 0;
            }
            var result = _Waehrungsumrechner.Waehrungsumrechnen(_LEk, _PreisPosition.Ek.arek_ek_waer, _Hauswaer);
            return Math.Round(result, _Rundung);
        }

        private decimal _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten()
        {
            return BerechneEkNetto(EkBrutto, _RabattWert, _Kosten);
        }

        /// <summary>
        /// Net price is gross minus discount amount plus costs. Example: 100 − 10 + 5 = 95.00.
        /// </summary>
        public decimal BerechneEkNetto(decimal ekBrutto, decimal rabattWert, decimal kosten)
        {
            var ergebnis = ekBrutto - rabattWert + kosten;
            return Math.Round(ergebnis, _Rundung);
        }

        /// <summary>
        /// Stateless helper: the same net formula, but starting from a percentage. Example: gross
        /// 200, 5 percent, costs 3 gives 200 − 10 + 3 = 193.00.
        /// </summary>
        public decimal BerechneEkNettoAusEkbruttoUndRabattUndKosten(decimal ekBrutto, decimal rabattProz,
            decimal kosten)
        {
            var rabattWert = _BerechneRabattwert(rabattProz, ekBrutto);
            return BerechneEkNetto(ekBrutto, rabattWert, kosten);
        }

        private decimal _BerechneRabattprozentAusEknettoUndEkbruttoUndKosten()
        {
            return BerechneRabattprozentAusEknettoUndEkbruttoUndKosten(_EkNetto, _EkBrutto, _Kosten);
        }

        /// <summary>
        /// Inverts the net formula: (gross + costs − net) / gross × 100. Example: net 95, gross
        /// 100, costs 5 gives 10.00. A gross of 0 returns 0 instead of dividing.
        /// </summary>
        public decimal BerechneRabattprozentAusEknettoUndEkbruttoUndKosten(decimal ekNetto, decimal ekBrutto,
            decimal ekKosten)
        {
            if (ekBrutto == 0)
                return 0;

            var result = (ekNetto - ekBrutto - ekKosten) * -1 / ekBrutto * 100;
            return Math.Round(result, _Rundung);
        }

        private decimal _BerechneRabattwertAusRabattprozentUndEkbrutto()
        {
            return _BerechneRabattwert(_RabattProz, _EkBrutto);
        }

        private decimal _BerechneRabattwert(decimal rabattProz, decimal ekBrutto)
        {
            // A zero percentage gives a discount amount of exactly 0 without rounding. Example:
            // 12.5 percent of 80 gives 10.00.
            if (rabattProz != 0)
            {
                var result = (rabattProz / 100) * ekBrutto;
                return Math.Round(result, _Rundung);
            }
            return 0;
        }

        private void _SetzeRabattverteilungZurueck()
        {
            _RabattverteilungZurueckgesetzt = true;
            // Clearing the key is a direct write to the Ek part. Inside a handler the events are
            // still bound at this point.
            _PreisPosition.Ek.arek_key_prak = null;
        }

        #endregion

        #region: Ermittlung der Preispositionswerte

        // Anhand eines geänderten Saisonkurses müssen alle Preise neu berechnet werden
        private void _BerechneWerteAnhandSaisonKurs()
        {
            // Recomputes gross as supplier price divided by the refreshed rate, rounded to six
            // places. Example: LEk 110 at rate 1.1 gives 100.000000. That equals a stored 100.00,
            // so the method returns early and nothing is recalculated or written.
            Wechselkurs = _Waehrungsumrechner.Wechselkurs(_Hauswaer, _PreisPosition.Ek.arek_ek_waer);

            var ekbrutto = Math.Round((_LEk / _Wechselkurs), 6);
            if (ekbrutto == _EkBrutto) 
                return;

            _EkBrutto = ekbrutto;

            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();
            _EkNetto = _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten();
            // The markup follows the existing target price here; if VkSoll is 0, VkSoll is derived
            // from the markup instead.
            _Kalkulation = _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();
            _BerechneVkMond();

            _DatenVeraendert = true;
            // This path writes back by itself, so a rate change becomes visible on the position
            // without a further call.
            _UebernimmDatenAusBerechnerInPreisPositionWennGeaendert();
        }

        // ---------------------------------------------------------------------------------
        // Ek-Berechnung auf Basis von EK_Brutto, Rabatt und evtl Kosten
        // ---------------------------------------------------------------------------------
        private void _BerechneWerteAufBasisEkBruttoUndRabattUndKalkulation(bool vkSollBerechnen,
            bool sollEckPreisGerundetWerden)
        {
            // The supplier price is re-derived from gross at the current rate; gross itself is
            // treated as the given value.
            Wechselkurs = _Waehrungsumrechner.Wechselkurs(_Hauswaer, _PreisPosition.Ek.arek_ek_waer);

            _LEk = _BerechneLEkAusEkbruttoUndWechselkurs();

            _RabattWert = _BerechneRabattwertAusRabattprozentUndEkbrutto();
            _EkNetto = _BerechneEkNettoAusEkbruttoUndRabattwertUndKosten();

            if (vkSollBerechnen)
            {
                // Uses the uncorrected price, so with sollEckPreisGerundetWerden false VkSoll
                // keeps exact markup arithmetic.
                _VkSoll = _BerechneVkSollAusEknettoUndEkbruttoUndKalkulationOhnePreiskorrektur();
            }

            if (sollEckPreisGerundetWerden)
            {
                // The corrector also applies to a VkSoll that was not recomputed when only the
                // rounding flag is set.
                _VkSoll = _EckPreisBerechen(_VkSoll);
            }

            // Re-derived after any rounding, so the stored markup matches the final VkSoll.
            _Kalkulation = _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();

            _BerechneVkMond();

            _DatenVeraendert = true;
            _UebernimmDatenAusBerechnerInPreisPositionWennGeaendert();
        }

        /// <summary>
        /// With a markup lookup available, markup, Zugabe, VkSoll and VkMond all come from it.
        /// Without one, the markup is derived from the existing target price.
        /// </summary>
        private decimal _BerechneKalkulation()
        {
            return !_SindKalkulationenAusVkKonditioenVorhanden()
                ? _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll()
                : _SucheKalkulationAusDenArtikelVkKonditionen();
        }

        private bool _SindKalkulationenAusVkKonditioenVorhanden()
        {
            // Both the lookup and its table must be present; an empty but non-null table still
            // counts as present.
            return KalkulationSucher != null &&
                   KalkulationSucher.Kalkulationen != null;
        }

        private decimal _SucheKalkulationAusDenArtikelVkKonditionen()
        {
            // The lookup is keyed by gross and net. It sets markup and Zugabe as side effects,
            // then prices VkSoll and VkMond from them.
            var vkKalkulation = KalkulationSucher.SucheVkKalkulationenFuer(_EkBrutto, _EkNetto);
            _Kalkulation = vkKalkulation.Kalkulation;
            _Zugabefaehig = vkKalkulation.Zugabe;
                
            _VkSoll = _BerechneVkSollAusEknettoUndEkbruttoUndKalkulation();

            _BerechneVkMond();

            return _Kalkulation;
        }

        private decimal _BerechneKalkulationAusEknettoUndEkbruttoUndVksoll()
        {
            // With a target price, the markup follows from it. Without one, the direction flips:
            // VkSoll is computed from the current markup and the markup is returned unchanged.
            if (VkSoll != 0)
            {
                var result = _Kalkulator.BerechneKalkulation(_EkNetto, _EkBrutto, _VkSoll);
                return Math.Round(result, _Rundung);
            }
            else
            {
                _VkSoll = _BerechneVkSollAusEknettoUndEkbruttoUndKalkulation();
                return _Kalkulation;
            }
        }

        private decimal _BerechneVkSollAusEknettoUndEkbruttoUndKalkulation()
        {
            // The calculator's raw price is rounded to two places before correction, and a
            // corrected result of zero or below becomes 0.
            var prePrice = Math.Round(_Kalkulator.BerechneVk(_EkNetto, _EkBrutto, _Kalkulation), _Rundung);
            var posPrice = _PreisKorrekturBerechner.BerechneDenPreis(prePrice);
           
            return posPrice > 0 ? posPrice : 0;
        }

        private void _BerechneVkMond()
        {
            // A fixed price keeps VkMond at 0 if it was 0 and otherwise ties it to VkSoll.
            // Example: VkMond 12 and VkSoll 20 gives 20.
            if (_Festpreis)
            {
                _VkMond = _VkMond == 0 ? 0 : _VkSoll;
            }
            else
            {
                // With no lookup, or no match for gross and net, VkMond keeps its previous value.
                if (KalkulationSucher == null) 
                    return;
                var vkKalkulation = KalkulationSucher.SucheVkKalkulationenFuer(_EkBrutto, _EkNetto);
                if (vkKalkulation == null) 
                    return;

                // The lookup derives VkMond from VkSoll, then the corrector adjusts it and
                // non-positive results become 0.
                var mondPrice = vkKalkulation.HoleVkMond(_VkSoll);
                var posPrice = _PreisKorrekturBerechner.BerechneDenPreis(mondPrice);

                _VkMond = posPrice <= 0 ? 0 : posPrice;
            }
        }

        private decimal _BerechneVkSollAusEknettoUndEkbruttoUndKalkulationOhnePreiskorrektur()
        {
            // Same as the corrected variant but without correction or clamping, so a negative
            // result is returned as is.
            var prePrice = Math.Round(_Kalkulator.BerechneVk(_EkNetto, _EkBrutto, _Kalkulation), _Rundung);

            return prePrice;
        }
        
        private decimal _EckPreisBerechen(decimal preis)
        {
            return _PreisKorrekturBerechner.BerechneDenPreis(preis);
        }

        #endregion

        #region: Festpreisberechnung

        // Festpreis auswählen: 
        // - Checkbox Festpreis gewählt
        // - Radiobutton Festpreis gewählt
        // - EndPrice verändert -> Endpreis == Saisonpreis -> Festpreis = true // Wenn der Endpreis von außerhalb verändert wird                        
        private void _BerechneWerteAnhandFestpreis()
        {
            // Switching to a fixed price drops Zugabe and the reduced price, and ties a non-zero
            // VkMond to VkSoll. It then writes back at once.
            _Zugabefaehig = false;
            _VkRedu = 0;
            _VkMond = _VkMond == 0 ? 0 : _VkSoll;
            _DatenVeraendert = true;

            _UebernimmDatenAusBerechnerInPreisPositionWennGeaendert();
        }

        #endregion

        #region: Änderungsrelevante Anpassungen

        /// <summary>
        /// Local alternative to the callback: marks this position and both its parts Added and
        /// moves both dates to today.
        /// </summary>
        private void _SetzeStatusHinzugefuegtUndAbdatumHeuteInDieserPreisposition()
        {
            _SetzeStatusAufHinzugefuegt();
            _SetzeAbDatumAufToday();
        }

        private void _SetzeStatusAufHinzugefuegt()
        {
            _SetzeStatusAuf(ElementStatus.Added);
        }

        private void _SetzeStatusAuf(ElementStatus status)
        {
            // The same status goes to the position and both parts; the handlers skip "Status"
            // events, so this never triggers a recalculation.
            _PreisPosition.Status = status;
            _PreisPosition.Ek.Status = status;
            _PreisPosition.Vk.Status = status;
        }

        private void _SetzeAbDatumAufToday()
        {
            _SetzeAbDatumAuf(DateTime.Today);
        }

        private void _SetzeAbDatumAuf(DateTime dateTime)
        {
            // Both parts always get the same date.
            _PreisPosition.Vk.arvk_ab = dateTime;
            _PreisPosition.Ek.arek_ab = dateTime;
        }

        #endregion

        #region: Zusammenfassende Take Care About

        private void _PruefeVkReduUndVkSollUndSetzeVkAuswert()
        {
            // The current price is the reduced price when it is non-zero, otherwise the target
            // price (null counts as 0). Example: redu 0 and soll 49.90 gives 49.90.
            _PreisPosition.Vk.arvk_vk_akt = _PreisPosition.Vk.arvk_vk_redu == 0
                ? _PreisPosition.Vk.arvk_vk_soll ?? 0
                : _PreisPosition.Vk.arvk_vk_redu;

            // The evaluated price follows the current price only when arvk_aktion is 0; otherwise
            // it keeps its value.
            if (_PreisPosition.Vk.arvk_aktion == 0)
            {
                _PreisPosition.Vk.arvk_vk_auswert = _PreisPosition.Vk.arvk_vk_akt;
            }
        }

        #endregion

        #region: EventHandler

        /// <summary>
        /// Handles edits to the Ek part. Each price branch acts only when the new value differs
        /// from the private copy, which also stops repeated events for the same value. Names it
        /// does not handle return without a write-back.
        /// </summary>
        public void ArekChangedEventHandler(object sender, PropertyChangedEventArgs pcea)
        {
            if (_KeinHandlungsbedarf(pcea))
                return;

            if (pcea.PropertyName.Equals("arek_ek_lief"))
            {
                if (_LEk != _PreisPosition.Ek.arek_ek_lief)
                {
                    _UebernimmLEk();
                }
            }
            else if (pcea.PropertyName.Equals("arek_brutto"))
            {
                if (_EkBrutto != _PreisPosition.Ek.arek_brutto)
                {
                    _UebernimmEkBrutto();
                }
            }
            else if (pcea.PropertyName.Equals("arek_rabatt"))
            {
                if (_RabattProz != _PreisPosition.Ek.arek_rabatt)
                {
                    _UebernimmRabattProz();
                }
            }
            else if (pcea.PropertyName.Equals("arek_kosten"))
            {
                if (_Kosten != _PreisPosition.Ek.arek_kosten)
                {
                    _UebernimmKosten();
                }
            }
            else if (pcea.PropertyName.Equals("arek_netto"))
            {
                if (_EkNetto != _PreisPosition.Ek.arek_netto)
                {
                    _UebernimmEkNetto();
                }
            }
            else if (pcea.PropertyName.Equals("arek_ek_waer"))
            {
                if (_EkWaehrung != _PreisPosition.Ek.arek_ek_waer)
                {
                    _UebernimmEkWaehrung();
                }
            }
            else if (pcea.PropertyName.Equals("KursGeaendert"))
            {
                // A rate change is always recalculated; it has no cached value to compare against.
                _BerechneWerteAnhandSaisonKurs();
            }
            else
            {
                return;
            }
            // Reached only by a handled property name. Even when the value matched and nothing was
            // recalculated, the write-back still runs and compares all fields.
            _UebernimmDatenAusBerechnerInPreisPositionWennGeaendert();
        }

        /// <summary>
        /// Handles edits to the Vk part, with the same compare-then-recalculate-then-write-back
        /// pattern as ArekChangedEventHandler.
        /// </summary>
        public void ArvkChangedEventHandler(object sender, PropertyChangedEventArgs pcea)
        {
            if (_KeinHandlungsbedarf(pcea))
                return;

            if (pcea.PropertyName.Equals("arvk_vk_soll"))
            {
                if (_VkSoll != _PreisPosition.Vk.arvk_vk_soll)
                {
                    _UebernimmVkSoll();
                    // Raises a change event for arvk_vk_redu, which comes back into this handler.
                    // It recalculates only if the reduced price differs from _VkRedu.
                    _PruefeVkRedu();
                }
            }
            else if (pcea.PropertyName.Equals("arvk_vk_redu"))
            {
                if (_VkRedu != _PreisPosition.Vk.arvk_vk_redu)
                {
                    _UebernimmVkRedu();
                }
            }
            else if (pcea.PropertyName.Equals("arvk_mond"))
            {
                if (_VkMond != _PreisPosition.Vk.arvk_mond)
                {
                    _UebernimmVkMond();
                }
            }
            else if (pcea.PropertyName.Equals("arvk_aufs"))
            {
                if (_Kalkulation != _PreisPosition.Vk.arvk_aufs)
                {
                    _UebernimmKalkulation();
                }
            }
            else if (pcea.PropertyName.Equals("Festpreis"))
            {
                // The fixed-price switch is always processed and writes back by itself.
                _BerechneWerteAnhandFestpreis();
            }
            else
            {
                return;
            }

            _UebernimmDatenAusBerechnerInPreisPositionWennGeaendert();
        }

        private void _PruefeVkRedu()
        {
            // Raises PropertyChanged for arvk_vk_redu without changing the value, so every
            // subscriber re-checks the reduced price.
            _PreisPosition.Vk.OnPropertyChanged(() => _PreisPosition.Vk.arvk_vk_redu);
        }

        private bool _KeinHandlungsbedarf(PropertyChangedEventArgs pcea)
        {
            // Null arguments, blank names and "status" in any letter case are ignored, so the
            // status writes in _SetzeStatusAuf never start a recalculation.
            return pcea == null ||
                   string.IsNullOrWhiteSpace(pcea.PropertyName) ||
                   pcea.PropertyName.ToLower().Equals("status");
        }

        #endregion

        #endregion
    }
}
