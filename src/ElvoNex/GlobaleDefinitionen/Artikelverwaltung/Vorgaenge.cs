/*
 * Holds the fixed set of booking processes an article view can show, builds them once with
 * localized labels, and keeps their selection, editability and active flags consistent. The
 * constructor creates one entry per process and subscribes to each entry's change event, so the
 * list itself enforces that at least one entry stays active. WaehleVorgaengeAus first resets every
 * entry to selected and read-only, then deselects complaints, then marks the processes that belong
 * to the given booking type. AusgewaehlteVorgaengeInArray reads the result back as IDs in list
 * order.
 */
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class Vorgaenge : List<Vorgang>
	{
		/// <summary>
		/// Parses the name case-insensitively. A string that does not parse yields null, while a
		/// parsed value with no matching entry makes Single throw.
		/// </summary>
		public Vorgang this[string auswahl]
		{
			get
			{
				VorgangAuswahl vorgang;
				if (Enum.TryParse(auswahl, true, out vorgang))
					return this.Single(v => v.ID == vorgang);

				return null;
			}
		}

		/// <summary>
		/// Single throws if no entry, or more than one entry, has this ID; the constructor adds
		/// each ID once.
		/// </summary>
		public Vorgang this[VorgangAuswahl auswahl]
		{
			get { return this.Single(v => v.ID == auswahl); }
		}

		public Vorgaenge()
		{
			_Add(VorgangAuswahl.OffeneDispo, StaticsResourcen.Resourcen["OffeneDispo"]);
			_Add(VorgangAuswahl.Abverkauf,   StaticsResourcen.Resourcen["Abverkaufsquote_Kurz"]);
			_Add(VorgangAuswahl.Wareneingang, StaticsResourcen.Resourcen["Wareneingang_Kurz"]);
			_Add(VorgangAuswahl.Wareneinsatz, StaticsResourcen.Resourcen["Wareneinsatz"]);
			_Add(VorgangAuswahl.Belegung,     StaticsResourcen.Resourcen["Transfer"]);
			_Add(VorgangAuswahl.Umsatz,       StaticsResourcen.Resourcen["Umsatz_Kurz"]);
			_Add(VorgangAuswahl.Bestand,      StaticsResourcen.Resourcen["Bestand_Kurz"]);
			_Add(VorgangAuswahl.Leihgabe,     StaticsResourcen.Resourcen["Leihgaben_Kurz"]);
			_Add(VorgangAuswahl.Korrekturbuchung, StaticsResourcen.Resourcen["Korrekturbuchungen"]);
			_Add(VorgangAuswahl.MaximaleBestellmenge, StaticsResourcen.Resourcen["MaximaleBestellmenge"]);
			_Add(VorgangAuswahl.Mindestbestand, StaticsResourcen.Resourcen["Mindestbestand"]);
			// Prices is the only entry created as a price process; all others keep the default
			// false flags.
			_Add(VorgangAuswahl.Preise,       StaticsResourcen.Resourcen["VorgangPreise"], false, false, true);
            _Add(VorgangAuswahl.Reklamationen, StaticsResourcen.Resourcen["Reklamationen_Kurz"]);

            // Subscribing after all entries exist lets _OnVorgangGeaendert stop the last active
            // entry from being switched off.
            foreach (var vorgang in this)
			{
                vorgang.PropertyChanged += _OnVorgangGeaendert;
			}
		}

        private void _OnVorgangGeaendert(object sender, PropertyChangedEventArgs e)
        {
            var vorgang = sender as Vorgang;
            if (vorgang == null)
                return;

            // Only changes to IstAktiv matter here; other notifications, such as IstAusgewaehlt,
            // are ignored.
            if (e.PropertyName != e.GetPropertyName(() => vorgang.IstAktiv))
                return;

            // If this change left no entry active, the sender is switched back on. That raises the
            // event again, but then Any finds it active and the recursion stops.
            if (!this.Any(v => v.IstAktiv))
                vorgang.IstAktiv = true;
        }

        public void WaehleVorgaengeAus(BuchungsVorgaenge value)
		{
			// Order matters here. Resetting all entries first clears editability left over from an
			// earlier call. The complaints entry is then deselected, so it only shows when the
			// Reklamation case selects it again.
			AlleAnwaehlen();
			_VorgangReklamationenDafaultAbwaehlen();

			switch (value)
			{
				case BuchungsVorgaenge.Dispo:
					_WaehleAus(VorgangAuswahl.OffeneDispo, true);
					break;
                case BuchungsVorgaenge.Wareneingang:
					_WaehleAus(VorgangAuswahl.Wareneingang, true);
					break;
				case BuchungsVorgaenge.Zugang:
					_WaehleAus(VorgangAuswahl.Bestand, true);
					break;
				case BuchungsVorgaenge.Filialtausch:
					_WaehleAus(VorgangAuswahl.Bestand, true);
					break;
				
				case BuchungsVorgaenge.Dispotausch:
					_WaehleAus(VorgangAuswahl.OffeneDispo, true);
					break;
				case BuchungsVorgaenge.Etikettendruck:
					_WaehleAus(VorgangAuswahl.Bestand, true);
					break;
				case BuchungsVorgaenge.Reklamation:
					_WaehleAus(VorgangAuswahl.Reklamationen, true);
					break;
				case BuchungsVorgaenge.Auswahlen:
					_WaehleAus(VorgangAuswahl.Leihgabe, true);
					break;
                case BuchungsVorgaenge.NOS:
			        _WaehleAus(VorgangAuswahl.MaximaleBestellmenge, true);
			        _WaehleAus(VorgangAuswahl.Mindestbestand, true);
			        break;
                case BuchungsVorgaenge.NOSM:
			        _WaehleAus(VorgangAuswahl.OffeneDispo, true);
			        // For NOSM only open orders become editable; the other three are selected but
			        // explicitly kept read-only.
			        _WaehleAus(VorgangAuswahl.Bestand, false);
                    _WaehleAus(VorgangAuswahl.MaximaleBestellmenge,false);
                    _WaehleAus(VorgangAuswahl.Mindestbestand,      false);
			        break;
                // These two keep the reset state: everything is selected except complaints, and
                // nothing is editable.
                case BuchungsVorgaenge.VorgangAuswaehlen:
					break;
				case BuchungsVorgaenge.Alles:
					break;
				// Any booking type not handled above stops with an exception instead of leaving a
				// partial selection.
				default:
					throw new Exception("Unbekannter Vorgang");
			}
		}

		public VorgangAuswahl[] AusgewaehlteVorgaengeInArray()
		{
            // Counting first sizes the array exactly; for example, three selected entries give an
            // array of length 3, filled in list order.
            var result = new VorgangAuswahl[this.Count(v => v.IstAusgewaehlt)];

			int i = 0;
            foreach(var vorgang in this.Where(v => v.IstAusgewaehlt))
                result[i++] = vorgang.ID;

            return result;
		}

        private void _Add(VorgangAuswahl id, string bezeichnung, bool istEditierbar = false, bool hatEingabezeile = false, bool istPreis = false)
        {
            Add(new Vorgang
            {
                ID = id,
                Bezeichnung = bezeichnung,
                IstEditierbar = istEditierbar,
                HatEingabezeile = hatEingabezeile,
                IstPreis = istPreis
            });
        }

        /// <summary>
        /// A null flag only selects the entry. Selecting also forces IstAktiv to true through the
        /// Vorgang setter.
        /// </summary>
        private void _WaehleAus(VorgangAuswahl vorgangAuswahl, bool? istEditierbar)
		{
			this[vorgangAuswahl].IstAusgewaehlt = true;
			if (istEditierbar != null)
				this[vorgangAuswahl].IstEditierbar = (bool)istEditierbar;
		}

		public void AlleAbwaehlen()
		{
			foreach(var vorgang in this)
                _VorgangAbwaehlen(vorgang);
		}

        /// <summary>
        /// Leaves IstAktiv untouched, so a deselected entry can stay active.
        /// </summary>
        private void _VorgangAbwaehlen(Vorgang vorgang)
        {
            vorgang.IstAusgewaehlt = false;
            vorgang.IstEditierbar = false;
        }

        private void _VorgangReklamationenDafaultAbwaehlen()
        {
            var reklamation = this.FirstOrDefault(x => x.ID == VorgangAuswahl.Reklamationen);
            if(reklamation != null)
                _VorgangAbwaehlen(reklamation);
        }

        public void AlleAnwaehlen()
		{
			foreach (var vorgang in this)
			{
				// Selecting runs before editability is cleared, so each entry ends up active,
				// selected and read-only.
				vorgang.IstAusgewaehlt = true;
				vorgang.IstEditierbar = false;
			}
		}
	}
}
