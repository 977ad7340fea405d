using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public partial class ControlServices : Component, IRepositoryProvider
	{
		#region IRepositoryProvider Members

		/// <summary>
		/// Resolves the controller that stores items of anyType. Returns null for a null type, when
		/// no workspace is set, or when nothing matches; only found controllers are cached, so a
		/// miss is searched again on the next call.
		/// </summary>
		public IRepositoryController GetController(Type anyType)
		{
			IRepositoryController controller = null;

			if (anyType != null)
			{
                // Try to find a cached controller.
                controller = (IRepositoryController)typeToControllerMap[anyType];

                IWorkspace workspace = Workspace;
				if (controller == null && workspace != null)
				{
					// Have workspace find us the controller for the specified type.
					controller = (IRepositoryController)workspace.Find(anyType);

					if (controller == null)
					{
						// If there was no known controller for the type, then we have to get serious
						// and start searching for a repository/repository item that is compatible.
						System.Collections.ICollection allControllers = workspace.ComponentNameList.Values;

						// The first compatible controller in the workspace's enumeration order
						// wins, so if two controllers can process the same type, which one is used
						// depends on that order.
						foreach (IRepositoryController controllerInWorkspace in allControllers)
						{
							Type controllerType = GetControllerType(controllerInWorkspace);
                            //If anyType inherits the controller ref type, OK, use this controller
                            if (anyType.IsAssignableFrom(controllerType) || controllerInWorkspace.CanProcess(typeof(ITypeQualifiedIdentifier), anyType))
							{
								controller = controllerInWorkspace;
								break;
							}
							else
							{
								IRepository repositoryForController = null;
								
								// For a RepositoryControllerBase a fresh empty repository is built
								// only to inspect its type and collections; other controllers are
								// asked for their live repository.
								if (controllerInWorkspace is RepositoryControllerBase)
								{
									repositoryForController = ((RepositoryControllerBase)controllerInWorkspace).CreateEmptyRepository();
								}
								else
								{
									repositoryForController = GetRepository(controllerInWorkspace);
								}


								if (repositoryForController != null)
								{
									// Checks the repository as a whole first, then each collection
									// by its own type, its ItemType or CanProcess.
									if (anyType.IsAssignableFrom(repositoryForController.GetType()) || repositoryForController.CanProcess(typeof(ITypeQualifiedIdentifier), anyType))
									{
										controller = controllerInWorkspace;
                                        
									}
									else
									{
										foreach (IRepositoryItemCollection collection in repositoryForController.Collections)
										{
											if (anyType.IsAssignableFrom(collection.GetType()) || collection.ItemType == anyType || collection.CanProcess(typeof(ITypeQualifiedIdentifier), anyType))
											{
												controller = controllerInWorkspace;
                                                break;
											}
										}
									}

									// Leaves the outer loop once the repository or one of its
									// collections matched.
									if (controller != null)
									{
										break;
									}
								}

							}//end else: controller check
                          
								
						}//end foreach: controller in workspace
					}//end no controller found

                    //Save in cache when a controller was found.
					if (controller != null)
					{
                        // Add throws on a duplicate key. This is reached only after the cache
                        // lookup returned null for anyType, so the key is absent unless the map
                        // holds anyType with a null value.
                        typeToControllerMap.Add(anyType, controller);                   
					}
				}//end no cached controller found
			}//end type specified
			
			return controller;
		}

        public IRepositoryController GetController(string typeNameAsString)
        {
            // Looks the name up only in the assembly that holds this class, so a type defined
            // elsewhere gives null even if its name is correct.
            Type anyType = Assembly.GetExecutingAssembly().GetType(typeNameAsString);
            if (anyType != null)
            {
                return GetController(anyType);
            }
            return null;
        }


		/// <summary>
		/// A ControllerShell is replaced by the controller it refers to; any other controller is
		/// returned unchanged. A null controller throws.
		/// </summary>
		public IRepositoryController GetRealController(IRepositoryController controller)
		{
			if (controller != null)
			{
				if (controller is ControllerShell)
				{
					controller = ((ControllerShell)controller).ReferenceController;
				}
				return controller;
			}
			else
			{
				throw new ArgumentNullException("controller");
			}
		}


		private Type GetControllerType(IRepositoryController controller)
		{
			if (controller != null)
			{
				if (controller is ControllerShell)
				{
					return ((ControllerShell)controller).ReferenceController.GetType();
				}
				else
				{
					return controller.GetType();
				}
			}
			else
			{
				throw new ArgumentNullException("controller");
			}
		}


		///<summary>
		/// Indicates if the specified type is a known and permitted item within this workspace.
		///</summary>
		///<param name="itemType">the type of item to check.</param>
		///<returns></returns>
		public bool IsSupportedComponent(Type itemType)
		{
			// Every type is supported except attribute definitions, alias definitions and
			// commodity types, including their subtypes.
			bool result = true;
			if (typeof(IAttributeDefinition).IsAssignableFrom(itemType))
			{
				result = false;
			}
			if (typeof(Belnelia.BELRELIO.Alias.IAliasDefinition).IsAssignableFrom(itemType))
			{
				result = false;
			}
			if (typeof(Pricing.ICommodityType).IsAssignableFrom(itemType))
			{
				result = false;
			}

			return result;
		}



		#endregion
		
		/// <summary>
		/// Get all the categories in which objects of the specified type
		/// can reside.
		/// </summary>
		/// <param name="theType">the type of the object.</param>
		/// <returns>an array of the categories.</returns>
		public ICategory[] GetCategories(Type theType)
		{
			ICategory[] categories = null;

			if (theType != null)
			{
				// Only version and user definitions, item collections and items are accepted; any
				// other type throws ArgumentException. The result is null when no controller is
				// found for the type.
				if (theType == typeof(IVersionDefinition) || theType == typeof(IUserDefinition)
					|| typeof(IRepositoryItemCollection).IsAssignableFrom(theType) 
					|| typeof(IRepositoryItem).IsAssignableFrom(theType))
				{
					IRepositoryController controller = GetController(theType);
					if (controller != null)
					{
						categories = GetCategories(controller, theType);
					}
				}
				else
				{
					throw new ArgumentException(string.Format("This method was passed an unsupported type of '{0}'. Valid type are IRepositoryItemCollection or IRepositoryItem.", theType.FullName), "theType");
				}
			}
			else
			{
				throw new ArgumentNullException("theType");
			}

			return categories;
		}



		/// <summary>
		/// Get all the categories in which objects of the specified type
		/// can reside for the given repository controller.
		/// </summary>
		/// <param name="controller">the controller that should be queried.</param>
		/// <param name="theType">the type of the object.</param>
		/// <returns>an array of the categories.</returns>
		public ICategory[] GetCategories(IRepositoryController controller, Type theType)
		{
			ICategory[] categories = null;
			
			if (controller != null)
			{
				if (theType == typeof(IVersionDefinition) || theType == typeof(IUserDefinition)
					|| typeof(IRepositoryItemCollection).IsAssignableFrom(theType) 
					|| typeof(IRepositoryItem).IsAssignableFrom(theType))
				{
					IRepository repo = GetRepository(controller);
					if (repo != null)
					{
						categories = GetCategories(repo, theType);
					}
					else
					{
						throw new ApplicationException("Could not find repository for controller type '" + controller.GetType().FullName + "'.");
					}
				}
				else
				{
					throw new ArgumentException(string.Format("This method was passed an unsupported type of '{0}'. Valid type are IRepositoryItemCollection or IRepositoryItem.", theType.FullName), "theType");
				}
			}
			else
			{
				throw new ArgumentNullException("controller");
			}
			
			return categories;
		}


		public ICategory[] GetCategories(IRepository repo, Type theType)
		{
			ICategory[] categories = null;

			if (repo != null)
			{
				if (theType == typeof(IVersionDefinition) || theType == typeof(IUserDefinition)
					|| typeof(IRepositoryItemCollection).IsAssignableFrom(theType) 
					|| typeof(IRepositoryItem).IsAssignableFrom(theType))
				{
					// For a collection type the categories are looked up for the items it holds,
					// not for the collection type itself.
					Type itemType = theType;
					
					if (typeof(IRepositoryItemCollection).IsAssignableFrom(theType))
					{
						IRepositoryItemCollection foundCollection = GetCollection(repo, theType);
						if (foundCollection != null)
						{
							itemType = foundCollection.ItemType;
						}
						else
						{
							throw new ApplicationException("Could not find collection for type '" + theType.FullName + "'.");
						}
					}
					
					ArrayList arrayList = new ArrayList();
					repo.GetCategories(arrayList, itemType);
					// An empty category list gives null, not an empty array, so callers must check
					// for null.
					if (arrayList.Count > 0)
					{
						categories = new ICategory[arrayList.Count];
						arrayList.CopyTo(categories);
					}
				}
				else
				{ 
					throw new ArgumentException(string.Format("This method was passed an unsupported type of '{0}'. Valid type are IRepositoryItemCollection or IRepositoryItem.", theType.FullName), "theType");
				}
			}
			else
			{
				throw new ArgumentNullException("repo");
			}
			return categories;
		}


		///<summary>
		/// Black-box a bunch of code so we can get rid of a select few unwanted subcategories.
		///</summary>
		///<param name="categoryHierarchy"></param>
		///<param name="rootCategory"></param>
		///<returns></returns>
		public ICategory[] GetCategoryArray(ICategoryHierarchy categoryHierarchy, ICategory rootCategory)
		{
			ArrayList arrayList = new ArrayList();
			ICategory[] categories = categoryHierarchy.GetSubcategories(rootCategory);
			ICategory attributedCategory = AttributeRepository.AttributedItemCategory;
			// The attributed-item category is flattened: its direct subcategories take its place
			// in the result and the category itself is left out. Other categories are kept as they
			// are.
			foreach (ICategory item in categories)
			{
				if (item == attributedCategory)
				{
					arrayList.AddRange(categoryHierarchy.GetSubcategories(item));
				}
				else
				{
					arrayList.Add(item);
				}
			}
			return (ICategory[])arrayList.ToArray(typeof(ICategory));
		}


		///<summary>
		/// Get the Category hierarchy for a given root category.
		///</summary>
		///<param name="rootCategory"></param>
		///<returns></returns>
		public ICategoryHierarchy GetCategoryHierarchy(ICategory rootCategory)
		{
			ICategoryHierarchy result = null;
			// Categories are always read from the class repository, whatever type rootCategory
			// belongs to. The result is null when that repository is not found.
			IClassRepository repo = (IClassRepository)GetRepository(typeof(IClassDefinition));
			if (repo != null)
			{
				result = repo.GetCategories(rootCategory.CategorizedType);
			}
			return result;
		}

		public IRepositoryItemBuilder GetBuilderforCopy(IRepositoryItemCollection collection, IRepositoryItem item)
		{
			if(item == null)
			{
				return null;
			}
			IRepositoryItemBuilder copyBuilder;
			// The copy is dated at ActiveDate. CreateIdentity gives the copy its own identity, so
			// it is added as a new item and not as a second version of the original.
			copyBuilder = collection.CopyNewAt(item, ActiveDate);
			if(copyBuilder == null)
			{
				return null;
			}
			copyBuilder.CreateIdentity();
			// For example, an item named "Pump" gives a copy named "Copy of Pump".
			copyBuilder.Name = "Copy of " + item.Name;
			return copyBuilder;
		}

		/// <summary>
		/// Validate an item builder. If the builder is not valid then a view will be displayed
		/// to the user.
		/// </summary>
		/// <param name="builder">the item builder representing the item that should be validated.</param>
		/// <returns></returns>
		public Exception[] ValidateItem(IRepositoryItemBuilder builder, IWin32Window parentWindow, WinControlBase control, string errorMessage)
        {
			Exception[] errors=null;
			try
			{
				// The control's own pre-validation runs first; the collection validation runs only
				// when it reports no errors.
				if(control != null)
				{
					errors = control.OnPreValidateBuilder();
				}
				if(errors == null || errors.Length == 0)
				{
					errors = ValidateItem(builder);
				}
			}
			catch(Exception exception)
			{
				errors = new Exception[1];
				errors[0] = exception;
			}
			if(errors != null && errors.Length > 0)
			{
				// The error viewer is shown only in interactive mode; otherwise the errors are
				// returned unseen.
				if(UserInteractiveMode)
				{
					ValidationExceptionViewerForm validationExceptionViewerForm = new ValidationExceptionViewerForm(this, builder, errors);
					if((errorMessage != null) && (errorMessage.Length > 0))
					{
						validationExceptionViewerForm.Message = errorMessage;
						validationExceptionViewerForm.ShowMessage = true;
					}
					validationExceptionViewerForm.StartPosition = FormStartPosition.CenterParent;
					validationExceptionViewerForm.ShowDialog(parentWindow);
					// If the user removed the blocking dependencies in the viewer, the item counts
					// as valid and null is returned.
					if(validationExceptionViewerForm.dependencyRemoved)
					{
						errors = null;
					}
				}
			}
			return errors;
		}


		/// <summary>
		/// Validate an item builder. If the builder is not valid then a view will be displayed
		/// to the user.
		/// </summary>
		/// <param name="builder">the item builder representing the item that should be validated.</param>
		/// <returns></returns>
		public Exception[] ValidateItem(IRepositoryItemBuilder builder, IWin32Window parentWindow, WinControlBase control, string errorMessage, bool hideDeleteAllButton)
		{
			Exception[] errors = null;
			try
			{
				if (control != null)
				{
					errors = control.OnPreValidateBuilder();
				}
				if (errors == null || errors.Length == 0)
				{
					errors = ValidateItem(builder);
				}
			}
			catch (Exception exception)
			{
				errors = new Exception[1];
				errors[0] = exception;
			}
			if (errors != null && errors.Length > 0)
			{
				if (UserInteractiveMode)
				{
					ValidationExceptionViewerForm validationExceptionViewerForm = new ValidationExceptionViewerForm(this, builder, errors);
					if ((errorMessage != null) && (errorMessage.Length > 0))
					{
						validationExceptionViewerForm.Message = errorMessage;
						validationExceptionViewerForm.ShowMessage = true;
					}
					validationExceptionViewerForm.StartPosition = FormStartPosition.CenterParent;
					if (hideDeleteAllButton)
					{
						validationExceptionViewerForm.HideButtonDeleteAll();
					}

					validationExceptionViewerForm.ShowDialog(parentWindow);

					if (validationExceptionViewerForm.dependencyRemoved)
					{
						errors = null;
					}
				}
			}
			return errors;
		}




		///<summary>
		/// Validates a specified builder by converting it to a builder and testing against the
		/// target collection's IValidationEventListeners.
		///</summary>
		///<param name="itemBuilder">The builder you need to validate.</param>
		///<returns>list of validation exceptions.</returns>
		public ValidationException[] ValidateItem(IRepositoryItemBuilder itemBuilder)
		{
			ValidationException[] errors = null;
			
			if(itemBuilder != null)
			{
				// The collection is found from the builder's created type. If there is none, an
				// exception is thrown instead of returning an empty result.
				IRepositoryItemCollection collection = GetCollection(itemBuilder.CreatedType);
				if(collection !=  null)
				{
					IRepositoryItem tempItem = (IRepositoryItem)itemBuilder.Create();
					
					// The builder is turned into a temporary item only so it can be validated; the
					// item is never added to the collection.
					errors = collection.Validate(tempItem, 50);
				}
				else
				{
					throw new ApplicationException(string.Format("Could not find collection for item '{0}' of type '{1}'.", itemBuilder.Name, itemBuilder.CreatedType.Name));
				}
			}
			else
			{
				throw new ArgumentNullException("itemBuilder");
			}
			
			return errors;
		}

        ///<summary>
        /// Validates a specified builder by converting it to a builder and testing against the
        /// target collection's IValidationEventListeners.
        ///</summary>
        ///<param name="itemBuilder">The builder you need to validate.</param>
        ///<returns>list of validation exceptions.</returns>
        public ValidationException[] ValidateItem(IRepositoryItemCollection collection, IRepositoryItemBuilder itemBuilder)
        {
            ValidationException[] validationErrors = null;
            var customExceptionList = new ArrayList();
            // The listener adds raised errors to customExceptionList, which is why the list is
            // checked after the loop.
            IValidationEventListener cstmsg = new XmlValidationEventListener(null, customExceptionList, 5, false);

            var classedItemBuilder = itemBuilder as IClassedItemBuilder;
            if (classedItemBuilder is IClassedItemBuilder)
            {
                foreach (IClassValueBuilder classValueBuilder in classedItemBuilder.ClassValues)
                {
                    foreach (object attributeValueBuilder in classValueBuilder.ClassAttributeValues)
                    {
                        if (attributeValueBuilder.GetType().IsAssignableFrom(typeof(ClassAttributeValueArrayBuilder)) || attributeValueBuilder.GetType().IsAssignableFrom(typeof(IClassAttributeValueBuilder)))
                        {
                            var attributeValueBuilderTemp = attributeValueBuilder as IClassAttributeValueBuilder;

                            // A temporary item is created only to get an identifier for reporting
                            // errors on this attribute.
                            if (attributeValueBuilderTemp.ClassAttributeDefinition.IsArray) // Array Type
                            {
                                var tempItem = (IRepositoryItem)itemBuilder.Create();
                                IIdentifier identifier = tempItem.CreateIdentifier();
                                try
                                {
                                    var attributeArrayValue = (IClassAttributeValueArrayBuilder)attributeValueBuilderTemp;
                                    foreach (var arrayValue in (object[])attributeArrayValue.ValueArray)
                                    {
                                        if (arrayValue == null || string.IsNullOrWhiteSpace(arrayValue.ToString()))
                                        {
                                            var tmpexe1 = new ValidationException(identifier, "Empty array element", "Class " + attributeValueBuilderTemp.ClassDefinition.Name + " attribute-" + attributeValueBuilderTemp.ClassAttributeDefinition.Name +" collection element value cannot be empty");
                                            cstmsg.RaiseEvent(tmpexe1, itemBuilder);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    var validationError = new ValidationException(identifier, "Exception caught while Validating", ex.Message);
                                    customExceptionList.Add(validationError);
                                }

                            }
                        }
                    }
                }
            }

            if (customExceptionList.Count > 0)
            {
                var customExceptions = new ValidationException[customExceptionList.Count];
                customExceptionList.CopyTo(customExceptions, 0);
                return customExceptions;
            }
            else
            {
                // The null checks come after the array checks, so a null builder only throws here;
                // a null collection throws only when the array checks found nothing.
                if (collection != null)
                {
                    if (itemBuilder != null)
                    {
                        var tempItem = (IRepositoryItem)itemBuilder.Create();
                        validationErrors = collection.Validate(tempItem, 50);
                    }
                    else
                    {
                        throw new ArgumentNullException("itemBuilder");
                    }
                }
                else
                {
                    throw new ArgumentNullException("collection");
                }
            }
            return validationErrors;
        }


        /// <summary>
		/// Editing point to add a new item into the repository.
		/// </summary>
		/// <param name="collection">the collection of this item.</param>
		/// <param name="newItemBuilder">the builder representing the new item.</param>
		/// <returns>the new item.</returns>
		public IRepositoryItem AddItem(IRepositoryItemCollection collection, IRepositoryItemBuilder newItemBuilder)
		{
			IRepositoryItem item = null;
			bool inProgress = false;
			// Takes the single commit slot under the lock. The repository work itself runs outside
			// the lock, and a second commit that arrives meanwhile fails instead of waiting.
			lock(this)
			{
				if(state == ControlServicesState.Ready)
				{
					state = ControlServicesState.CommitInProgress;
					inProgress = true;
				}
			}

			if(inProgress)
			{
				try
				{
					if(collection != null)
					{
						if(newItemBuilder != null)
						{
							// The repository is found from the collection's item type before the
							// item is built, so nothing is added when it is missing.
							IRepository repository = GetRepository(collection.ItemType);
							if(repository != null)
							{
								item = (IRepositoryItem)newItemBuilder.Create();

								((IGenericRepositoryItemCollection)collection).Add(item);

								// The item is added to the collection first and then the
								// repository is saved; ItemUpdated fires only after both succeed.
								UpdateRepository(repository);

								if (ItemUpdated != null)
								{
									FireItemUpdatedEvent(this, item, ItemUpdateOperation.Added);
								}
							}
							else
							{
								throw new InvalidOperationException(string.Format("Could not get repository for collection type '{0}'.", collection.GetType().FullName));
							}
							
						}
						else
						{
							throw new ArgumentNullException("newItemBuilder");
						}
					}
					else
					{
						throw new ArgumentNullException("collection");
					}
				}
				finally
				{
					// The state is always reset, even when validation or saving throws, so a
					// failed commit does not block later ones.
					lock(this)
					{
						state = ControlServicesState.Ready;						
					}
				}
			}
			else
			{
				// Reached only when another add or modify holds the commit slot.
				throw new ApplicationException(string.Format("Could not save item '{0}' to collection '{1}' because a conflicting operation was in progress simultaneously", newItemBuilder.Name, collection.Name));
			}

			return item;
		}

        /// <summary>
        /// Triggers the opening of a repository item form where a user may create a repository item.
		/// The indicated collectionType determines which collection the item is created in.  The
		/// type of object created can be set by using itemType to indicate the type.
        /// </summary>
        /// <param name="collectionType">specifies the form that must be opened.</param>
        /// <param name="useStandardView">indicates whether the hierarchy task pane should be opened.</param>
        public DialogResult AddRepositoryItem(Type collectionType, bool useStandardView, Type itemType, bool inhibitSave, bool showModal)
        {
			// With no ModifyItemEvent handler attached nothing opens and OK is returned, so
			// callers cannot tell that apart from the user confirming.
			DialogResult result = DialogResult.OK;
			if (ModifyItemEvent != null)
			{
				ModifyItemEventArgs e = new ModifyItemEventArgs(collectionType, useStandardView);
				e.ItemType = itemType;
				e.InhibitSave = inhibitSave;
				e.ShowModal = showModal;

				// The handler decides which form opens and sets DialogResult on the event
				// arguments, which are read back after the call.
				ModifyItemEvent(this, e);

				result = e.DialogResult;
			}

			return result;
		}


		/// <summary>
		/// Triggers the opening of a repository item form, where the user may create a repository item.
		/// The indicated collectionType determines which collection the item is created in.  The
		/// type of object created can be set by using itemType to indicate the type.
		/// </summary>
		/// <param name="collectionType">specifies the form that must be opened.</param>
		/// <param name="referenceObject">the object associated with the form.</param>
		/// <param name="useStandardView">indicates whether the hierarchy task pane should be opened.</param>
		public void AddRepositoryItem(Type collectionType, object referenceObject, bool useStandardView, Type itemType, bool inhibitSave, bool showModal)
		{
			if (ModifyItemEvent != null)
			{
				ModifyItemEventArgs e = new ModifyItemEventArgs(collectionType, referenceObject, useStandardView, itemType);
				e.InhibitSave = inhibitSave;
				e.ShowModal = showModal;

				ModifyItemEvent(this, e);
			}
		}



		/// <summary>
		/// Changes a repository item. 
		/// </summary>
		/// <param name="item">the item that should be loaded.</param>
		/// <param name="useStandardView">indicates whether the taskpane
		/// should be opened by default.</param>
		/// <returns></returns>
		public DialogResult ChangeRepositoryItem(IRepositoryItem item, bool useStandardView, bool inhibitSave, bool showModal)
		{
			DialogResult result = DialogResult.OK;
			if (ModifyItemEvent != null)
			{
				// Both flags passed after useStandardView are false.
				ModifyItemEventArgs e = new ModifyItemEventArgs(item, useStandardView, false, false);
				e.InhibitSave = inhibitSave;
				e.ShowModal = showModal;
				
				ModifyItemEvent(this, e);

				result = e.DialogResult;
			}
			return result;
		}



		/// <summary>
		/// Changes a repository item. 
		/// </summary>
		/// <param name="item">the item that should be loaded.</param>
		/// <param name="useStandardView">indicates whether the taskpane
		/// should be opened by default.</param>
		/// <returns></returns>
		public DialogResult ChangeRepositoryItem(IRepositoryItem item, bool useStandardView, bool inhibitSave, bool showModal, string focusTab, string focusPath)
		{
			DialogResult result = DialogResult.OK;
			if (ModifyItemEvent != null)
			{
				ModifyItemEventArgs e = new ModifyItemEventArgs(item, useStandardView, false, false);
				e.InhibitSave = inhibitSave;
				e.ShowModal = showModal;
				e.FocusTab = focusTab;
				e.FocusPath = focusPath;

				ModifyItemEvent(this, e);

				result = e.DialogResult;
			}
			return result;
		}


		/// <summary>
		/// Allows a caller to start a flow that may eventually result in a modified item. The 
		/// old item gets replaced with a new item.
		/// </summary>
		/// <param name="builder">the builder where the changes are applied.</param>
		/// <param name="referenceObject">the object that caused the modification.</param>
		/// <param name="useStandardView">indicates if the state of the taskpane.</param>
		/// <returns>the dialog result which indicates if the user clicked "OK" or "Cancel".</returns>
		public DialogResult ChangeRepositoryItemBuilder(IRepositoryItemBuilder builder, object referenceObject, bool useStandardView, bool inhibitSave, bool showModal)
		{
			DialogResult result = DialogResult.OK;
			if (ModifyItemEvent != null)
			{
				// The changes are applied to the builder given here; the result tells whether the
				// user confirmed them.
				ModifyItemEventArgs e = new ModifyItemEventArgs(builder, useStandardView);
				e.ReferenceObject = referenceObject;
				e.InhibitSave = inhibitSave;
				e.ShowModal = showModal;

				ModifyItemEvent(this, e);

				result = e.DialogResult;
			}
			return result;
		}


		/// <summary>
        /// Editing point for the case when changes are made to existing item in the repository.
		/// This method is called when the event is invoked by the control that raised it.
		/// </summary>
		/// <param name="collection">the collection of item.</param>
		/// <param name="oldItem">the item that is to be modified.</param>
		/// <param name="newItemBuilder">the builder representing the new item.</param>
		/// <returns>the new item.</returns>
		public IRepositoryItem ModifyItem(IRepositoryItemCollection collection, IRepositoryItem oldItem, IRepositoryItemBuilder newItemBuilder)
        {
            IRepositoryItem item = null;
            bool inProgress = false;
            lock(this)
			{
				if(state == ControlServicesState.Ready)
				{
					state = ControlServicesState.CommitInProgress;
					inProgress = true;
				}
			}
			
			if(inProgress)
			{
				try
				{
					if(collection != null)
					{
						if(newItemBuilder != null)
						{
							IRepository repository = GetRepository(collection.ItemType);
							if(repository != null)
							{
								item = (IRepositoryItem)newItemBuilder.Create();
							
								// Replaces oldItem in place and then saves the repository.
								((IGenericRepositoryItemCollection)collection).Replace(oldItem, item);
							
								UpdateRepository(repository);

                                //For dynamic data source definitions, we're also going to clear live value caches.
                                if (item is IDynamicDataSourceDefinition)
                                {
                                    // Changing a dynamic data source can make every cached live
                                    // value stale, so all caches are cleared and not just this
                                    // item's.
                                    ClearLiveValueCaches();
                                }

                                //Also remove the live value reader of the item itself.
                                RemoveLiveValueReader(item);
							
								if (ItemUpdated != null)
								{
									FireItemUpdatedEvent(this, item, ItemUpdateOperation.Modified);
								}
							}
							else
							{
								throw new InvalidOperationException(string.Format("Could not get repository for collection type '{0}'.", collection.GetType().FullName));
							}
						}
						else
						{
							throw new ArgumentNullException("newItemBuilder");
						}
					}
					else
					{
						throw new ArgumentNullException("collection");
					}
				}
				finally
				{
					lock(this)
					{
						state = ControlServicesState.Ready;						
					}
				}
			}
			else
			{
				throw new ApplicationException(string.Format("Could not save item '{0}' to collection '{1}' because a conflicting operation was in progress simultaneously", newItemBuilder.Name, collection.Name));
			}

			return item;
		}

		/// <summary>
		/// Mean to overide audit information of given object base idntifiers of generated repository object.
		/// This is a temporary solution mean only for grids to override audit information.
		/// </summary>
		/// <param name="itemType">type of the item, like "PLANT","CHANNEL_GROUP" or "CUSTOMER"</param>
		/// <param name="idenList">Collection of array of integers of object identifiers.</param>
		/// <param name="auditElems">Collection of array of Auditable element.</param>
		public void MarkModifiedItems(Type itemType, List<int[]> idenList, List<object[]> auditElems)
		{
			// Any failure, including a repository that is not found, is shown to the user in a
			// message box and not rethrown.
			IRepository repo = null;
			
			try
			{
				repo = GetRepository(itemType);
				repo.MarkModifiedItems(repo, idenList, auditElems);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Invalid Mark-Modified Operation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}


		#region DependencyFinding

		public ValidationException[] FindDependentItems(IRepositoryItem item)
		{
			// Clears the member field list. Results are collected in a local list with the same
			// name.
			this.dependentItems.Clear();
			ValidationException[] errors = null;
			ArrayList dependentItems = new ArrayList();

			if (item != null)
			{
				try
				{
					// The local list was just created and is always empty, so this branch always
					// runs.
					if (dependentItems.Count <= 0)
					{
						// Static dependencies come first, then dynamic ones. A ValidationException
						// from either search is added as an error of its own, and anything found
						// before it is kept.
						dependentItems = FindStaticallyDependentItems(item);
						dependentItems.AddRange(FindDynamicallyDependentItems(item));
					}
				}
				catch (ValidationException ex)
				{
					dependentItems.Add(ex);
				}

				if (dependentItems.Count > 0)
				{
					errors = new ValidationException[dependentItems.Count];
					dependentItems.CopyTo(errors, 0);
					if (UserInteractiveMode)
					{
						ValidationExceptionViewerForm validationExceptionViewerForm 
							= new ValidationExceptionViewerForm(this, item, errors);
						validationExceptionViewerForm.Message = "This data definition has the following dependencies that need to be removed first.";
						validationExceptionViewerForm.DefinitionEditingEnabled = true;
						validationExceptionViewerForm.ShowMessage = true;
						validationExceptionViewerForm.StartPosition = FormStartPosition.CenterParent;
						// No owner window is passed here, unlike the validation viewers above.
						validationExceptionViewerForm.ShowDialog();
						// If the user removed every dependency the deletion may go ahead and null
						// is returned; otherwise the delete is marked as cancelled on the viewer's
						// ControlServices.
						if (validationExceptionViewerForm.dependencyRemoved)
						{
							dependentItems.Clear();
							errors = null;
						}
						else
						{
							validationExceptionViewerForm.ControlServices.deleteActionCancelled = true;
						}
					}
				}
			}
			return errors;
		}

		#endregion




    }
}
