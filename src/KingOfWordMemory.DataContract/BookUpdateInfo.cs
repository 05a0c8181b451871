/*
 * Describes one book's catalogue data as a flat serializable record. It holds both a numeric
 * BookId and a string BookIdentity, and refers to the publisher and grade by identity strings
 * rather than nested objects.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
	[DataContract]
	public class BookUpdateInfo
	{
		[DataMember]
		public string BookIdentity { get; set; }

		[DataMember]
		public int OrderNumber { get; set; }

		[DataMember]
		public int Version { get; set; }

		[DataMember]
		public string Volume { get; set; }

		[DataMember]
		public string PublisherIdentity { get; set; }

		[DataMember]
		public string GradeIdentity { get; set; }

		/// <summary>
		/// Year and StartYear are plain strings, so no date format or range is checked here.
		/// </summary>
		[DataMember]
		public string Year { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string UsableRange { get; set; }

		[DataMember]
		public int UnitCount { get; set; }

		[DataMember]
		public int WordCount { get; set; }

		[DataMember]
		public string StartYear { get; set; }

		[DataMember]
		public int BookId { get; set; }
	}
}
