using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Purchase conditions of a supplier, split into condition rows and additional discounts.
    /// </summary>
    [DataContract]
    public class ErweiterteRabattParameter
    {
        [DataMember]
        public List<Akek> KonditionenOhneZusatzRabatte { get; set; }

        [DataMember]
        public ErweiterteZusatzrabatte Zusatzrabatte { get; set; }
    }
}
