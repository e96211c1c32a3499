/*
 * Serializable container pairing an article with an article number string and the list of property
 * values that belong to it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	[DataContract]
	public class ArtikelnummerInformation
	{
		[DataMember]
		public Artikel Artikel { get; set; }

		[DataMember]
		public string Artikelnummer { get; set; }

		[DataMember]
		public IList<EigenschaftsInformation> EigenschaftsInformationen { get; set; }
	}
}
