/*
 * Carries one support-organization record for data-contract serialization, keyed by its own
 * numeric id and tied to a book through the BookIdentity string.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
	[DataContract]
	public class BookSupportOrganizationUpdateInfo
	{
		[DataMember]
		public int BookSupportOrganizationId { get; set; }

		[DataMember]
		public string BookIdentity { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Remark { get; set; }

		[DataMember]
		public int Version { get; set; }
	}
}
