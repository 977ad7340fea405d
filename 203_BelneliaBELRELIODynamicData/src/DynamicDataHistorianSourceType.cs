using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Source type for historians. It supports int, double and string values over the ProcessData
	/// and EnterpriseConnect communication types.
	/// </summary>
	[Serializable]
	public class DynamicDataHistorianSourceType : DynamicDataSourceType, IDynamicDataHistorianSourceType
	{
		#region	Constructor

		public DynamicDataHistorianSourceType(IDynamicDataSourceTypeBuilder builder) :base(builder)
		{
		}

		protected DynamicDataHistorianSourceType(SerializationInfo info, StreamingContext context) 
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
			get { return typeof(IDynamicDataHistorianSourceType); }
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
				// Both entries are looked up by name through queryProcessor on every get.
				// ProcessData (PD) always comes first and EnterpriseConnect (EC) second, by the names
				// DynamicDataCommunicationTypeCollection registers them under.
				IDynamicDataCommunicationType[] commTypes = new  IDynamicDataCommunicationType[2];
				ITypeQualifiedName name = new TypeQualifiedName(typeof(IDynamicDataCommunicationType),Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.PD.ToString());
				
				commTypes[0] = (IDynamicDataCommunicationType)queryProcessor.Find(name);

				name = new TypeQualifiedName(typeof(IDynamicDataCommunicationType),Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.EC.ToString());
				commTypes[1] = (IDynamicDataCommunicationType)queryProcessor.Find(name);

				return commTypes;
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
				return typeof(IDynamicDataHistorianSourceType);
			}
		}

		#endregion
	}
}
