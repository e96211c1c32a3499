using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the validators. Evaluates the rules in _Regeln: an empty property name evaluates
    /// every rule, a property name only the rules of that property.
    /// </summary>
    public class PruefungBasis<T> : IPruefung
    {
        private FehlerObjekt _Fehler;

        protected List<MemberRegeln<T>> _Regeln = new List<MemberRegeln<T>>();
        protected List<string> _FehlerhafteFelder = new List<string>();

        /// <summary>
        /// Errors of the last check; made anew when it is null.
        /// </summary>
        public FehlerObjekt Fehler
        {
            get { return _Fehler ?? (_Fehler = new FehlerObjekt()); }
            set { _Fehler = value; }
        }

        public IEnumerable<string> FehlerhafteFelder
        {
            get { return _FehlerhafteFelder; }
        }

        protected virtual void _ErstelleRegeln()
        {
        }

        public virtual FehlerObjekt FuehrePruefungenDurch(T element, string propertyName)
        {
            var fehler = new FehlerObjekt();
            if (_Regeln == null)
            {
                return fehler;
            }
            foreach (var memberRegeln in _Regeln)
            {
                foreach (var regel in memberRegeln.Regeln)
                {
                    var name = regel.PropertyName ?? memberRegeln.MemberName;
                    if (!string.IsNullOrEmpty(propertyName) && propertyName != name)
                    {
                        continue;
                    }
                    if (!regel.Regel(element))
                    {
                        fehler.Add(regel.Meldung, regel.ZweiteMeldung);
                        if (!_FehlerhafteFelder.Contains(name))
                        {
                            _FehlerhafteFelder.Add(name);
                        }
                    }
                }
            }
            return fehler;
        }

        /// <summary>
        /// Checks the whole element, keeps the result in Fehler and says whether it is valid.
        /// </summary>
        public virtual bool SindDieDatenValide(T element)
        {
            _FehlerhafteFelder.Clear();
            Fehler = FuehrePruefungenDurch(element, string.Empty) ?? new FehlerObjekt();
            return !Fehler.HatFehler();
        }

        public FehlerObjekt Pruefe(IAbbildung element)
        {
            return Pruefe(element, string.Empty);
        }

        public FehlerObjekt Pruefe(IAbbildung element, string propertyName)
        {
            return FuehrePruefungenDurch((T)element, propertyName) ?? new FehlerObjekt();
        }
    }
}
