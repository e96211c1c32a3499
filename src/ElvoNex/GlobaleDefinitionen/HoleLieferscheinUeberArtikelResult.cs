/*
 * Carries a RequestStatus plus either the TfLieferschein items for Ok or the EpArtikel items for
 * Ambigous. Instances come only from the three static factories, because the constructor is
 * private.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElvoNex.GlobaleDefinitionen
{
    [DataContract]
    public class HoleLieferscheinUeberArtikelResult
    {
        /// <summary>
        /// Private, so callers cannot build a combination the factories don't produce;
        /// data-contract deserialization still fills the private setters.
        /// </summary>
        private HoleLieferscheinUeberArtikelResult()
        {
        }

        [DataMember]
        public RequestStatus Status { get; private set; }
        [DataMember]
        public IEnumerable<TfLieferschein> OkResult { get; private set; }
        [DataMember]
        public IEnumerable<EpArtikel> AmbigousResult { get; private set; }

        public static HoleLieferscheinUeberArtikelResult Ok(IEnumerable<TfLieferschein> lieferscheine)
        {
            return new HoleLieferscheinUeberArtikelResult
            {
                Status = RequestStatus.Ok,
                OkResult = lieferscheine
            };
        }

        /// <summary>
        /// Both result sequences stay null here, and Ok leaves AmbigousResult null, so read a
        /// sequence only after checking Status.
        /// </summary>
        public static HoleLieferscheinUeberArtikelResult NotFound()
        {
            return new HoleLieferscheinUeberArtikelResult
            {
                Status = RequestStatus.NotFound
            };
        }

        public static HoleLieferscheinUeberArtikelResult Ambigous(IEnumerable<EpArtikel> artikel)
        {
            return new HoleLieferscheinUeberArtikelResult
            {
                Status = RequestStatus.Ambigous, AmbigousResult = artikel
            };
        }
    }
}
