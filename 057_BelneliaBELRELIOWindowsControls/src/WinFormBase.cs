using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// This control serves as the base class for all control in the BELRELIO User Controls
	/// library that can participate in the BELRELIO transaction architecture.
	/// </summary>
	public class WinFormBase : System.Windows.Forms.Form, IWinForm
	{		
		/// <summary>
		/// Instance variable for ControlServices property.
		/// </summary>
		protected ControlServices controlServicesVar;

		/// <summary>
		/// Instance variable for DefinitionItemBuilder property.
		/// </summary>
		protected IRepositoryItemBuilder definitionItemBuilderVar;

		/// <summary>
		/// Instance variable for DefinitionItem property.
		/// </summary>
		protected IRepositoryItem definitionItemVar;
		/// <summary>
		/// Instance variable for DefinitionItems property.
		/// </summary>
		protected ArrayList definitionItemsVar;

		/// <summary>
		/// Instance variable for Modified property.
		/// </summary>
		protected bool modifiedVar;

		/// <summary>
		/// Instance variable for DefinitionIdentifier property.
		/// </summary>
		protected string identifierVar;

		/// <summary>
		/// The reference to the event handler that monitors repository item updates.
		/// </summary>
		protected ItemUpdatedEventHandler itemUpdatedEventHandler;

		/// <summary>
		/// Flag specifying whether the control has been initialized.
		/// </summary>
		protected bool initialized;

		#region Constructors and Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		public WinFormBase()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="controlServices"></param>
		public WinFormBase(ControlServices controlServices) : this()
		{
			ControlServices = controlServices;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Releases the ItemUpdated handler so the services object no longer keeps this
				// form alive.
				UnsubscribeToControlServicesEvents();

				// Base Components is null, so nothing is disposed unless a subclass returns its
				// container.
				if( Components != null )
				{
					Components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Accessory Functions

		/// <summary>
		/// The type of repository item the control is designed to load and operate on.
		/// </summary>
		public virtual Type DefinitionItemType
		{
			get
			{
				// A null type makes any non-null DefinitionItem or DefinitionItems assignment
				// throw ApplicationException.
				return null;
			}
		}

		/// <summary>
		/// The type of repository item builder the control is designed to load and operate on.
		/// </summary>
		public virtual Type DefinitionItemBuilderType 
		{
			get
			{
				// A null type makes any non-null DefinitionItemBuilder assignment throw
				// ApplicationException.
				return null;
			}
		}

		/// <summary>
		/// Unsubscribes the control from all control services events.
		/// </summary>
		protected virtual void UnsubscribeToControlServicesEvents()
		{
			if(controlServicesVar != null && itemUpdatedEventHandler != null)
			{
				controlServicesVar.ItemUpdated -= itemUpdatedEventHandler;
			}
			itemUpdatedEventHandler = null;
		}

		/// <summary>
		/// Event Handler for RepositoryItemUpdated and RepositoryChildrenUpdated events.
		/// Ovveride to provide custom handlers in the library Controls.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public virtual void OnItemUpdated(object sender, ItemUpdatedEventArgs e)
		{

		}

		/// <summary>
		/// Handler invoked when another control in the application is modified.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public virtual void OnItemModified(object sender, ItemModifiedEventArgs e)
		{
			// Only top-level child controls receive the notice, and the sender itself is excluded.
			foreach(Control theControl in Controls)
			{
				if(theControl is IWinControl && theControl != sender)
				{
					((IWinControl)theControl).OnItemModified(sender, e);
				}
			}
		}

		/// <summary>
		/// The IContainer implementation used to dispose of unmanaged objects
		/// inside or associated with the control.  Must be overridded to
		/// return the Components compoenent instance.
		/// </summary>
		protected virtual IContainer Components
		{
			get { return null; }
		}


		/// <summary>
		/// Inheriting controls should override to operate when a ControlServices instance is assigned
		/// to the WinForm. This method must execute just before exit.
		/// </summary>
		protected virtual void InitializeWinForm()
		{
			// Overrides must call this base last, because this is what sets initialized.
			initialized = true;
		}

		#endregion	//#region Accessory Functions

		#region Interface IWinForm

		/// <summary>
		/// Gets or sets the ControlServices object for this form instance.
		/// When the ControlServices object is being assigned to this form instance, 
		/// this method calls InitializeWinForm.
		/// After the ControlServices object has been associated, 
		/// this method continues to maintain a reference to this form for event handling.
		/// </summary>
		[Category("(BELRELIO)")]
		[Description("Use this property to assign the control services component to the control.  Control services contain " +
			"important information required by the control to interact with BELRELIO.")]
		public virtual ControlServices ControlServices
		{
			get
			{
				return controlServicesVar;
			}
			set
			{
				// Assigning the same instance again does nothing, which prevents duplicate event
				// subscriptions.
				if(value != controlServicesVar)
				{
					UnsubscribeToControlServicesEvents();
					controlServicesVar = value;
					if(controlServicesVar != null)
					{
						itemUpdatedEventHandler = new ItemUpdatedEventHandler(OnItemUpdated);
						controlServicesVar.ItemUpdated += itemUpdatedEventHandler;
						// Unlike WinControlBase, initialized is not checked here, so
						// InitializeWinForm runs every time a different non-null services object
						// is assigned.
						InitializeWinForm();
					}
				}
			}
		}

		/// <summary>
		/// A friendly identifier assigned to a form for use externally from the control by other controls.
		/// </summary>
		public virtual string DefinitionIdentifier
		{
			get
			{
				return identifierVar;
			}
			set
			{
				identifierVar = value;
			}
		}

		/// <summary>
		/// The repository item currently loaded into the control.
		/// </summary>
		public virtual IRepositoryItem DefinitionItem
		{
			get
			{
				return definitionItemVar;
			}

			set
			{
				if(value != null)
				{
					if(DefinitionItemType != null)
					{
						if(DefinitionItemType.IsInstanceOfType(value))
						{
							definitionItemVar = value;
						}
						else
						{
							throw new ArgumentException(string.Format("Argument must be of type {0}.", DefinitionItemType.Name));
						}
					}
					else
					{
						throw new ApplicationException("Cannot assign a definition because DefinitionItemType is undefined.");
					}
				}
				else
				{
					definitionItemVar = null;
				}
			}
		}

		/// <summary>
		/// The repository items currently loaded into the control.
		/// </summary>
		public virtual ArrayList DefinitionItems
		{
			get
			{
				return definitionItemsVar;
			}

			set
			{
				if(value != null)
				{
					if(DefinitionItemType != null)
					{
						// Only element zero is validated, and an empty list is stored as
						// is.
						if(value.Count == 0 || DefinitionItemType.IsInstanceOfType(value[0]))
						{
							definitionItemsVar = value;
						}
						else
						{
							throw new ArgumentException(string.Format("Argument must be of type {0}.", DefinitionItemType.Name));
						}
					}
					else
					{
						throw new ApplicationException("Cannot assign a definition because DefinitionItemType is undefined.");
					}
				}
				else
				{
					definitionItemsVar = null;
				}
			}
		}

		/// <summary>
		/// The repository item builder currently loaded into the control.
		/// </summary>
		public virtual IRepositoryItemBuilder DefinitionItemBuilder
		{
			get
			{
				return definitionItemBuilderVar;
			}

			set
			{
				// This resets the modified flag even when the assignment below throws and the
				// previous builder is kept.
				Modified = false;

				if(value != null)
				{
					if(DefinitionItemBuilderType != null)
					{
						if(DefinitionItemBuilderType.IsInstanceOfType(value))
						{
							definitionItemBuilderVar = value;
						}
						else
						{
							throw new ArgumentException(string.Format("Argument must be of type {0}.", DefinitionItemBuilderType.Name));
						}
					}
					else
					{
						throw new ApplicationException("Cannot assign a definition because DefinitionItemBuilderType is undefined.");
					}
				}
				else
				{
					definitionItemBuilderVar = null;
				}
			}
		}

		/// <summary>
		/// Flag specifying whether the item has been modified.
		/// </summary>
		public virtual bool Modified
		{
			get
			{
				return modifiedVar;
			}
			set
			{
				// Unlike WinControlBase, setting this raises no ItemModified event.
				modifiedVar = value;
			}
		}

		#endregion	//#region Interface IWinForm Implementation
	}
}
