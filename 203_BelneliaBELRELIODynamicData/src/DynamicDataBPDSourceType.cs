using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Source type for BPD historians. It supports int, double and string values over the EnterpriseConnect communication type.
	/// </summary>
	[Serializable]
	public class DynamicDataBPDSourceType : DynamicDataSourceType, IDynamicDataBPDSourceType
	{
		#region	Constructor

		public DynamicDataBPDSourceType(IDynamicDataSourceTypeBuilder builder) :base(builder)
		{
		}

		protected DynamicDataBPDSourceType(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}
		#endregion

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
		}
		/// <summary>
		/// Gets the <see cref="Type">Type</see> of the Source.
		/// </summary>
		/// <returns>The <see cref="Type">Type</see> of the Source.</returns>
		public override Type SourceType
		{
			get { return typeof(IDynamicDataBPDSourceType); }
		}
		/// <summary>
		/// A <see cref="Type">Type</see>[] of the source's supported Data Types.
		/// </summary>
		public override Type[] SupportedDataTypes
		{
			// A new array is built on every get, so a caller can change it without affecting
			// anyone else.
			get { return new Type[] { typeof(int), typeof(double), typeof(string)}; }
		}

		/// <summary>
		/// An <see cref="IDynamicDataCommunicationType">IDynamicDataCommunicationType</see>[] of the source's supported communication types.
		/// </summary>
		public override IDynamicDataCommunicationType[] SupportedCommunicationTypes
		{
			get
			{
				// Looked up by name through queryProcessor on every get.
				ITypeQualifiedName name = new TypeQualifiedName(typeof(IDynamicDataCommunicationType), "EC");
				return new IDynamicDataCommunicationType[] { (IDynamicDataCommunicationType)queryProcessor.Find(name) };
			}
		}

		#region IRepositoryItem Members

		/// <summary>
		/// Returns the same interface as SourceType. The two must stay in step.
		/// </summary>
		protected override Type GetRepositoryItemType
		{
			get
			{
				return typeof(IDynamicDataBPDSourceType);
			}
		}

		#endregion
	}
}
