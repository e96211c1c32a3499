namespace GlobaleDefinitionen.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The default value of the receiver's type, for resetting a field.
        /// </summary>
        public static T DefaultValue<T>(this T wert)
        {
            return default(T);
        }
    }
}
