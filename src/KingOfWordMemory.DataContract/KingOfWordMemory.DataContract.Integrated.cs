/*
 * Declares the serializable shapes for a book's basic reference data: one result object holding
 * four lists of lookup entries (divisions, grades, subjects, volumes), each entry an identity
 * string, a display name, a remark and an integer order number. No member sets Name or Order on
 * its DataMember, so the wire names are the property names and DataContractSerializer writes them
 * in alphabetical order; renaming a property changes the contract.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace KingOfWordMemory.DataContract
{
	/// <summary>
	/// DataContractSerializer runs no constructor on deserialization and nothing here initialises
	/// the lists, so any list missing from the incoming data stays null and callers must check
	/// before iterating.
	/// </summary>
	[DataContract]
	public class BookBasicInfoResult
	{
		[DataMember]
		public List<DivideName> DivideNames
		{
			// NoInlining makes every accessor in these classes a real call that the JIT will not
			// inline; the stored value behaves as a plain auto-property.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public List<ItgGrade> ItgGrades
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public List<Subject> Subjects
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public List<VolumeName> VolumeNames
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	/// <summary>
	/// The four entry classes share one shape: a string identity, a name, a free-text remark and an
	/// OrderNumber; any member absent on input stays at its default.
	/// </summary>
	[DataContract]
	public class DivideName
	{
		[DataMember]
		public string DivideIdentity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// OrderNumber is carried as data only and defaults to 0 when absent; nothing here sorts by
		/// it, so two entries can share a value.
		/// </summary>
		[DataMember]
		public int OrderNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	/// <summary>
	/// Shaped like DivideName, but the name member is GradeName, which is also its wire name.
	/// </summary>
	[DataContract]
	public class ItgGrade
	{
		[DataMember]
		public string GradeIdentity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string GradeName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public int OrderNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	/// <summary>
	/// Shaped like ItgGrade, with SubjectName as the name member.
	/// </summary>
	[DataContract]
	public class Subject
	{
		[DataMember]
		public string SubjectIdentity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string SubjectName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public int OrderNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	/// <summary>
	/// Uses the same member names as DivideName apart from the identity, VolumeIdentity.
	/// </summary>
	[DataContract]
	public class VolumeName
	{
		[DataMember]
		public string VolumeIdentity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[DataMember]
		public int OrderNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
}
