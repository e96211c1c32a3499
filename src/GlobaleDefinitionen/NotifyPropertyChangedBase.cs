/*
 * Base for classes that report property changes. OnPropertyChanged reads the member name from the
 * body of a lambda expression and raises PropertyChanged with it, doing nothing when no handler is
 * attached.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Raises PropertyChanged synchronously under the member name of the given expression.
    /// </summary>
    [DataContract]
    public class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            // Copying the event to a local means a handler removed on another thread between the
            // check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(ExpressionExtensions.ErmittleMemberName(property.Body)));
            }
        }
    }
}
