/*
 * Source type for database-backed dynamic data. It reports int, double and string as the data
 * types it can carry, and ADODOTNET as its only communication type. Everything else, including
 * serialization, comes from DynamicDataSourceType.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
    /// Define the DynamicDataDataBaseSourceType.
	/// </summary>
	[Serializable]
	public class DynamicDataDataBaseSourceType : DynamicDataSourceType, IDynamicDataDataBaseSourceType
    {
		#region Constructors and Destructors

		public DynamicDataDataBaseSourceType(IDynamicDataSourceTypeBuilder builder)
			: base(builder)
		{
		}

		#endregion

		protected DynamicDataDataBaseSourceType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		public override System.Type SourceType
		{
			get { return typeof(IDynamicDataDataBaseSourceType); }
		}

		public override Type[] SupportedDataTypes
		{
            get
            {
                // Returns a new array on each read, so a caller can change it without affecting
                // the source type.
                return new Type[] { typeof(int), typeof(double), typeof(string) };
            }
		}

        public override IDynamicDataCommunicationType[] SupportedCommunicationTypes
        {
            get
            {
                IDynamicDataCommunicationType[] commTypes = new IDynamicDataCommunicationType[1];
                // Looked up by name on every read, using the same ADODOTNET name the predefined
                // communication type with ID 4 is registered under; the single slot holds whatever
                // Find returns for that name.
                commTypes[0] = (IDynamicDataCommunicationType)queryProcessor.Find(
                    new TypeQualifiedName(typeof(IDynamicDataCommunicationType),Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.ADODOTNET.ToString()));
                return commTypes;
            }
        }

		#region RepositoryItem overrides
		protected override Type GetRepositoryItemType
		{
			get { return typeof(IDynamicDataDataBaseSourceType); }
		}

		#endregion
	}
}
