using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class RetourenGutscheinErstellenAntwort : IEquatable<RetourenGutscheinErstellenAntwort>
    {
        [DataMember]
        public int KeyGuts { get; set; }

        [DataMember]
        public string GutscheinNr { get; set; }

        [DataMember]
        public FehlerObjekt Fehler { get; set; }

        #region Overrides of Object

        public override string ToString()
        {
            return $"KeyGuts: {KeyGuts} GutscheinNr: {GutscheinNr}";
        }

        #endregion

        #region Implementation of IEquatable<RetourenGutscheinErstellenAntwort>

        public bool Equals(RetourenGutscheinErstellenAntwort other)
        {
            if (ReferenceEquals(null , other))
                return false;

            if (ReferenceEquals(this , other))
                return true;

            // Fehler is compared through object.Equals, so two null errors count as equal and
            // non-null errors use FehlerObjekt's own Equals.
            return this.KeyGuts == other.KeyGuts && string.Equals(this.GutscheinNr , other.GutscheinNr) && Equals(this.Fehler , other.Fehler);
        }

        #endregion

        #region Overrides of Object

        /// <summary>
        ///   Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        ///   true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null , obj))
                return false;

            if (ReferenceEquals(this , obj))
                return true;

            // Requires the exact runtime type, so a subclass instance is never equal to a base
            // instance even with the same field values.
            if (obj.GetType() != this.GetType())
                return false;

            return this.Equals((RetourenGutscheinErstellenAntwort) obj);
        }

        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        ///   A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Multiply-by-397 and XOR folding; unchecked lets the product wrap instead of
                // throwing. With KeyGuts 1, GutscheinNr null and Fehler null, the result is
                // 1*397*397 = 157609.
                int hashCode = this.KeyGuts;
                hashCode = (hashCode*397) ^ (this.GutscheinNr != null ? this.GutscheinNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (this.Fehler != null ? this.Fehler.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion

        #region EqualityOperator

        /// <summary>
        /// Routes through object.Equals, which handles null on either side before calling the
        /// virtual Equals, so null == null is true without a null reference.
        /// </summary>
        public static bool operator ==(RetourenGutscheinErstellenAntwort left , RetourenGutscheinErstellenAntwort right)
        {
            return Equals(left , right);
        }

        public static bool operator !=(RetourenGutscheinErstellenAntwort left , RetourenGutscheinErstellenAntwort right)
        {
            return !Equals(left , right);
        }

        #endregion
    }
}
