/*
 * Gives every mapped entity shared behaviour built on reflection and INotifyPropertyChanged.
 * Setters call CheckPropertyChanged, which compares values with EqualityComparer and stores the
 * new one. It moves Status from Unveraendert to Geaendert unless deserialization is running or the
 * property carries IngnoreInChangeDetection, then raises PropertyChanged and the
 * OnPropertyChangedFuerLookupFelder hook. The OnDeserializing and OnDeserialized callbacks set and
 * clear that flag. Validation is handed to an IPruefung and its messages are joined;
 * ErmittleUnterschiede and IstGleich compare two objects of the same runtime type property by
 * property. The identity members return empty values until a subclass overrides them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of every mapped table row and view entity: identity, status, selection, change
    /// notification, validation through an IPruefung and comparison of the mapped properties.
    /// </summary>
    [DataContract]
    public abstract class AbbildungBasis : INotifyPropertyChanged, IAbbildung
    {
        private ElementStatus _Status;
        private bool _Ausgewaehlt;
        private bool _NichtAusgewaehlt;
        /// <summary>
        /// This field is protected so that subclasses can tell whether a setter runs inside
        /// deserialization. It is not a data member, so it is never transmitted.
        /// </summary>
        protected bool _WirdDeserialisiert;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Identitaet
        [IgnoreDataMember]
        public virtual IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public virtual object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public virtual string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The default key is empty. ID calls this on every read, so each read gets a new
        /// dictionary.
        /// </summary>
        protected virtual Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Builds the key dictionary from alternating name/value pairs.
        /// </summary>
        public Dictionary<string, object> ErzeugeID(params object[] parameter)
        {
            // Pairs are read as name, then value: ErzeugeID("nr", 5, "lfd", 2) gives {nr: 5, lfd:
            // 2}. A trailing name without a value is dropped, a repeated name keeps its last
            // value, and a null name becomes "" through Convert.ToString.
            var id = new Dictionary<string, object>();
            for (var i = 0; i + 1 < parameter.Length; i += 2)
            {
                id[Convert.ToString(parameter[i])] = parameter[i + 1];
            }
            return id;
        }

        [IgnoreDataMember]
        public Dictionary<string, object> ID
        {
            get { return _ErmittleID(); }
        }

        [IgnoreDataMember]
        public Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

        [IgnoreDataMember]
        public string Kennzeichentext
        {
            get { return Convert.ToString(Kennzeichen); }
        }

        [IgnoreDataMember]
        public virtual string Anzeigetext
        {
            // Empty parts are trimmed away: a Kennzeichen of "4711" with an empty Bezeichnung
            // gives "4711", and two empty parts give "".
            get { return string.Format("{0} {1}", Kennzeichentext, Bezeichnung).Trim(); }
        }
        #endregion

        #region Status und Auswahl
        [DataMember(EmitDefaultValue = true)]
        public ElementStatus Status
        {
            get { return _Status; }
            // Status is set directly and never through CheckPropertyChanged, so changing it cannot
            // itself trigger change detection; the event fires only on a real change.
            set
            {
                if (_Status == value)
                {
                    return;
                }
                _Status = value;
                OnPropertyChanged("Status");
            }
        }

        [DataMember(EmitDefaultValue = true)]
        public virtual bool Ausgewaehlt
        {
            get { return _Ausgewaehlt; }
            set
            {
                if (_Ausgewaehlt == value)
                {
                    return;
                }
                _Ausgewaehlt = value;
                OnPropertyChanged("Ausgewaehlt");
            }
        }

        /// <summary>
        /// This is independent of Ausgewaehlt; nothing here keeps the two opposite.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        public bool NichtAusgewaehlt
        {
            get { return _NichtAusgewaehlt; }
            set
            {
                if (_NichtAusgewaehlt == value)
                {
                    return;
                }
                _NichtAusgewaehlt = value;
                OnPropertyChanged("NichtAusgewaehlt");
            }
        }

        /// <summary>
        /// While the serializer fills the element, its members arrive after the Status they carry,
        /// so they mark no change.
        /// </summary>
        [OnDeserializing]
        private void _BeginneDeserialisierung(StreamingContext kontext)
        {
            _WirdDeserialisiert = true;
        }

        [OnDeserialized]
        private void _BeendeDeserialisierung(StreamingContext kontext)
        {
            // Clearing the flag lets later edits mark the element as changed again.
            _WirdDeserialisiert = false;
        }

        public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
        {
            // This writes the field alone, with no PropertyChanged and no status change, so bound
            // views keep showing the old selection until something raises Ausgewaehlt.
            _Ausgewaehlt = ausgewaehlt;
        }

        public virtual bool IstGueltig()
        {
            return true;
        }

        public virtual void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
        }
        #endregion

        #region Aenderungsbenachrichtigung
        public void CheckPropertyChanged<T>(string propertyName, ref T feld, ref T wert)
        {
            CheckPropertyChanged(propertyName, ref feld, wert);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged only on a real change. A real change of a
        /// property that takes part in change detection marks an unchanged element as changed.
        /// </summary>
        public void CheckPropertyChanged<T>(string propertyName, ref T feld, T wert)
        {
            // EqualityComparer<T>.Default uses IEquatable<T> or an Equals override. Classes
            // without either compare by reference, so an equal copy still counts as a change.
            if (EqualityComparer<T>.Default.Equals(feld, wert))
            {
                return;
            }
            feld = wert;
            // Status is set before the property's own event, so a listener on that property
            // already sees Geaendert. Any status other than Unveraendert is left as it is.
            if (_Status == ElementStatus.Unveraendert && !_WirdDeserialisiert && !_IstVonAenderungserkennungAusgenommen(propertyName))
            {
                Status = ElementStatus.Geaendert;
            }
            OnPropertyChanged(propertyName);
        }

        public void CheckPropertyChanged<T>(Expression<Func<T>> property, ref T feld, ref T wert)
        {
            CheckPropertyChanged(PropertyName(property), ref feld, wert);
        }

        public void CheckPropertyChanged<T>(Expression<Func<T>> property, ref T feld, T wert)
        {
            CheckPropertyChanged(PropertyName(property), ref feld, wert);
        }

        private bool _IstVonAenderungserkennungAusgenommen(string propertyName)
        {
            var property = _LieferePropertyInfo(GetType(), propertyName);
            // Reflection runs on every real change. A name that matches no property is not
            // excluded, so it marks the element as changed.
            return property != null && property.IsDefined(typeof(IngnoreInChangeDetectionAttribute), true);
        }

        public void OnPropertyChanged(string propName)
        {
            var args = new PropertyChangedEventArgs(propName);
            // Copying the delegate before the null check prevents a failure when the last
            // subscriber detaches between the check and the call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, args);
            }
            // The hook runs even when there are no subscribers.
            OnPropertyChangedFuerLookupFelder(this, args);
        }

        public void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(PropertyName(property));
        }

        public void RaisePropertyChanged(string propName)
        {
            OnPropertyChanged(propName);
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(PropertyName(property));
        }

        /// <summary>
        /// Called for every PropertyChanged of this object, so derived classes can raise the
        /// properties that depend on the changed one.
        /// </summary>
        protected virtual void OnPropertyChangedFuerLookupFelder(object sender, PropertyChangedEventArgs e)
        {
        }

        protected bool _IstProperty<T>(string propertyName, Expression<Func<T>> property)
        {
            return propertyName == PropertyName(property);
        }

        public string PropertyName<T>(Expression<Func<T>> property)
        {
            return ExpressionExtensions.ErmittleMemberName(property.Body);
        }

        public string GetPropertyname<T>(Expression<Func<T>> property)
        {
            return PropertyName(property);
        }

        public string GetPropertyName<T>(Expression<Func<T, object>> property)
        {
            return ExpressionExtensions.ErmittleMemberName(property.Body);
        }
        #endregion

        #region Pruefung und Vergleich
        /// <summary>
        /// Validates the element through the given check: an empty column name checks the whole
        /// element, a property name only that column. Returns "" when valid, else the messages.
        /// </summary>
        public string ErmittleFehlermeldung(string columnName, IPruefung pruefung, IAbbildung abbildung)
        {
            var fehler = pruefung.Pruefe(abbildung, columnName);
            // A null result and a result without errors both count as valid and give "".
            if (fehler == null || !fehler.HatFehler())
            {
                return string.Empty;
            }
            return string.Join(Environment.NewLine, fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
        }

        public string Pruefung(string columnName, IPruefung pruefung, IAbbildung abbildung)
        {
            return ErmittleFehlermeldung(columnName, pruefung, abbildung);
        }

        /// <summary>
        /// Lists the serialized properties whose values differ, one line each; properties excluded
        /// from change detection are left out.
        /// </summary>
        public string ErmittleUnterschiede<T>(T vergleich)
        {
            // A null comparand gives this type's name, and a different runtime type gives the
            // other type's name. Both are non-empty, so IstGleich is false in these cases.
            if (vergleich == null)
            {
                return GetType().Name;
            }
            if (vergleich.GetType() != GetType())
            {
                return vergleich.GetType().Name;
            }
            var unterschiede = new List<string>();
            // This compares public, readable, non-indexed instance properties that are not
            // declared here, skipping those marked IgnoreDataMember or IngnoreInChangeDetection. A
            // property without DataMember is still compared.
            foreach (var property in _LieferVergleichsProperties(GetType()))
            {
                var eigener = property.GetValue(this, null);
                var anderer = property.GetValue(vergleich, null);
                if (!_SindWerteGleich(eigener, anderer))
                {
                    // Each difference gives one line, for example "aaus_farbe: 15 <> 12" when this
                    // object holds 15 and the comparand holds 12.
                    unterschiede.Add(string.Format("{0}: {1} <> {2}", property.Name, eigener, anderer));
                }
            }
            return string.Join(Environment.NewLine, unterschiede);
        }

        public bool IstGleich<T>(T vergleich)
        {
            return ErmittleUnterschiede(vergleich).Length == 0;
        }

        private static bool _SindWerteGleich(object eigener, object anderer)
        {
            // Strings and non-sequences use object.Equals, so two nulls are equal. Two sequences
            // are compared element by element, so byte arrays { 1, 2 } and { 1, 2 } count as equal
            // even though they are different instances.
            if (eigener is string || !(eigener is System.Collections.IEnumerable) || !(anderer is System.Collections.IEnumerable))
            {
                return Equals(eigener, anderer);
            }
            return ((System.Collections.IEnumerable)eigener).Cast<object>().SequenceEqual(((System.Collections.IEnumerable)anderer).Cast<object>());
        }

        private static IEnumerable<PropertyInfo> _LieferVergleichsProperties(Type typ)
        {
            return typ.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(AbbildungBasis)
                            && !p.IsDefined(typeof(IgnoreDataMemberAttribute), true)
                            && !p.IsDefined(typeof(IngnoreInChangeDetectionAttribute), true));
        }

        private static PropertyInfo _LieferePropertyInfo(Type typ, string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return null;
            }
            // The search includes non-public properties, and the first one with a matching name
            // wins.
            return typ.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(p => p.Name == propertyName);
        }
        #endregion
    }
}
