using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Controller for the TagVarTableList rows that link tag tables to their tag variables.
	/// </summary>
	[Serializable]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class TagVarListController : ListTableController
	{
		#region Constructor, Serialization Ctor
		//----------------------------------------------------------------
		// TagVarListController Ctor
		//
		// The main constructor for the class. 
		//################################################################
	    public TagVarListController(ASWXLDataController owner)
	        : base(owner)
		{
		}

	    //################################################################
	    // TagVarListController Ctor
	    //----------------------------------------------------------------
	    // This constructor is required for deserialization, which is
	    // used when cloning and when an undo/redo results in flushing
	    // of the cache.
	    //################################################################
	    protected TagVarListController(SerializationInfo info, StreamingContext context)
	        : base(info, context)
	    {
	    }
		#endregion 

		#region Properties
		//################################################################
		// ParentTableController
		//----------------------------------------------------------------
		// This method returns the parent controller for a child controller.
		//################################################################
		public override ParentTableController ParentTableController
		{
			get
			{ 
				// TagVariableController returns the same parent, so both the list rows and the
				// child rows of tag tables report Owner.TagVarTableController.
				return Owner.TagVarTableController; 
			}
		}
		#endregion


	}
}
