/*
 * Passes a list of Lieferschein strings to the report as an IPresenterParameter. The list is a
 * public field rather than a property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Parameter für den Transferbericht.
    /// </summary>
    [DataContract]
    public class TrfsReportParameter : IPresenterParameter
    {
        [DataMember]
        public List<string> Lieferscheine;
    }
}
