/*
 * Adds a settable description to the audited identity builder; Clear runs the base Clear first, so
 * every inherited field is reset along with the description.
 */
using log4net;


namespace Belnelia.Enterprise
{
	public abstract class IdentityDescriptionBuilder : IdentityAuditableBuilder, IIdentityAuditableBuilder
	{
		#region Data Members
		private string description;
		#endregion

		public IdentityDescriptionBuilder(IUniqueIDGenerator idGenerator) : base(idGenerator)
		{			
		}

		public override void Clear()
		{
			base.Clear();
			description = null;
		}

		public string Description 
		{
			get
			{
				return this.description;
			}
			set
			{
				description = value;
			}
		}

	}
}
