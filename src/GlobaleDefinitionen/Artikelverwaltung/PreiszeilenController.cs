using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Steuert den Vorgang, wenn es um die Bearbeitung der Preise (PreisListe) geht.
    /// </summary>
    public class PreiszeilenController : IPreiszeilenController
    {
        /// <summary>
        /// Methode, die ausgeführt wird, wenn vor dem Löschen aller Preise einer Filiale nachgefragt werden soll.
        /// </summary>
        /// <param name="sicherheitsfrage">Die Warnmeldung, die ausgegeben werden soll.</param>
        /// <param name="keyFili">Filiale, deren Preise gelöscht werden sollen.</param>
        public delegate void SicherheitsabfrageFuerLoeschenDelegate(string sicherheitsfrage, int keyFili);
        /// <summary>
        /// Methode, die ausgeführt wird, wenn eine Warnung zu der größten Größe in der Preisliste ausgegeben werden soll.
        /// </summary>
        /// <param name="sicherheitsfrage">Die Warnmeldung, die ausgegeben werden soll.</param>
        public delegate void WarnhinweisGroessteGroesseNichtGeloeschtDelegate(string sicherheitsfrage);

        #region Interne Member

        /// <summary>
        /// Länge der alten Preisliste.
        /// </summary>
        private int _AlteListenLaenge;

        /// <summary>
        /// Aktuelles Datum.
        /// </summary>
        private DateTime _AbDatum;

        /// <summary>
        /// Wenn true, wurde die Funktion Kopiere verwendet. Das bedeutet es handelt sich nicht um gültige Preise.
        /// </summary>
        private bool _ZukuenftigePreise;

        /// <summary>
        /// Preisliste.
        /// </summary>
        private ObservableCollection<PreisPosition> _PreisListe;

        #endregion

        #region Properties

        /// <summary>
        /// Ausführung der Methode, um nach einer Sicherheitsabfrage zu löschen.
        /// </summary>
        public SicherheitsabfrageFuerLoeschenDelegate SicherheitsabfrageFuerLoeschen { private get; set; }

        /// <summary>
        /// Ausführung der Methode, um eine Warnung zur letzten Größe der Preisliste auszugeben.
        /// </summary>
        public WarnhinweisGroessteGroesseNichtGeloeschtDelegate WarnhinweisGroessteGroesseNichtGeloescht { private get; set; }

        /// <summary>
        /// Interface, um die Kalkulation nachzuschlagen.
        /// </summary>
        public IKalkulationSucher KalkulationSucher { get; set; }

        /// <summary>
        /// Preisliste.
        /// </summary>
        public ObservableCollection<PreisPosition> PreisListe
        {
            get { return _PreisListe; }
            // Setting the list replaces the controller's working list with the given instance
            // itself, re-dates every position and registers each one with the price calculator;
            // assigning null is ignored and leaves the current list in place.
            set { _SetPreisliste(value); }
        }

        /// <summary>
        /// Ausführung der Methode, wenn sich die Preiszeile ändert.
        /// </summary>
        public Action<PreisPositionAenderungEventArgs> PreiszeileHatSichGeaendert { get; set; }

        /// <summary>
        /// Liste der Größen.
        /// </summary>
        public ObservableCollection<Grps> GroessenListe { private get; set; }

        /// <summary>
        /// Preisberechnungserzeuger.
        /// </summary>
        public PreisBerechnerErzeuger PreisBerechnerErzeuger { get; set; }

        /// <summary>
        /// Preislistenmodifizierer.
        /// </summary>
        public IPreislistenModifizierer PreislistenModifizierer { get; set; }
        #endregion

        #region Öffentliche Methoden
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="kalkArt">Kalkulationsart.</param>
        public PreiszeilenController(KalkulationsBerechnungsart kalkArt)
        {
            // KalkulationSucher is still null at this point, because properties are only assigned
            // after construction; _SetPreisliste passes it on again later.
            PreisBerechnerErzeuger = new PreisBerechnerErzeuger
            {
                Kalkulationsart = kalkArt,
                KalkulationSucher = KalkulationSucher
            };
            PreislistenModifizierer = new PreislistenModifizierer();
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="kalkulationsBerechner"></param>
        public PreiszeilenController(IKalkulationsBerechner kalkulationsBerechner)
        {
            PreisBerechnerErzeuger = new PreisBerechnerErzeuger
            {
                KalkulationsBerechner = kalkulationsBerechner
            };
            PreislistenModifizierer = new PreislistenModifizierer();
        }

        /// <summary>
        /// Preisliste entleeren.
        /// </summary>
        public void PreislisteEntleeren()
        {
            PreislistenModifizierer.PreislisteLeeren(_PreisListe);
        }

        /// <summary>
        /// Wird keine Preisposition mit der Liste gefunden, wird diese neu angelegt.
        /// </summary>
        /// <param name="groesse">Die aktuelle Größe aus der ComboBox.</param>
        /// <param name="current">Die aktuelle Preisposition.</param>
        public void AenderungGroesseUebernehmen(Grps groesse, PreisPosition current)
        {
            // Preisposition wird auf bestimmter Größe gesucht
            if (groesse == null || current == null || _SuchePreispositionFuer(groesse.grps_pos_ref, current.Vk.arvk_key_fili) != null)
            {
                // Nothing is added if a price for the chosen size already exists in the current
                // branch, so the same size is never duplicated there.
                return;
            }


            var filiList = _ErzeugeFilialliste();
            // The count is taken before cloning; a change is reported and the list re-sorted only
            // if the count differs afterwards.
            var alteListenLaenge = _PreisListe.Count;

            if (filiList != null && filiList.Any())
            {
                // The new size is cloned from the current position's size in every branch that has
                // prices, so all branches keep the same set of sizes.
                _AenderungGroesseFuerFiliallisteUebernehmen(groesse, filiList, current);
            }

            _FuehreAusNachPreiseAenderungen();

            _MeldeWennSichDiePreiszeileGeaendertHat(alteListenLaenge);
        }

        /// <summary>
        /// Änderung der Filialen übernehmen.
        /// </summary>
        /// <param name="keyFili">Filiale.</param>
        /// <param name="current">Aktuelle Preisposition.</param>
        public void AenderungFilialeUebernehmen(int keyFili, PreisPosition current)
        {
            // A branch that already has prices is left unchanged; a new branch takes a copy of
            // every branch-0 price.
            if (current == null || _FilialeVorhanden(keyFili))
            {
                return;
            }

            var preisPositionVonFilialeNull = _HoleAllePreispositionVonFiliale0();
            // Without branch-0 prices there is no template to copy, so the new branch gets no
            // lines.
            if (!preisPositionVonFilialeNull.Any())
            {
                return;
            }

            var alteListenLaenge = _PreisListe.Count;

            _PreispositionslisteEinerFilialeHinzufuegen(keyFili, preisPositionVonFilialeNull);

            _FuehreAusNachPreiseAenderungen();

            _MeldeWennSichDiePreiszeileGeaendertHat(alteListenLaenge);
        }

        /// <summary>
        /// Änderung der Währung übernehmen.
        /// </summary>
        /// <param name="aktuelleWaehrung"></param>
        /// <param name="neueWaehrung"></param>
        public void AenderungWaehrungUebernehmen(string aktuelleWaehrung, string neueWaehrung)
        {
            if (_PreisListe == null || !_PreisListe.Any())
            {
                return;
            }

            PreislistenModifizierer.SetzeWaehrung(_PreisListe, neueWaehrung);
        }

        /// <summary>
        /// Löscht den aktuellen Preis.
        /// </summary>
        public void LoeschePreis(PreisPosition preisPosition)
        {
            // The length is saved before the early return so that SchliesseLoeschePreisAb, which
            // may be called later after the confirmation, compares against the state before
            // deletion.
            _AlteListenLaenge = _PreisListe.Count;

            if (preisPosition == null)
            {
                return;
            }

            var keyFili = preisPosition.Vk.arvk_key_fili;

            // Preis wurde aus Filiale null gelöscht
            // Der Preis wird aus allen Filialen gelöscht. 
            if (keyFili == 0)
            {
                _LoeschePreisInAllenFilialen(preisPosition);
                return;
            }

            // For any other branch, nothing is deleted here; the caller is only asked to confirm,
            // and the deletion happens in SchliesseLoescheAllePreiseInFilialeAb.
            _LoescheAllePreiseDerFilialeIn(preisPosition);
        }

        /// <summary>
        /// Der Löschvorgang wird hier abgeschlossen.
        /// </summary>
        public void SchliesseLoeschePreisAb()
        {
            _FuehreAusNachPreiseAenderungen();

            _MeldeWennSichDiePreiszeileGeaendertHat(_AlteListenLaenge);
        }

        /// <summary>
        /// Soll keine Filiale aus der Kombobox gewählt werden, soll der ValidationCheck übersprungen werden.
        /// </summary>
        /// <param name="keyFili"></param>
        public void SchliesseLoescheAllePreiseInFilialeAb(int keyFili)
        {
            // Branch 0 is never deleted as a whole, because the other branches are copied from it.
            if (keyFili == 0)
            {
                return;
            }

            _LoescheAllePreiseEinerFiliale(keyFili);
        }

        private void _LoescheAllePreiseEinerFiliale(int keyFili)
        {
            PreisPosition entfernen;
            // Matches are removed one at a time, because removing from the collection while
            // enumerating it would throw.
            while (true)
            {
                entfernen =
                    _PreisListe.Where(pp => pp.Vk.arvk_key_fili == keyFili).FirstOrDefault();

                if (entfernen == null)
                {
                    break;
                }

                _PreisListe.Remove(entfernen);
            }

            SchliesseLoeschePreisAb();
        }

        #endregion

        #region Private Methoden

        /// <summary>
        /// Meldet, wenn sich die Preiszeile verändert hat.
        /// </summary>
        /// <param name="alteListenLaenge">Länge der alten Liste.</param>
        private void _MeldeWennSichDiePreiszeileGeaendertHat(int alteListenLaenge)
        {
            // The list is re-sorted and the change reported only when positions were added or
            // removed; changes of value alone do not re-sort.
            if (_PreisListe == null || alteListenLaenge == _PreisListe.Count || PreiszeileHatSichGeaendert == null)
            {
                return;
            }

            _SortierePreisListeNachFiliUndGroesse();
            PreiszeileHatSichGeaendert(null);
        }


        /// <summary>
        /// Erstellt durch die Eingabe einen String.
        /// </summary>
        /// <param name="fili">Filiale.</param>
        /// <param name="groesse">Größe.</param>
        /// <returns></returns>
        private string _ErstelleStringAusFiliFiliUndPosRef(Fili fili, Grps groesse)
        {
            // The sort key puts the branch number in five digits and the position reference in
            // three, so text order equals numeric order; branch 12 with size 3 gives "00012003".
            return string.Format("{0:00000}{1:000}", fili.fili_fili, groesse.grps_pos_ref);
        }

        /// <summary>
        /// Sortiert die Preisliste nach der Filiale und nach dem Positionsreferenz.
        /// </summary>
        private void _SortierePreisListeNachFiliUndGroesse()
        {
            // The sorted copy is made first, and the bound collection is then cleared and
            // refilled, so the same instance stays bound for its observers.
            var sortierteList = _PreisListe.OrderBy(x => _ErstelleStringAusFiliFiliUndPosRef(x.PosFiliale, x.PosGroesse)).ToList();
            _PreisListe.Clear();

            foreach (var element in sortierteList)
            {
                _PreisListe.Add(element);
            }
        }

        /// <summary>
        /// Preisliste aktualisieren.
        /// </summary>
        /// <param name="preisListe">Preisliste.</param>
        private void _SetPreisliste(ObservableCollection<PreisPosition> preisListe)
        {
            if (preisListe == null)
            {
                return;
            }

            // Any list assigned from outside counts as current prices, so the future-date handlers
            // are not attached for it; only KopierePreisliste sets this flag to true.
            _ZukuenftigePreise = false;

            // The old list is emptied through the modifier before the reference is replaced, so
            // the previously bound collection does not keep its entries.
            PreislisteEntleeren();

            if (_PreisListe == null)
            {
                _PreisListe = new ObservableCollection<PreisPosition>();
            }

            _PreisListe = preisListe;

            var preisPosition = _PreisListe.FirstOrDefault();
            // All positions take the purchase start date of the first entry, truncated to the day;
            // an empty list falls back to DateTime.MinValue.
            var datum = preisPosition?.Ek.arek_ab ?? DateTime.MinValue;
            _SetzeAllePreispositionenAbDatumAuf(datum.Date);

            // The calculator factory must get the current lookup before Erzeuge runs, because the
            // constructor copied KalkulationSucher while it was still unset.
            PreisBerechnerErzeuger.KalkulationSucher = KalkulationSucher;

            foreach (var ppos in preisListe.Where(ppos => ppos != null))
            {
                PreisBerechnerErzeuger.Erzeuge(ppos, ElementStatus.Aktiv, _FuehreAusNachPreiseAenderungen);
                _FuegePreisPositionPropertyChangedHandlerHinzu(ppos);
            }
        }

        /// <summary>
        /// Für die zukünftigen Preise, müssen ABDatum noch auf true gesetzt werden. Sonst entstehen in den Änderungen 
        /// zukünftige Preise, die nicht mehr einsehbar sind. 
        /// </summary>
        /// <param name="ppos">Preisposition.</param>
        private void _FuegePreisPositionPropertyChangedHandlerHinzu(PreisPosition ppos)
        {
            // Handlers are attached only while copied future prices are being edited; one changed
            // start date is then applied to every line.
            if (!_ZukuenftigePreise)
            {
                return;
            }

            ppos.Vk.PropertyChanged += _AktualisiereZukuenftigesAbDatumFuerVk;
            ppos.Ek.PropertyChanged += _AktualisiereZukuenftigesAbDatumFuerEk;
        }

        /// <summary>
        /// Aktualisiert das Abdatum (für Verkauf).
        /// </summary>
        /// <param name="sender">Von wem wurde der Aufruf getätigt.</param>
        /// <param name="e">Auslöser des Events.</param>
        private void _AktualisiereZukuenftigesAbDatumFuerVk(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals("arvk_ab"))
            {
                return;
            }

            var vk = sender as Arvk;
            if (vk == null)
            {
                return;
            }

            _AktualisiereZukuenftigesAbDatumAus(vk.arvk_ab);
        }

        /// <summary>
        /// Aktualisiert das Abdatum (für Einkauf).
        /// </summary>
        /// <param name="sender">Von wem wurde der Aufruf getätigt.</param>
        /// <param name="e">Auslöser des Events.</param>
        private void _AktualisiereZukuenftigesAbDatumFuerEk(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals("arek_ab"))
            {
                return;
            }

            var ek = sender as Arek;
            if (ek == null)
            {
                return;
            }

            _AktualisiereZukuenftigesAbDatumAus(ek.arek_ab);
        }

        /// <summary>
        /// Aktualisiert das zukünftige Abdatum.
        /// </summary>
        /// <param name="abDatum">Abdatum.</param>
        private void _AktualisiereZukuenftigesAbDatumAus(DateTime abDatum)
        {
            // A start date earlier than tomorrow is moved to tomorrow, so a copied future price
            // can never start today or in the past.
            abDatum = _ErmittleAbdatum(abDatum);

            foreach (var pos in _PreisListe)
            {
                // Setting these properties raises PropertyChanged again and re-enters this method;
                // the repeat call sets the same date, so the dates settle.
                pos.Vk.arvk_ab = abDatum;
                pos.Ek.arek_ab = abDatum;
                // Every line is marked as new, so the future prices are saved as new rows.
                _SetzeStatus(pos);
            }
        }

        /// <summary>
        /// Ermittelt das Abdatum.
        /// </summary>
        /// <param name="abDatum">Abdatum, welches beim Aufruf festgelegt wurde.</param>
        /// <returns>Abdatum.</returns>
        private DateTime _ErmittleAbdatum(DateTime abDatum)
        {
            var datumMorgen = DateTime.Now.Date.AddDays(1).Date;
            if (DateTime.Compare(abDatum, datumMorgen) < 0)
            {
                abDatum = datumMorgen;
            }
            return abDatum;
        }

        /// <summary>
        /// Vorgänge, die nach Preiseänderungen ausgeführt werden müssen.
        /// Zum Beispiel Filialen aktualisieren.
        /// </summary>
        /// <param name="args">Eventargs.</param>
        private void _FuehreAusNachPreiseAenderungen(PreisPositionAenderungEventArgs args = null)
        {
            // Every price change resets the saved start date to today before the modifier updates
            // the list.
            _AbDatum = DateTime.Today;
            PreislistenModifizierer.Aktualisiere(_PreisListe);
            PreiszeileHatSichGeaendert?.Invoke(args);
        }

        /// <summary>
        /// Sucht Preisposition nachdem Positionsreferenz und Filiale für welche dieser Preis gilt.
        /// </summary>
        /// <param name="posRef"> Nach diesem Positionsreferenz wird gesucht.</param>
        /// <param name="keyFili">Filiale die in Preisposition drinnen steht.</param>
        /// <returns></returns>
        private PreisPosition _SuchePreispositionFuer(byte posRef, int keyFili)
        {
            return _PreisListe.FirstOrDefault(pp => pp.Ek.arek_pos_ref == posRef && pp.Vk.arvk_key_fili == keyFili);
        }

        /// <summary>
        /// Prüft ob eine Filiale bereits vorhanden ist.
        /// </summary>
        /// <param name="keyFili">Nach Filiale suchen.</param>
        private bool _FilialeVorhanden(int keyFili)
        {
            return _PreisListe.Any(pp => pp.Vk.arvk_key_fili == keyFili);
        }

        /// <summary>
        /// Holt alle Preispositionen von Filiale null.
        /// </summary>
        /// <returns></returns>
        private IList<PreisPosition> _HoleAllePreispositionVonFiliale0()
        {
            return _HoleAllePreispositionenVonFiliale(0);
        }

        /// <summary>
        /// Holt alle Preispositionen einer Filiale.
        /// </summary>
        /// <param name="keyFili">Filialkey.</param>
        private IList<PreisPosition> _HoleAllePreispositionenVonFiliale(int keyFili)
        {
            return _PreisListe.Where(pp => pp.Vk.arvk_key_fili == keyFili).ToList();
        }

        /// <summary>
        /// Erzeugt die Filialliste.
        /// </summary>
        /// <returns></returns>
        private IList<int> _ErzeugeFilialliste()
        {
            var filiList = new List<int>();
            // The Where filter sees filiList grow during the loop, so each branch key is added
            // only once, in order of first appearance.
            foreach (var pp in _PreisListe.Where(pp => !filiList.Contains(pp.Vk.arvk_key_fili)))
            {
                filiList.Add(pp.Vk.arvk_key_fili);
            }

            return filiList;
        }

        /// <summary>
        /// Erstellt die komplette Liste mit allen Filialennmmern.
        /// </summary>
        /// <returns>Filialliste.</returns>
        private IList<Fili> _ErzeugeFiliallisteKomplett()
        {
            var filiList = new List<Fili>();
            // The filter is evaluated lazily against the growing filiList, which leaves one Fili
            // per branch key.
            var filialeOhneDoppelteFiliale = _PreisListe
                .Where(pp => filiList.All(fili => fili.fili_key_fili != pp.Vk.arvk_key_fili));
            
            foreach (var fili in filialeOhneDoppelteFiliale)
            {
                filiList.Add(fili.PosFiliale);
            }

            return filiList;
        }

        /// <summary>
        /// Übernimmt Änderungen in der Größenauswahl in die Filiallisten.
        /// </summary>
        /// <param name="groesse">Auswahl der Größe aus der Größenliste.</param>
        /// <param name="filiList">Filialliste.</param>
        /// <param name="current">Aktuelle Preisposition.</param>
        private void _AenderungGroesseFuerFiliallisteUebernehmen(Grps groesse, IEnumerable<int> filiList, PreisPosition current)
        {
            if (groesse == null || filiList == null || current == null)
            {
                return;
            }

            foreach (var keyFili in filiList)
            {
                // The current position's size is cloned in each branch; a branch without that size
                // is skipped.
                _AenderungGroesseFuerFilialeUebernehmen(keyFili, current.Ek.arek_pos_ref, groesse.grps_pos_ref);
            }
        }

        /// <summary>
        /// Übernimmt Änderungen für eine Filiale.
        /// </summary>
        /// <param name="keyFili">Key der Filiale von der Änderungen übernommen werden sollen.</param>
        /// <param name="posRef"></param>
        /// <param name="posrefNeu"></param>
        private void _AenderungGroesseFuerFilialeUebernehmen(int keyFili, byte posRef, byte posrefNeu)
        {
            var ppos = _SuchePreispositionUeberPosrefUndFiliale(posRef, keyFili);
            if (ppos == null)
            {
                return;
            }

            var neuerPreis = _PreispositionKlonen(ppos);
            if (neuerPreis == null)
            {
                return;
            }

            // The clone gets the branch and the new size on both the sales and the purchase side,
            // so both stay in step.
            neuerPreis.Vk.arvk_key_fili = keyFili;
            neuerPreis.Vk.arvk_pos_ref = posrefNeu;
            neuerPreis.Ek.arek_pos_ref = posrefNeu;

            _InitialsieNeuePreispositionUndFuegeInDiePreislisteHinzu(_PreisListe, neuerPreis);
        }

        /// <summary>
        /// Initialisiert die neue Preisposition und fügt es der Preisliste hinzu.
        /// </summary>
        /// <param name="preisListe">Preisliste.</param>
        /// <param name="ppos">Preisposition.</param>
        private void _InitialsieNeuePreispositionUndFuegeInDiePreislisteHinzu(ObservableCollection<PreisPosition> preisListe, PreisPosition ppos)
        {
            // The calculator is attached before the position enters the list, so the addition
            // already finds it set up.
            PreisBerechnerErzeuger.Erzeuge(ppos, ElementStatus.Neu, _FuehreAusNachPreiseAenderungen);
            _FuegePreisPositionPropertyChangedHandlerHinzu(ppos);
            preisListe.Add(ppos);
        }

        /// <summary>
        /// Sucht Preisposition nach Positionsreferenz und Filiale, für welche diese gilt.
        /// </summary>
        /// <param name="posRef">Positionsreferenz.</param>
        /// <param name="keyFili">Filialkey.</param>
        private PreisPosition _SuchePreispositionUeberPosrefUndFiliale(byte posRef, int keyFili)
        {
            return _PreisListe.FirstOrDefault(ppos => ppos != null && ppos.Vk.arvk_pos_ref == posRef && ppos.Vk.arvk_key_fili == keyFili);
        }

        /// <summary>
        /// Eine Liste von Preispositionen von Filiale0 kopieren und für eine andere Filiale verwenden.
        /// </summary>
        /// <param name="keyFili">Zieldatei, wo dieser Preis dann hinverwendet werden soll.</param>
        /// <param name="ppList">Die Preispositionsliste von Filiale0. </param>
        private void _PreispositionslisteEinerFilialeHinzufuegen(int keyFili, IEnumerable<PreisPosition> ppList)
        {
            if (ppList == null)
            {
                return;
            }

            foreach (var pos in ppList)
            {
                _PreispositionEinerFilialeHinzufuegen(keyFili, pos);
            }
        }

        /// <summary>
        /// Eine einzelne Preisposition an eine Filiale hinzufügen.
        /// </summary>
        /// <param name="keyFili">Ziel Filiale für die Preisposition.</param>
        /// <param name="ppos">Preisposition.</param>
        private void _PreispositionEinerFilialeHinzufuegen(int keyFili, PreisPosition ppos)
        {
            if (ppos == null)
            {
                return;
            }

            var kopierteppos = _PreispositionKlonen(ppos);
            if (kopierteppos == null)
            {
                return;
            }
            // Only the branch key is changed; the size and the prices stay those of the branch-0
            // template.
            kopierteppos.Vk.arvk_key_fili = keyFili;
            _InitialsieNeuePreispositionUndFuegeInDiePreislisteHinzu(_PreisListe, kopierteppos);
        }

        /// <summary>
        /// Preisposition klonen/kopieren.
        /// </summary>
        /// <param name="ppos">Quellpreisposition.</param>
        private PreisPosition _PreispositionKlonen(PreisPosition ppos)
        {
            var neuerPreis = PreislistenModifizierer.ErzeugeNeuenPreisAus(ppos);
            // Suchen is copied separately from what ErzeugeNeuenPreisAus returns, so the clone
            // keeps the search callback of its source.
            neuerPreis.Suchen = ppos.Suchen;
            return neuerPreis;
        }

        /// <summary>
        /// Für alle Preispositionen aktuelles Datum eintragen.
        /// </summary>
        /// <param name="datum">Das aktuelle Datum.</param>
        private void _SetzeAllePreispositionenAbDatumAuf(DateTime datum)
        {
            _AbDatum = datum;
            foreach (var pp in _PreisListe)
            {
                _SetzeAbDatumAuf(pp, datum.Date);
            }
        }

        /// <summary>
        /// Setzt das aktuelle Datum in Preisposition ein.
        /// </summary>
        /// <param name="pp">Preisposition.</param>
        /// <param name="dateTime">Das aktuelle Datum.</param>
        private void _SetzeAbDatumAuf(PreisPosition pp, DateTime dateTime)
        {
            // _AbDatum ends up holding the date last written; Ek and Vk always get the same day
            // with no time.
            _AbDatum = dateTime.Date;
            pp.Ek.arek_ab = _AbDatum;
            pp.Vk.arvk_ab = _AbDatum;
        }

        /// <summary>
        /// Höchste Positionsreferenz herausfinden.
        /// </summary>
        /// <returns>Die höchste Positionsreferenz.</returns>
        private byte _HolePosRefDerGroesstenGroesseDerPreisListe()
        {
            // Max throws on an empty list, so callers must have at least one position.
            return _PreisListe.Max(pl => pl.Ek.arek_pos_ref);
        }

        /// <summary>
        /// Den Preis aus allen Filialen löschen.
        /// </summary>
        /// <param name="ppos">Preisposition.</param>
        private void _LoeschePreisInAllenFilialen(PreisPosition ppos)
        {
            if (ppos == null)
            {
                return;
            }

            var filiList = _ErzeugeFiliallisteKomplett();
            if (filiList == null || !filiList.Any())
            {
                return;
            }

            var posRef = _HolePosRefDerGroesstenGroesseDerPreisListe();
            // The price of the largest size in the list cannot be deleted; only a warning is
            // raised and no branch is changed. Without a warning handler, the deletion goes ahead.
            if (ppos.Ek.arek_pos_ref == posRef && WarnhinweisGroessteGroesseNichtGeloescht != null)
            {
                WarnhinweisGroessteGroesseNichtGeloescht(string.Format(StaticsResourcen.Resourcen["Meldung_Preis_der_groesseten_Groesse_darf_nicht_geloescht_werden"], ppos.PosGroesse.grps_druck));
                return;
            }

            foreach (var fili in filiList)
            {
                _LoeschePreisInFiliale(ppos, fili);
            }

            SchliesseLoeschePreisAb();
        }

        /// <summary>
        /// Löscht die aktuelle Preisposition in der entsprechenden Filiale.
        /// </summary>
        /// <param name="pos">Preisposition die gelöscht werden soll.</param>
        /// <param name="fili">Filiale die mit der Preisposition gelöscht werden soll.</param>
        private void _LoeschePreisInFiliale(PreisPosition pos, Fili fili)
        {
            try
            {
                var ppos = from pp in _PreisListe
                           where pp.Ek.arek_pos_ref == pos.Ek.arek_pos_ref &&
                                 pp.Vk.arvk_key_fili == fili.fili_key_fili
                           select pp;

                // Single requires exactly one price for this size per branch; none or more than
                // one is rethrown with the size and the branch named in the message, and the
                // earlier branches stay deleted.
                _PreisListe.Remove(ppos.Single());
            }
            catch (Exception e)
            {
                throw new Exception(string.Format(StaticsResourcen.Resourcen["Meldung_Kein_oder_mehr_als_ein_Preis_mit_Größe_wurde_in_Filiale_gefunden"], pos.PosGroesse.grps_druck, fili.Bezeichnung), e);
            }
        }

        /// <summary>
        /// Lösche alle Preise in der Filiale.
        /// </summary>
        /// <param name="preisPosition">Preisposition.</param>
        private void _LoescheAllePreiseDerFilialeIn(PreisPosition preisPosition)
        {
            // Branch 0 is skipped here, because its deletion goes through
            // _LoeschePreisInAllenFilialen.
            if (preisPosition == null || preisPosition.PosFiliale.fili_key_fili == 0)
            {
                return;
            }

            // Without a handler nothing happens, and the branch keeps its prices.
            SicherheitsabfrageFuerLoeschen?.Invoke(string.Format(StaticsResourcen.Resourcen["Hinweis_Es_werden_alle_Preise_der_Filiale_geloescht"], preisPosition.PosFiliale.Bezeichnung), preisPosition.PosFiliale.fili_key_fili);
        }

        /// <summary>
        /// Setzt den Status der neuen Position und fügt die Preisliste hinzu.
        /// </summary>
        /// <param name="pos">Preisposition.</param>
        private void _SetzeStatusUndFuegeInPreisListeEin(PreisPosition pos)
        {
            _SetzeStatus(pos);
            PreisListe.Add(pos);
        }

        /// <summary>
        /// Setzt den Status auf alle drei möglichen (Preisposition, Ek, Vk).
        /// </summary>
        /// <param name="pos">Preisposition.</param>
        private static void _SetzeStatus(PreisPosition pos)
        {
            pos.Status = ElementStatus.Neu;
            pos.Ek.Status = ElementStatus.Neu;
            pos.Vk.Status = ElementStatus.Neu;
        }
        #endregion

        #region IPreiszeilenController
        /// <summary>
        /// Neuberechnung/Preisaktualisieren der Preisliste, auch Positionsrefenzen werden aktualisiert.
        /// </summary>
        public void AktualisierePreisliste()
        {
            // Works on a copy; the bound list is emptied and refilled only at the end.
            var preisListe = PreisListe.ToList();

            var maximaleGroesse = ErmittleMaximaleGroesseInGroessenListe(); //höchste Größe

            // Takes the list's size that matches the largest size in the size list, or else the
            // largest size found in the price list.
            var maxGroesse = _ErmittlePosRef(preisListe, maximaleGroesse);

            // Only the branch-0 prices of that one size remain; every other size and every branch
            // price is dropped.
            _LoeschePreisspruengeUndPreiseInFilialen(preisListe, maxGroesse);

            // The remaining prices are moved to the largest size in the size list and refilled as
            // new positions.
            _AktualisiereGroesseInPreisListe(preisListe, maximaleGroesse);

            _TrageNeuePreiseInPreisListeEin(preisListe);
        }

        /// <summary>
        /// Die höchste Größe ermitteln.
        /// </summary>
        /// <returns>Größe.</returns>
        public Grps ErmittleMaximaleGroesseInGroessenListe()
        {
            // Returns null for an empty size list; AktualisierePreisliste and
            // ErstellePreisPositionMitMaximalerGroesse then fail on access.
            return GroessenListe.OrderByDescending(x => x.grps_pos_ref).ToList().FirstOrDefault();
        }

        private byte _ErmittlePosRef(IEnumerable<PreisPosition> preisListe, Grps maxGroesseAusGroessenListe)
        {
            var posRef = _HolePosRefDerGroesstenGroesseDerPreisListe();
            var ppos = preisListe.FirstOrDefault(x => x.Ek.arek_pos_ref == maxGroesseAusGroessenListe.grps_pos_ref);
            if (ppos == null)
            {
                return posRef;
            }

            return ppos.Ek.arek_pos_ref;
        }

        /// <summary>
        /// Löscht die Preissprünge und die Preise in den Filialen.
        /// </summary>
        /// <param name="preisListe">Die Preisliste.</param>
        /// <param name="maxGroesse">Der Index der größten Größe</param>
        private void _LoeschePreisspruengeUndPreiseInFilialen(List<PreisPosition> preisListe, int maxGroesse)
        {
            preisListe.RemoveAll(pos => _EsIstKeinePositionMitMaximalerGroesse(pos, maxGroesse)); //Preissprünge löschen
            preisListe.RemoveAll(pos => pos.Vk.arvk_key_fili > 0); //Alle Preise in Filialen löschen
        }

        /// <summary>
        /// Prüft ob eine Position eine maximale Größe ist.
        /// </summary>
        /// <param name="pos"> Preisposition.</param>
        /// <param name="maxGroesse">Die maximale Größe.</param>
        /// <returns></returns>
        private bool _EsIstKeinePositionMitMaximalerGroesse(PreisPosition pos, int maxGroesse)
        {
            // True for every size except maxGroesse, that is, pos_ref != maxGroesse.
            return pos.Ek.arek_pos_ref < maxGroesse || pos.Ek.arek_pos_ref > maxGroesse;
        }

        /// <summary>
        /// Aktualisiert die Größe in der Preisliste.
        /// </summary>
        /// <param name="preisListe">Die Preisliste.</param>
        /// <param name="maxGroesse">Die größte Größe.</param>
        private void _AktualisiereGroesseInPreisListe(IEnumerable<PreisPosition> preisListe, Grps maxGroesse)
        {
            foreach (var pos in preisListe)
            {
                pos.Ek.arek_pos_ref = maxGroesse.grps_pos_ref;
                pos.Vk.arvk_pos_ref = maxGroesse.grps_pos_ref;
            }
        }

        /// <summary>
        /// Trägt neue Preise in Preisliste ein.
        /// </summary>
        /// <param name="preisListe">Die Preisliste.</param>
        private void _TrageNeuePreiseInPreisListeEin(IEnumerable<PreisPosition> preisListe)
        {
            PreislisteEntleeren();
            foreach (var pos in preisListe)
            {
                _SetzeStatusUndFuegeInPreisListeEin(pos);
            }
        }

        /// <summary>
        /// Initialisiert PreisBerechnerErzeuger.
        /// </summary>
        /// <param name="kleinsterMuenzwert">Der kleinste Muenzwert.</param>
        /// <param name="rundungsart">Die Rundungsart.</param>
        /// <param name="hauswaehrung">Die Hauswährung.</param>
        /// <param name="eckpreislageListe">Eckpreislagen.</param>
        /// <param name="kurseListe">Die Liste der Kurse.</param>
        public void InitialisierePreisBerechnerErzeuger(int kleinsterMuenzwert, Rundungsart rundungsart, string hauswaehrung, ObservableCollection<Akep> eckpreislageListe, ObservableCollection<Kurs> kurseListe)
        {
            PreisBerechnerErzeuger.KleinsterMuenzwert = kleinsterMuenzwert;
            PreisBerechnerErzeuger.RundungsArt = rundungsart;
            PreisBerechnerErzeuger.Hauswaehrung = hauswaehrung;
            PreisBerechnerErzeuger.EckpreislageListe = eckpreislageListe;
            PreisBerechnerErzeuger.Kurse = kurseListe;
        }

        /// <summary>
        /// Erstellt eine Preisposition falls noch keine vorhanden ist.
        /// </summary>
        /// <param name="suchen">Such-Klasse.</param>
        public PreisPosition ErstellePreisPositionMitMaximalerGroesse(Func<Dictionary<string, object>, Type, IAbbildung> suchen)
        {
            var groesse = ErmittleMaximaleGroesseInGroessenListe();

            var preisPosition = new PreisPosition
            {
                Ek = new Arek
                {
                    arek_pos_ref = groesse.grps_pos_ref,
                    arek_ek_waer = PreisBerechnerErzeuger.Hauswaehrung,
                    arek_aktiv = true
                },
                Vk = new Arvk
                {
                    arvk_pos_ref = groesse.grps_pos_ref,
                    arvk_vk_soll = 0,
                    arvk_aktiv = true
                },
                Suchen = suchen
            };
            return preisPosition;
        }

        /// <summary>
        /// Sortiert Preisliste.
        /// </summary>
        public void SortierePreisListe()
        {
            _SortierePreisListeNachFiliUndGroesse();
        }

        /// <summary>
        /// Saisonkurse übernehmen.
        /// </summary>
        /// <param name="kurse">Die aktuelle Saison.</param>
        public void SaisonKurseUebernehmen(IList<Kurs> kurse)
        {
            PreisBerechnerErzeuger.SetzeKursListe(kurse);
        }

        /// <summary>
        /// Eine Kurserhoehung (positiv/negativ) neu berechnet alle Preise.
        /// </summary>
        public void BerechnePreiseAnhandKursNeu()
        {
            foreach (var preisPosition in PreisListe)
            {
                // A notification under this name prompts the purchase-price listeners to
                // recalculate with the new rate.
                preisPosition.Ek.OnPropertyChanged("KursGeaendert");
            }
        }

        /// <summary>
        /// Kopiert die Preisliste.
        /// </summary>
        public void KopierePreisliste()
        {
            // The flag is set before the copies are created, so each copy gets the start-date
            // handlers when it is added.
            _ZukuenftigePreise = true;
            var destPreisListe = _KopierePreisliste();
            _TrageNeuePreiseInPreisListeEin(destPreisListe);
            // The copies start tomorrow; this runs after filling the list because it only dates
            // the entries already in it.
            _SetzeAllePreispositionenAbDatumAuf(DateTime.Now.AddDays(1).Date);
        }

        /// <summary>
        /// Klont die Preisliste.
        /// </summary>
        private IEnumerable<PreisPosition> _KopierePreisliste()
        {
            var neuPreisListe = new ObservableCollection<PreisPosition>();
            foreach (var ppos in PreisListe)
            {
                var ppKopiert = _PreispositionKlonen(ppos);
                _InitialsieNeuePreispositionUndFuegeInDiePreislisteHinzu(neuPreisListe, ppKopiert);
            }

            return neuPreisListe;
        }

        /// <summary>
        /// Prüft den zusätzlichen Flag FestPreis bei der Preisliste.
        /// </summary>
        public void BerechneFestPreise()
        {
            if (PreisListe == null || !PreisListe.Any())
            {
                return;
            }

            // A copy is enumerated, so listeners that change the list do not break the loop.
            PreisListe.ToList().ForEach(x =>
            {
                x.Vk.OnPropertyChanged("Festpreis");
            });
        }
        #endregion
    }
}
