using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// This control serves as the base class for all control in the BELRELIO User Controls
	/// library that can participate in the BELRELIO transaction architecture.
	/// </summary>
	public class WinControlBase : System.Windows.Forms.UserControl, IWinControl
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
		/// Instance variable for ReadOnly property.
		/// </summary>
		protected bool readOnlyVar;

		/// <summary>
		/// Instance variable for Modified property.
		/// </summary>
		protected bool modifiedVar;

		/// <summary>
		/// The reference to the event handler that monitors repository item updates.
		/// </summary>
		protected ItemUpdatedEventHandler itemUpdatedEventHandler;

		/// <summary>
		/// Flag specifying whether the control has been initialized.
		/// </summary>
		protected bool initialized;

		/// <summary>
		/// The event fired when an item is modified.
		/// </summary>
		public virtual event ItemModifiedEventHandler ItemModified;

		/// <summary>
		/// Parsed with the invariant culture so "1/2/2000" reads month first on every machine, then
		/// converted from local time to UTC, so the stored value shifts by the machine's offset.
		/// </summary>
		public static DateTime DefaultActiveDate = DateTime.Parse("1/2/2000", CultureInfo.InvariantCulture).ToUniversalTime();
		
		#region Constructors and Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		public WinControlBase()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="controlServices"></param>
		public WinControlBase(ControlServices controlServices) : this()
		{
			// Goes through the property setter so the ItemUpdated subscription and the one-time
			// InitializeWinControl call happen at construction.
			ControlServices = controlServices;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Detaches OnItemUpdated from the ControlServices event so the shared services
				// object stops holding a reference to this disposed control.
				UnsubscribeToControlServicesEvents();

				// The base Components returns null, so nothing is disposed here unless a subclass
				// overrides Components.
				if( Components != null )
				{
					Components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Accessory functions

		/// <summary>
		/// The type of repository item the control is designed to load and operate on.
		/// </summary>
		public virtual Type DefinitionItemType
		{
			get
			{
				// Null by default; assigning a non-null DefinitionItem or DefinitionItems throws
				// until a subclass overrides this.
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
				// Null by default; assigning a non-null DefinitionItemBuilder throws until a
				// subclass overrides this.
				return null;
			}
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
		/// Throws the ItemModified event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void FireEventItemModified(object sender, ItemModifiedEventArgs e)
		{
			// The null check skips raising the event when no handler is attached.
			if(ItemModified != null)
			{
				ItemModified(sender, e);
			}
		}


		/// <summary>
		/// Unsubscribes the control from all control services events.
		/// </summary>
		protected virtual void UnsubscribeToControlServicesEvents()
		{
			// The handler field is cleared even when there is no services object, so a later
			// subscribe always starts from a fresh delegate.
			if(controlServicesVar != null && itemUpdatedEventHandler != null)
			{
				controlServicesVar.ItemUpdated -= itemUpdatedEventHandler;
			}
			itemUpdatedEventHandler = null;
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
		/// to the WinControl. This method must execute just before exit.
		/// </summary>
		protected virtual void InitializeWinControl()
		{
			// Overrides must call this base last; the flag it sets keeps the ControlServices
			// setter from initializing the control a second time.
			initialized = true;
		}



		#endregion	//#region Accessory functions

		#region Interface IWinControl

		/// <summary>
		/// Not used.
		/// </summary>
		public virtual string FocusPath
		{
			get
			{
				return null;
			}
			set
			{
				;
			}
		}

		/// <summary>
		/// Gets or sets the ControlServices object for this control instance.
		/// When the ControlServices object is being assigned to this control instance, 
		/// this method calls InitializeWinControl.
		/// After the ControlServices object has been associated, 
		/// this method continues to maintain a reference to this control for event handling.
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
				// Assigning the same instance again is a no-op, so the handler is never attached
				// twice to one services object.
				if(value != controlServicesVar)
				{
					// Unsubscribe before replacing the reference, because removing the handler
					// needs the old services object.
					UnsubscribeToControlServicesEvents();
					controlServicesVar = value;
					if(controlServicesVar != null)
					{
						itemUpdatedEventHandler = new ItemUpdatedEventHandler(OnItemUpdated);
						controlServicesVar.ItemUpdated += itemUpdatedEventHandler;
						// Unlike the form version, initialization runs at most once per control,
						// even if ControlServices is later swapped for another instance.
						if(!initialized)
						{
							InitializeWinControl();
						}
					}
				}
			}
		}

		/// <summary>
		/// Not used.
		/// </summary>
		public virtual void LoadData()
		{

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
						// IsInstanceOfType also accepts subclasses and implementers of
						// DefinitionItemType.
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
						// Only the first element is type-checked, and an empty list is
						// stored as is.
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
				// The flag is cleared before the type check, so a rejected builder still resets
				// Modified even though the old builder stays loaded.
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
		/// Determines whether the form in read only mode.
		/// </summary>
		public virtual bool ReadOnly
		{
			get
			{
				return readOnlyVar;
			}
			set
			{
				readOnlyVar = value;
			}
		}

		/// <summary>
		/// Specifies whether the item has been modified.
		/// </summary>
		public virtual bool Modified
		{
			get
			{
				return modifiedVar;
			}
			set
			{
				// Only a change to true raises ItemModified, passing the current builder; clearing
				// the flag is silent.
				if(value)
				{
					modifiedVar = value;
					FireEventItemModified(this, new ItemModifiedEventArgs(DefinitionItemBuilder, false));
				}
				else
				{
					modifiedVar = value;
				}
			}
		}
		
		/// <summary>
		/// Event handler used to perform any pre-validation required by the form.
		/// </summary>
		public virtual Exception[] OnPreValidateBuilder()
		{
			Exception[] exceptionList = null;
			ArrayList allExceptions = new ArrayList();
			// Only direct children that implement IWinControl are polled; deeper nesting depends
			// on each child forwarding the call itself.
			foreach(Control winControl in Controls)
			{
				if(winControl is IWinControl)
				{
					exceptionList = ((IWinControl)winControl).OnPreValidateBuilder();
					if(exceptionList != null)
					{
						if(exceptionList.Length > 0)
						{
							allExceptions.AddRange(exceptionList);
						}
					}
				}
			}

			// If no child reports errors, the method returns null or the last child's result (null
			// or empty), never a new empty array.
			if(allExceptions.Count > 0)
			{
				exceptionList = new Exception[allExceptions.Count];
				allExceptions.CopyTo(exceptionList);
			}
			return exceptionList;
		}

		/// <summary>
		/// Event handler used save the contents of the control.
		/// </summary>
		public virtual bool OnBeforeSave()
		{
			bool saveSucceeded = true;
			// Children run in Controls order, and the first child that returns false stops the
			// loop, so later children are skipped.
			foreach(Control winControl in Controls)
			{
				if(winControl is IWinControl)
				{
					// Each result overwrites saveSucceeded, which is safe only because a false
					// result ends the loop at once.
					saveSucceeded = ((IWinControl)winControl).OnBeforeSave();
				}
				if(!saveSucceeded)
				{
					break;
				}
			}

			return saveSucceeded;
		}

		/// <summary>
		/// Event handler used to perform save operations after the core controls
		/// in the form have performed their operations.
		/// </summary>
		public virtual void OnAfterSave()
		{
			foreach(Control winControl in Controls)
			{
				if(winControl is IWinControl)
				{
					((IWinControl)winControl).OnAfterSave();
				}
			}
		}

		/// <summary>
		/// Handler invoked when another control in the application is modified.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public virtual void OnItemModified(object sender, ItemModifiedEventArgs e)
		{
			// The sender is skipped so a child is not notified of its own modification.
			foreach(Control theControl in Controls)
			{
				if(theControl is IWinControl && theControl != sender)
				{
					((IWinControl)theControl).OnItemModified(sender, e);
				}
			}
		}

		/// <summary>
		/// The control determines which begin time to return based on the situation.
		/// </summary>
		public virtual DateTime TimeBegin
		{
			// The fallback order is: builder TimeBegin, then ControlServices.ActiveDate, then item
			// TimeBegin, then DefaultActiveDate. Without ControlServices the default is always
			// used.
			get
			{
				//initialize active date to default value.
				DateTime activeDate = DefaultActiveDate;

				if(ControlServices != null)
				{
					if(DefinitionItemBuilder != null)
					{
						//If a builder currently exists for the control, 
						//then use the ActiveDate.
						if (DefinitionItemBuilder is ITimespanElementBuilder)
						{

							activeDate = ((ITimespanElementBuilder)DefinitionItemBuilder).TimeBegin;
						}
						//ControlServices.ActiveDate used for non temporal repository items.
						else
						{
							activeDate = ControlServices.ActiveDate;
                        }
					}
					//If a definition item currently exists for the control, then use the ItemActualBegin.
					else if(DefinitionItem != null && DefinitionItem is ITimespanElement)
					{
						activeDate = ((ITimespanElement)DefinitionItem).TimeBegin;
					}
				}
				return activeDate;
			}
		}
		#endregion
		}
}
