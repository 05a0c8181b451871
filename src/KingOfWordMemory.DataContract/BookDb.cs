/*
 * Holds a book's content as three flat lists (units, the words in those units, and images) that a
 * data-contract serializer writes and reads as one object graph. The nested types link only by
 * value: a UnitWord names its unit through UnitId, and nothing here checks that the ids match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
	[DataContract]
	public class BookDb
	{
		[DataMember]
		public List<Unit> Units { get; set; }
		[DataMember]
		public List<UnitWord> UnitWords { get; set; }
		[DataMember]
		public List<Image> Images { get; set; }

		/// <summary>
		/// 单元
		/// </summary>
		[DataContract]
		public class Unit
		{
			[DataMember]
			public int UnitId { get; set; }

			[DataMember]
			public string UnitIdentity { get; set; }

			[DataMember]
			public string Name { get; set; }

			[DataMember]
			public string Remark { get; set; }

			/// <summary>
			/// Nullable, unlike the word and image order numbers, so a unit may have no position
			/// and code that sorts by it must allow for null.
			/// </summary>
			[DataMember]
			public int? OrderNumber { get; set; }

			[DataMember]
			public int Version { get; set; }

			/// <summary>
			/// Stored, not computed, so nothing here keeps it equal to the number of UnitWords that
			/// carry this UnitId.
			/// </summary>
			[DataMember]
			public int WordCount { get; set; }
		}

		/// <summary>
		/// 单元的单词
		/// </summary>
		[DataContract]
		public class UnitWord
		{
			[DataMember]
			public int UnitWordId { get; set; }

			[DataMember]
			public int UnitId { get; set; }

			[DataMember]
			public string WordName { get; set; }

			[DataMember]
			public string EncryptKey { get; set; }

			[DataMember]
			public int OrderNumber { get; set; }
			
			[DataMember]
			public int Version { get; set; }
		}

		/// <summary>
		/// 图片
		/// </summary>
		[DataContract]
		public class Image
		{
			[DataMember]
			public int BookImageId { get; set; }

			[DataMember]
			public int OrderNumber { get; set; }

			[DataMember]
			public string Remark { get; set; }

			[DataMember]
			public string FullName { get; set; }

			/// <summary>
			/// Raw bytes and a Base64 string are both carried, and nothing here derives one from
			/// the other, so either may be null.
			/// </summary>
			[DataMember]
			public byte[] Content { get; set; }

			[DataMember]
			public string ContentBase64 { get; set; }

			[DataMember]
			public int Version { get; set; }
		}

	}
}
