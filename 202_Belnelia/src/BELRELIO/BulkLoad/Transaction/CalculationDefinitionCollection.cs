/*
 * Reads calculation-definition elements of a bulk-load file into an ICalculationDefinitionBuilder.
 * ProcessDefinitionAttributes sets the group, the type and the settings that the type requires.
 * ProcessDefinitionChildElement reads the referenced assemblies and namespaces and the
 * ParameterDefinitions block. In that block, parameters are collected in a SortedList keyed by
 * ParameterOrder, applied one by one according to their action, and then moved into consecutive
 * positions. IgnoreDifference keeps parameter IDs, Guids and indexes out of comparisons.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for CalculationDefinitionCollection.
	/// </summary>
	public class CalculationDefinitionCollection : ClassedItemCollection
	{
		public CalculationDefinitionCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{}

		/// <summary>
		/// Adds to the base rules: a difference whose FullPath starts with "Parameters" and ends
		/// with ".ID", ".Guid" or ".Index" is ignored. Those values change when parameters are
		/// recreated or repositioned.
		/// </summary>
		protected override bool IgnoreDifference(ICompareResults compareResults, IItemDifference itemDifference)
		{
			bool ignore = base.IgnoreDifference (compareResults, itemDifference);

			if(!ignore) 
			{
				if (itemDifference.FullPath.StartsWith("Parameters")) 
				{
					if (itemDifference.FullPath.EndsWith(".ID")) 
						ignore = true;
					else if (itemDifference.FullPath.EndsWith(".Guid")) 
						ignore = true;
					else if (itemDifference.FullPath.EndsWith(".Index")) 
						ignore = true;
				}
			}

			return ignore;
		}

		/// <summary>
		/// Shared converter that turns a ParameterDefinition Action attribute into a
		/// ParameterDefinitionActionType with invariant-culture parsing.
		/// </summary>
		public static TypeConverter parameterDefintionActionTypeConverter = TypeDescriptor.GetConverter (typeof(ParameterDefinitionActionType));

		/// <summary>
		/// Each required attribute that is missing or cannot be resolved throws a
		/// TransactionReaderException. CalculationGroup and CalculationType are checked first, then
		/// the type-specific attributes, then ReturnType. Optional attributes are applied last.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);
			
			string groupID = reader.GetAttribute("CalculationGroup");
			string calcType = reader.GetAttribute("CalculationType");
			//external specific
			string calcEngineID = reader.GetAttribute("CalculationEngine");
			string nodeID = reader.GetAttribute("EngineNodeIdentifier");
			//internal specifid
			string isCode = reader.GetAttribute("ComplexCSharp");
			string defCode = reader.GetAttribute("Code");
			//common
			string retDataType = reader.GetAttribute("ReturnType");
			string allowOverride = reader.GetAttribute("CanOverrideRetValBinding");
			string retval = reader.GetAttribute("RetValBinding");
			string execTimeout = reader.GetAttribute("ExecutionTimeout");

			ICalculationDefinitionBuilder calcBuilder = (ICalculationDefinitionBuilder)builder;

			//mandatory properties first...
			if (groupID != null)
			{
				// The group key must resolve to a positive ID; 0 is reported as a non-existent
				// ICalculationGroupDefinition.
				int calcGroupID = GetIDForKey(typeof(ICalculationGroupDefinition), groupID);
				if (calcGroupID > 0)
					calcBuilder.CalculationGroupID = calcGroupID;
				else
					throw TransactionReaderException.NonExistentReference(reader, "ICalculationGroupDefinition", groupID);
			}
			else
				throw TransactionReaderException.MissingRequiredAttribute (reader, "CalculationGroup");

			if (calcType != null)
			{
				// Only the first letter counts, in any case. "Code" or "c" gives Code and
				// "External" or "EXT" gives External, while "Script" throws as a missing
				// CalculationType.
				if (calcType.ToLower().StartsWith("c")) calcBuilder.CalculationType = CalculationTypes.Code;
				else if (calcType.ToLower().StartsWith("e")) calcBuilder.CalculationType = CalculationTypes.External;
				else
					throw TransactionReaderException.MissingRequiredAttribute (reader, "CalculationType");
			}
			else
				throw TransactionReaderException.MissingRequiredAttribute (reader, "CalculationType");

			//...then properties required depending on calculationType
			if (calcBuilder.CalculationType == CalculationTypes.External)
			{
				// External calculations need both an engine key that resolves to a positive ID and
				// an EngineNodeIdentifier.
				if (calcEngineID != null)
				{
					int calcEngID = GetIDForKey(typeof(ICalculationEngineDefinition), calcEngineID);
					if (calcEngID > 0)
						calcBuilder.CalculationEngineID = calcEngID;
					else
						throw TransactionReaderException.NonExistentReference(reader, "ICalculationEngineDefinition", calcEngineID);
				}
				else
					throw TransactionReaderException.MissingRequiredAttribute (reader, "CalculationEngine");

				if (nodeID != null)
				{
					calcBuilder.EngineNodeIdentifier = nodeID;
				}
				else
					throw TransactionReaderException.MissingRequiredAttribute (reader, "EngineNodeIdentifier");
			}
			else
			{
				// Code calculations need a Code attribute. ComplexCSharp is optional and leaves
				// the builder's flag unchanged when absent.
				if (defCode != null)
					calcBuilder.Code = defCode;
				else
					throw TransactionReaderException.MissingRequiredAttribute (reader, "Code");
			
				// Lower-casing lets XmlConvert accept "True" or "FALSE" as well as "true",
				// "false", "1" and "0".
				if(isCode != null)
					calcBuilder.ComplexCSharpCode = XmlConvert.ToBoolean(isCode.ToLower());
			}

			// Enum.Parse here is case-sensitive, so "Double" works but "double" throws an
			// ArgumentException.
			if (retDataType != null)
				calcBuilder.ReturnDataType = (TypeCode)Enum.Parse(typeof (TypeCode), retDataType);
			else		
				throw TransactionReaderException.MissingRequiredAttribute (reader, "ReturnType");

			//...finally optional properties
			if (allowOverride != null)
				calcBuilder.ReturnValue.CanOverride = XmlConvert.ToBoolean(allowOverride.ToLower());
			if (retval != null)
				calcBuilder.ReturnValue.DefaultValue = (string)retval;
			// The timeout must be an XML integer such as "30"; anything else makes XmlConvert
			// throw.
			if (execTimeout != null)
				calcBuilder.ExecutionTimeOut = XmlConvert.ToInt32(execTimeout);
		}

		/// <summary>
		/// Returns true for the three element names handled here. Any other child goes to the base
		/// class.
		/// </summary>
		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			ICalculationDefinitionBuilder calculationDefinitionBuilder = (ICalculationDefinitionBuilder)builder;
            if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "RefAssemblies")
            {
				string[] assemblies = ReadRefStringArray(reader, "RefAssembly", 
					"AssemblyName"); 
				
				calculationDefinitionBuilder.ReferencedAssemblies = assemblies;

				return true;
			}
            else if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "RefNamespaces")
            {
				string[] namespaces = ReadRefStringArray(reader, "RefNamespace", 
					"Namespace"); 

				calculationDefinitionBuilder.ReferencedNamespaces = namespaces;

				return true;
			}
            else if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ParameterDefinitions")
            {
				// An empty ParameterDefinitions tag is accepted and leaves the existing parameters
				// unchanged.
				if(!reader.IsEmptyElement) // could create and empty tag
				{
					ParameterDefinitionElement pde;
					// create a sorted dictionary of the ParameterDefinitions so we can add them to the CalculationDefinition in the correct order.
					SortedList sortedParameterDefinitions = new SortedList();

					// Reads until the end tag at the block's own depth. End tags of deeper
					// elements are skipped, and any element other than ParameterDefinition throws
					// UnrecognizedElement.
					int depth = reader.Depth;
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.EndElement)
						{
							if(depth < reader.Depth)
								continue;
							else
								break;
						}
						else if (reader.NodeType == XmlNodeType.Element)
						{
							if (IsSupportedNamespace (reader.NamespaceURI) && reader.LocalName == "ParameterDefinition")
							{
                                // Each parameter's action is Add unless the import runs in Merge
                                // mode with an Action attribute. Validate is turned into Add when
                                // the definition action is UserManual.
                                ParameterDefinitionActionType action = ParameterDefinitionActionType.Add;
                                if (contxt.ImportSynchMode == SynchMode.Merge)
                                {
                                    string _action = reader.GetAttribute("Action");
                                    if (_action != null)
                                    {
                                        action = (ParameterDefinitionActionType)CalculationDefinitionCollection.parameterDefintionActionTypeConverter.ConvertFromInvariantString(_action);
                                        // if validating and BulkLoad is in manual mode, just perform the normal action which is 'Add'
                                        if (action == ParameterDefinitionActionType.Validate && definitionContext.Action == DefinitionActionType.UserManual)
                                            action = ParameterDefinitionActionType.Add;
                                    }
                                }

								string name = reader.GetAttribute("Name");
								string description = reader.GetAttribute("Description");
								string parameterOrder = reader.GetAttribute("ParameterOrder");
								string dataType = reader.GetAttribute("DataType");
								string mode = reader.GetAttribute("Mode");
								string defaultValue = reader.GetAttribute("DefaultValue");
								string overrideable = reader.GetAttribute("CanOverride");
								string reflected = reader.GetAttribute("ReflectedProperty");
								string ddBinding = reader.GetAttribute("DynamicDataBindingMode");
								
								// Name, ParameterOrder, Mode and DataType are required.
								// Description, DefaultValue, ReflectedProperty,
								// DynamicDataBindingMode and CanOverride are optional.
								if (name != null)
								{
									if (parameterOrder != null)
									{
										int order = XmlConvert.ToInt32(parameterOrder);
										pde = new ParameterDefinitionElement(action, order, name);
										pde.Description = description;

										if (mode != null)
											pde.Mode = (ParameterModes)Enum.Parse(typeof(ParameterModes), mode);
										else
											throw TransactionReaderException.MissingRequiredAttribute (reader, "Mode");
										if (dataType != null)
											pde.DataType = (TypeCode)Enum.Parse(typeof (TypeCode), dataType);
										else		
											throw TransactionReaderException.MissingRequiredAttribute (reader, "DataType");
										
										pde.DefaultValue = defaultValue;

										if (reflected != null)
											pde.ReflectedProperty = XmlConvert.ToBoolean(reflected.ToLower());
										if (ddBinding != null)
											pde.DynamicDataBindingMode = (DynamicDataBindingModes)Enum.Parse(typeof(DynamicDataBindingModes), ddBinding);
										if (overrideable != null)
											pde.CanOverride = XmlConvert.ToBoolean(overrideable.ToLower());

										// The SortedList orders the parameters by ParameterOrder.
										// Two parameters with the same order make SortedList.Add
										// throw an ArgumentException.
										sortedParameterDefinitions.Add(pde.Order, pde);
									}
									else
										throw TransactionReaderException.MissingRequiredAttribute (reader, "ParameterOrder");
								}
								else
									throw TransactionReaderException.MissingRequiredAttribute (reader, "Name");
							}
							else
								throw TransactionReaderException.UnrecognizedElement(reader);						
						}
					}

					// Parameters are applied in ascending ParameterOrder.
					if(sortedParameterDefinitions.Count > 0)
					{
						IParameterDefinitionBuilder paramDefBuilder = null;
						foreach (ParameterDefinitionElement paramElem in sortedParameterDefinitions.Values)
						{
							// Add always creates a new parameter with a new identity, even if one
							// with that name already exists.
							if (paramElem.Action == ParameterDefinitionActionType.Add)
							{
								paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Add();
								paramDefBuilder.CreateIdentity();
								paramDefBuilder.Name = paramElem.Name;
							}
							else if (paramElem.Action == ParameterDefinitionActionType.AddOrModify || paramElem.Action == ParameterDefinitionActionType.Modify)
							{
								// Modify requires the parameter to exist and throws
								// InvalidOperationException otherwise. AddOrModify creates it when
								// it is missing.
								paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Find(paramElem.Name);
								if (paramDefBuilder == null)
								{
									if (paramElem.Action == ParameterDefinitionActionType.AddOrModify)
									{
										paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Add();
										paramDefBuilder.CreateIdentity();
										paramDefBuilder.Name = paramElem.Name;
									}
									else
										throw new InvalidOperationException (String.Format("Parameter Definition '{0}' not found", paramElem.Name));
								}
							}
							else if (paramElem.Action == ParameterDefinitionActionType.AddOrReplace || paramElem.Action == ParameterDefinitionActionType.Replace)
							{
								// Replace and AddOrReplace clear a found parameter's data before
								// the properties are set again. A missing one is created for
								// AddOrReplace and throws for Replace.
								paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Find(paramElem.Name);
								if (paramDefBuilder == null)
								{
									if (paramElem.Action == ParameterDefinitionActionType.AddOrReplace)
									{
										paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Add();
										paramDefBuilder.CreateIdentity();
										paramDefBuilder.Name = paramElem.Name;
									}
									else
										throw new InvalidOperationException (String.Format("Parameter Definition '{0}' not found", paramElem.Name));
								}
								else
									paramDefBuilder.ClearData();
							}
							else if (paramElem.Action == ParameterDefinitionActionType.Validate)
								paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Find(paramElem.Name);
							// Validate finds the named parameter and changes nothing; if that
							// parameter is missing it throws as a non-existent reference.
							if (paramElem.Action != ParameterDefinitionActionType.Delete)
							{
								// All properties are copied from the element, so a property left
								// out of a Modify element takes the element's default rather than
								// the old value.
								if (paramDefBuilder != null)
								{
									if (paramElem.Action == ParameterDefinitionActionType.Validate)
										continue;
									// all add/modify/replace/addOrModify/addOrReplace set these properties...
									paramDefBuilder.Description = paramElem.Description;
									paramDefBuilder.DataType = paramElem.DataType;
									paramDefBuilder.Mode = paramElem.Mode;
									paramDefBuilder.CanOverride = paramElem.CanOverride;
									paramDefBuilder.ReflectedProperty = paramElem.ReflectedProperty;
									paramDefBuilder.DefaultValue = paramElem.DefaultValue;
									paramDefBuilder.DynamicDataBindingMode = paramElem.DynamicDataBindingMode;
								}
								else
									throw TransactionReaderException.NonExistentReference(reader, "ParameterDefinition", paramElem.Name);
							}
							else
							{
								// Delete removes the named parameter by ID and silently ignores a
								// name that is not found.
								paramDefBuilder = calculationDefinitionBuilder.ParameterDefinitionsBuilder.Find(paramElem.Name);
								if (paramDefBuilder != null)
									calculationDefinitionBuilder.ParameterDefinitionsBuilder.RemoveParameterDefinition(paramDefBuilder.ID);
							}
						}
					
						// position them afterwards
						int index = 0;
						// Positions count only the non-Delete parameters, in ParameterOrder. For
						// orders 1 (Add A), 2 (Delete B) and 3 (Add C), A goes to index 0 and C to
						// index 1. Validate entries take positions too.
						foreach(ParameterDefinitionElement paramElem in sortedParameterDefinitions.Values)
						{
							if (paramElem.Action != ParameterDefinitionActionType.Delete) 
								PosititionParameterDefinition(calculationDefinitionBuilder, index++, paramElem);
						}
					}
				}
				return true;
			}

			// Other children, such as RefAssemblies or RefNamespaces outside a supported
			// namespace, fall through to the base handling.
			return base.ProcessDefinitionChildElement (builder, reader, definitionContext);
		}

		/// <summary>
		/// Code to rearrange Parameter Definitions used by  ProcessDefinitionChildElement()
		/// </summary>
		private void PosititionParameterDefinition(ICalculationDefinitionBuilder calcBuilder, int index, ParameterDefinitionElement pde)
		{
			// Looks the parameter up by name. It then calls MoveParameterDown when the parameter
			// sits before the target index and MoveParameterUp when it sits after, repeating until
			// its Index equals the target.
			IParameterDefinitionBuilder paramDefBuilder = calcBuilder.ParameterDefinitionsBuilder.Find(pde.Name);
			if (paramDefBuilder.Index != index)
			{
				if (paramDefBuilder.Index < index)
				{
					while (paramDefBuilder.Index != index)
						calcBuilder.ParameterDefinitionsBuilder.MoveParameterDown((int)paramDefBuilder.Index);
				}
				else
					while (paramDefBuilder.Index != index)
						calcBuilder.ParameterDefinitionsBuilder.MoveParameterUp((int)paramDefBuilder.Index);
			}
		}

		/// <summary>
		/// Reads the current element's children, each named itemName, and collects their
		/// attributeName values. Children without the attribute are skipped, and any other element
		/// throws. An empty element yields an empty array.
		/// </summary>
		private string[] ReadRefStringArray(XmlReader reader, string itemName, string attributeName)
		{
			ArrayList list = new ArrayList();
			
			if(!reader.IsEmptyElement)
			{
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if(depth < reader.Depth)
							continue;
						else
							break;
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						if (IsSupportedNamespace (reader.NamespaceURI) && reader.LocalName == itemName)
						{
							string asm = reader.GetAttribute(attributeName);
							if(asm != null)
								list.Add(asm);
						}
						else
							throw TransactionReaderException.UnrecognizedElement(reader);						
					}
				}
			}

			// The array keeps document order.
			return (string[])list.ToArray(typeof(string));
		}

	}
}
