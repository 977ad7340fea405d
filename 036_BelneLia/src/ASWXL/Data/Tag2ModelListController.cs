/*
 * Controller for the Tag2ModelTableList table that links mapping rows to worksheet tables; besides
 * its constructors it only points its parent controller at the owner's Tag2ModelTableController.
 */
using System;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL.Data
{
	[Serializable()]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class Tag2ModelListController : ListTableController
	{
		public Tag2ModelListController(ASWXLDataController owner) : base(owner)
		{}

		protected Tag2ModelListController(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		public override ParentTableController ParentTableController
		{
			get
			{
				return Owner.Tag2ModelTableController;
			}
		}
	}
}
