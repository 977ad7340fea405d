/*
 * Maps repository metadata to icon indexes in an image list, assigns those indexes to tree nodes,
 * and supports class-attribute display, class validation, domain and locale lookups and a help
 * window. Every icon lookup ends in the string overload of GetImageIndex, which searches IconsList
 * by file name. The TypeCode and Type overloads keep their results in lazily created Hashtables.
 * Tree nodes treat an image index of zero or less as unset, so more specific sources are applied
 * first and later steps fill only the gaps. The help methods share the htmlHelpMan, helpSource and
 * helpError fields: initialization records any failure in helpError, and the open and close
 * methods check it before using the wrapper.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using BelneLia.HtmlHelp.StrongNameInvoke;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Security;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Services;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Portfolio;
using Calc = Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Generic;
using Locale = Belnelia.BELRELIO.Locale;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public partial class ControlServices : Component, IRepositoryProvider
	{
		#region Icon List Support
		/// <summary>
		/// Turns backslashes into dots and tries the .ico, .gif and .jpg extensions in that order,
		/// returning the first match. For example, "Tools\Gear" is looked up as "Tools.Gear.ico",
		/// then "Tools.Gear.gif", then "Tools.Gear.jpg". A null or empty name skips the search
		/// entirely.
		/// </summary>
		public int GetImageIndex(string imageName)
		{
			int indx = -1;
			if (!string.IsNullOrEmpty(imageName))
			{
				indx = IconsList.Find(imageName.Replace("\\", ".")+".ico");
				if(indx < 0)
				{
					indx = IconsList.Find(imageName.Replace("\\", ".") + ".gif");
				}
                if (indx < 0)
                {
                    indx = IconsList.Find(imageName.Replace("\\", ".") + ".jpg");
                }
            }
			// Any miss, including an empty name, is replaced by the NotFound.ico index, so callers
			// see a negative value only when that icon is also missing.
			if(indx == -1)
			{
				return IconsList.Find("NotFound.ico");
			}
			return indx;
		}

		/// <summary>
		/// Appends the extension exactly as given, so the caller must include the dot. It does no
		/// backslash conversion and no NotFound.ico fallback, and an empty name returns -1.
		/// </summary>
		public int GetImageIndex(string imageName, string extension)
		{
			int indx = -1;
			if(imageName.Length > 0)
			{
				indx = IconsList.Find(imageName + extension);
			}
			return indx;
		}

		/// <summary>
		/// Results are cached per TypeCode. Codes the switch doesn't handle, such as Object, Empty
		/// and DBNull, leave indx at -1, and that -1 is cached as well.
		/// </summary>
		public int GetImageIndex(TypeCode typeCode)
		{
			int indx = -1;
			if(typeCodeToIconMap == null)
			{
				typeCodeToIconMap = new System.Collections.Hashtable();
			}
			// The Hashtable indexer returns null for an absent key, so a boxed -1 from an earlier
			// miss still counts as a cache hit.
			object cachedImage = typeCodeToIconMap[typeCode];
			if(cachedImage != null)
			{
				indx = (int)cachedImage;
			}
			else
			{
				switch(typeCode)
				{
					case TypeCode.Boolean:
						indx = GetImageIndex("Boolean4");
						break;
					case TypeCode.Byte:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.Char:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.DateTime:
						indx = GetImageIndex("DateTime");
						break;
					case TypeCode.Decimal:
						indx = GetImageIndex("Double");
						break;
					case TypeCode.Double:
						indx = GetImageIndex("Double");
						break;
					case TypeCode.Int16:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.Int32:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.Int64:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.SByte:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.Single:
						indx = GetImageIndex("Double");
						break;
					case TypeCode.String:
						indx = GetImageIndex("String");
						break;
					case TypeCode.UInt16:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.UInt32:
						indx = GetImageIndex("Integer");
						break;
					case TypeCode.UInt64:
						indx = GetImageIndex("Integer");
						break;
				}
				// This is reached only after the lookup found no entry, so the key is not already
				// in the table.
				typeCodeToIconMap.Add(typeCode, indx);
			}
			return indx;
		}
		
		/// <summary>
		/// A null type is looked up as Object. Enums report their underlying integral TypeCode, so
		/// they get the Integer icon. The chain below runs only when the TypeCode gives nothing,
		/// and the first matching branch wins. That makes the order significant: a type
		/// implementing both IClassAttributeStatusIndicator and IClassValue gets the status icon.
		/// </summary>
		public int GetImageIndex(System.Type type)
		{
			int indx = -1;
			if(type == null)
			{
				type = typeof(System.Object);
			}
			if(typeToIconMap == null)
			{
				typeToIconMap = new System.Collections.Hashtable();
			}
			object cachedImage = typeToIconMap[type];
			if(cachedImage != null)
			{
				indx = (int)cachedImage;
			}
			else
			{
				// This is negative mainly for types whose TypeCode the switch leaves unmapped,
				// such as Object, because mapped codes go through the NotFound.ico fallback.
				indx = GetImageIndex(Type.GetTypeCode(type));
				if(indx < 0)
				{
					if(typeof(string).IsAssignableFrom(type))
					{
						indx = GetImageIndex ("String");
					}
					else if(typeof(int).IsAssignableFrom(type))
					{
						indx = GetImageIndex("Integer");
					}
					else if(typeof(double).IsAssignableFrom(type))
					{
						indx = GetImageIndex("Double");
					}
					else if(typeof(bool).IsAssignableFrom(type))
					{
						indx = GetImageIndex("Boolean4");
					}
					else if(typeof(System.DateTime).IsAssignableFrom(type))
					{
						indx = GetImageIndex("DateTime");
					}
					else if(typeof(IUriValue).IsAssignableFrom(type))
					{
						indx = GetImageIndex("URIValue");
					}
					else if(typeof(IDynamicDefinitionDouble).IsAssignableFrom(type))
					{
						indx = GetImageIndex("DynamicDouble");
					}
					else if(typeof(IDynamicDefinitionInteger).IsAssignableFrom(type))
					{
						indx = GetImageIndex("DynamicInteger");
					}
					else if(typeof(IDynamicDefinitionString).IsAssignableFrom(type))
					{
						indx = GetImageIndex("DynamicString");
					}
					else if(typeof(IClassAttributeStatusIndicator).IsAssignableFrom(type))
					{
						indx = GetImageIndex("StatusIndicator-Custom");
					}
					else if(typeof(IClassValue).IsAssignableFrom(type))
					{
						indx = GetImageIndex("Class");
					}
					else if(typeof(IClassDefinition).IsAssignableFrom(type))
					{
						indx = GetImageIndex("Class");
					}
					else
					{
						indx = GetImageIndex("ClassAttribute2");
					}
				}
				// Both hits and fallback icons are stored, so the assignability chain runs once
				// per Type.
				typeToIconMap.Add(type, indx);
			}
			return indx;
		}

		/// <summary>
		/// When the open image is wanted, the class's ImageOpenName is tried first. A named but
		/// missing open image still resolves to the NotFound.ico index, so the closed image is used
		/// only when the open name is empty or no icon at all was found. With no ImageName, or a
		/// null classDef, the generic ClassDefinition icon is used.
		/// </summary>
		public int GetImageIndex(IClassDefinition classDef, bool getOpenImage)
		{
			int indx = -1;
			if((getOpenImage) && (classDef != null) && (!String.IsNullOrEmpty(classDef.ImageOpenName)))
			{
				indx = this.GetImageIndex(classDef.ImageOpenName);
			}
			if((!getOpenImage) || (indx < 0))
			{
				if ((classDef != null) && (!String.IsNullOrEmpty(classDef.ImageName)))
				{
					indx = this.GetImageIndex(classDef.ImageName);
				}
				else
				{
					indx = this.GetImageIndex("ClassDefinition");
				}
			}
			return indx;
		}
		
		public int GetImageIndex(IClassAttributeDefinition attrib, bool getOpenImage)
		{
			int indx = -1;
			// Unlike the class-definition overload, this one dereferences attrib without a null
			// check, so callers must pass a definition.
			if((getOpenImage) && (!String.IsNullOrEmpty(attrib.ImageOpenName)))
			{
				indx = this.GetImageIndex(attrib.ImageOpenName);
			}
			if((!getOpenImage) || (indx < 0))
			{
				if (!String.IsNullOrEmpty(attrib.ImageName))
				{
					indx = this.GetImageIndex(attrib.ImageName);
				}
				else
				{
					// An attribute with no image name is shown by its value type, for example a
					// String-valued attribute gets the String icon, and ClassAttribute2 is the
					// last resort.
					indx = this.GetImageIndex(attrib.ValueType);
					if (indx < 0)
					{
						indx = this.GetImageIndex("ClassAttribute2");
					}
				}
			}
			return indx;
		}

		/// <summary>
		/// Follows the same open-then-closed order as the class-definition overload, but reads the
		/// names from the builder.
		/// </summary>
		public int GetImageIndex(IClassDefinitionBuilder classBuilder, bool getOpenImage)
		{
			int indx = -1;
			if((getOpenImage) && (!String.IsNullOrEmpty(classBuilder.ImageOpenName)))
			{
				indx = this.GetImageIndex(classBuilder.ImageOpenName);
			}
			if((!getOpenImage) || (indx < 0))
			{
				if (!String.IsNullOrEmpty(classBuilder.ImageName))
				{
					indx = this.GetImageIndex(classBuilder.ImageName);
				}
				else
				{
					indx = this.GetImageIndex("ClassDefinition");
				}
			}
			return indx;
		}
		
		/// <summary>
		/// Mirrors the attribute-definition overload for builders: image names first, then the
		/// value-type icon, then ClassAttribute2.
		/// </summary>
		public int GetImageIndex(IClassAttributeDefinitionBuilder attribBuilder, bool getOpenImage)
		{
			int indx = -1;
			if((getOpenImage) && (!String.IsNullOrEmpty(attribBuilder.ImageOpenName)))
			{
				indx = this.GetImageIndex(attribBuilder.ImageOpenName);
			}
			if((!getOpenImage) || (indx < 0))
			{
				if (!String.IsNullOrEmpty(attribBuilder.ImageName))
				{
					indx = this.GetImageIndex(attribBuilder.ImageName);
				}
				else
				{
					indx = this.GetImageIndex(attribBuilder.ValueType);
					if (indx < 0)
					{
						indx = this.GetImageIndex("ClassAttribute2");
					}
				}
			}
			return indx;
		}

		/// <summary>
		/// For class-value and class-value-array builders, the containing attribute definition's
		/// image takes precedence over the class definition's. Any other builder uses its own
		/// ClassAttributeDefinition. The open pass runs first, and the closed pass runs when the
		/// open image isn't wanted or wasn't found.
		/// </summary>
		public int GetImageIndex(IClassValueBuilderBase attribBuilder, bool getOpenImage)
		{
			int indx = -1;
			if(getOpenImage)
			{
				if(attribBuilder is IClassValueBuilder)
				{
					IClassValueBuilder classValueBuilder = (IClassValueBuilder)attribBuilder;
					if(classValueBuilder.ContainerClassAttributeDefinition != null && !String.IsNullOrEmpty(classValueBuilder.ContainerClassAttributeDefinition.ImageOpenName))
					{
						indx = this.GetImageIndex(classValueBuilder.ContainerClassAttributeDefinition.ImageOpenName);
					}
					else if(classValueBuilder.ClassDefinition != null && !String.IsNullOrEmpty(classValueBuilder.ClassDefinition.ImageOpenName))
					{
						indx = this.GetImageIndex(classValueBuilder.ClassDefinition.ImageOpenName);
					}
				}
				else if(attribBuilder is IClassValueArrayBuilder)
				{
					IClassValueArrayBuilder classValueArrayBuilder = (IClassValueArrayBuilder)attribBuilder;
					if(classValueArrayBuilder.ContainerClassAttributeDefinition != null && !String.IsNullOrEmpty(classValueArrayBuilder.ContainerClassAttributeDefinition.ImageOpenName))
					{
						indx = this.GetImageIndex(classValueArrayBuilder.ContainerClassAttributeDefinition.ImageOpenName);
					}
					else if(classValueArrayBuilder.ClassDefinition != null && !String.IsNullOrEmpty(classValueArrayBuilder.ClassDefinition.ImageOpenName))
					{
						indx = this.GetImageIndex(classValueArrayBuilder.ClassDefinition.ImageOpenName);
					}
				}
				else if(attribBuilder.ClassAttributeDefinition != null && !String.IsNullOrEmpty(attribBuilder.ClassAttributeDefinition.ImageOpenName))
				{
					indx = this.GetImageIndex(attribBuilder.ClassAttributeDefinition.ImageOpenName);
				}
			}
			if((!getOpenImage) || (indx < 0))
			{
				if(attribBuilder is IClassValueBuilder)
				{
					IClassValueBuilder classValueBuilder = (IClassValueBuilder)attribBuilder;
					if(classValueBuilder.ContainerClassAttributeDefinition != null && !String.IsNullOrEmpty(classValueBuilder.ContainerClassAttributeDefinition.ImageName))
					{
						indx = this.GetImageIndex(classValueBuilder.ContainerClassAttributeDefinition.ImageName);
					}
					else if(classValueBuilder.ClassDefinition != null && !String.IsNullOrEmpty(classValueBuilder.ClassDefinition.ImageName))
					{
						indx = this.GetImageIndex(classValueBuilder.ClassDefinition.ImageName);
					}
				}
				else if(attribBuilder is IClassValueArrayBuilder)
				{
					IClassValueArrayBuilder classValueArrayBuilder = (IClassValueArrayBuilder)attribBuilder;
					if(classValueArrayBuilder.ContainerClassAttributeDefinition != null && !String.IsNullOrEmpty(classValueArrayBuilder.ContainerClassAttributeDefinition.ImageName))
					{
						indx = this.GetImageIndex(classValueArrayBuilder.ContainerClassAttributeDefinition.ImageName);
					}
					else if(classValueArrayBuilder.ClassDefinition != null && !String.IsNullOrEmpty(classValueArrayBuilder.ClassDefinition.ImageName))
					{
						indx = this.GetImageIndex(classValueArrayBuilder.ClassDefinition.ImageName);
					}
				}
				else if(attribBuilder.ClassAttributeDefinition != null && !String.IsNullOrEmpty(attribBuilder.ClassAttributeDefinition.ImageName))
				{
					indx = this.GetImageIndex(attribBuilder.ClassAttributeDefinition.ImageName);
				}
				if (indx < 0)
				{
					// With no named image, arrays get the ArrayofClasses icon, other builders with
					// a definition get their value-type icon, and Class covers whatever remains.
					if((attribBuilder is IClassValueArrayBuilder) || (attribBuilder is IClassAttributeValueArrayBuilder))
					{
						indx = this.GetImageIndex("ArrayofClasses");
					}
					else if(attribBuilder.ClassAttributeDefinition != null)
					{
						indx = this.GetImageIndex(attribBuilder.ClassAttributeDefinition.ValueType);
					}
					if (indx < 0)
					{
						indx = this.GetImageIndex("Class");
					}
				}
			}
			return indx;
		}
		
		/// <summary>
		/// Output parameters get the S95EHUnit icon. Every other mode, including input, gets the
		/// Parameter icon.
		/// </summary>
		public int GetImageIndex(Calc.IParameterValueBuilder paramBuilder, bool getOpenImage)
		{
			int indx = -1;
			if(paramBuilder.Mode == Belnelia.BELRELIO.Calculation.ParameterModes.Output)
			{
				indx = this.GetImageIndex("S95EHUnit");
			}
			else
			{
				indx = this.GetImageIndex("Parameter");
			}
			return indx;
		}

		/// <summary>
		/// Fills only the slots still at zero or below. For example, a node with ImageIndex 3 and
		/// SelectedImageIndex 0 keeps 3 and receives the type icon only as its selected image.
		/// </summary>
		public void SetTreeNodeImageByType(TreeNode node, Type type)
		{
			if ((node.ImageIndex <= 0) || (node.SelectedImageIndex <= 0))
			{
				int indx = GetImageIndex(type);
				if (node.ImageIndex <= 0)
				{
					node.ImageIndex = indx;
				}
				if (node.SelectedImageIndex <= 0)
				{
					node.SelectedImageIndex = indx;
				}
			}
		}

		/// <summary>
		/// Same gap-filling rule as SetTreeNodeImageByType, keyed by TypeCode instead of Type.
		/// </summary>
		public void SetTreeNodeImageByTypeCode(TreeNode node, TypeCode typeCode)
		{
			if ((node.ImageIndex <= 0) || (node.SelectedImageIndex <= 0))
			{
				int indx = GetImageIndex(typeCode);
				if (node.ImageIndex <= 0)
				{
					node.ImageIndex = indx;
				}
				if (node.SelectedImageIndex <= 0)
				{
					node.SelectedImageIndex = indx;
				}
			}
		}

		public void SetClassAttributeNodeImage(TreeNode inNode, Type inValueType, IClassAttributeValue caValue)
		{
			// Resetting both indexes to 0 marks them as unset for the gap-filling steps below, so
			// icons left from an earlier call don't survive.
			inNode.ImageIndex = 0;
			inNode.SelectedImageIndex = 0;

			IClassAttributeDefinition cad = caValue == null ? null : caValue.ClassAttributeDefinition;
			if ((cad != null) && (!String.IsNullOrEmpty(cad.ImageName)))
			{
				inNode.ImageIndex = GetImageIndex(cad.ImageName);
			}
			if ((cad != null) && (!String.IsNullOrEmpty(cad.ImageOpenName)))
			{
				inNode.SelectedImageIndex = GetImageIndex(cad.ImageOpenName);
			}
			if ((inNode.ImageIndex <= 0) || (inNode.SelectedImageIndex <= 0))
			{
				// The test is made against the definition's runtime type, but the indicator is
				// then read from caValue. Range and State indicators get their own icons, and any
				// other indicator type gets the custom one.
				if ((cad != null) && (typeof(IClassAttributeStatusIndicatorValue).IsAssignableFrom(cad.GetType())))
				{
					int indx = 0;
					IClassAttributeStatusIndicatorValue statusIndicatorValue = caValue as IClassAttributeStatusIndicatorValue;
					if (statusIndicatorValue.ClassAttributeStatusIndicator != null)
					{
						if (statusIndicatorValue.ClassAttributeStatusIndicator.IndicatorType == ClassAttributeStatusIndicatorType.Range)
						{
							indx = GetImageIndex("StatusIndicator-Range");
						}
						else if (statusIndicatorValue.ClassAttributeStatusIndicator.IndicatorType == ClassAttributeStatusIndicatorType.State)
						{
							indx = GetImageIndex("StatusIndicator-State");
						}
						else
						{
							indx = GetImageIndex("StatusIndicator-Custom");
						}
						if (inNode.ImageIndex <= 0)
						{
							inNode.ImageIndex = indx;
						}
						if (inNode.SelectedImageIndex <= 0)
						{
							inNode.SelectedImageIndex = indx;
						}
					}
				}
			}
			// Whatever is still unset falls back to the value type's icon, which is never negative
			// unless the icon files are missing.
			if ((inNode.ImageIndex <= 0) || (inNode.SelectedImageIndex <= 0))
			{
				SetTreeNodeImageByType(inNode, inValueType);
			}
		}
		#endregion

		#region User and User Display Support
		/// <summary>
		/// Expects a value that is also an IClassAttributeMethod. For a property, it reads the
		/// current value, and any exception from the signature or the read replaces the whole text
		/// with the exception description. For a method, it shows only the signature.
		/// </summary>
		public static string AddClassAttributeMethod(IClassAttributeValue classAttributeValue)
		{
			string methodDisp = "";
			IClassAttributeMethod cam = (IClassAttributeMethod)classAttributeValue;
			if (cam.IsProperty)
			{
				try 
				{
					methodDisp = FormatMethodName("Property", classAttributeValue);
					object value = classAttributeValue.Value;
					// The value text is appended straight after the closing parenthesis of the
					// signature, with no separator.
					methodDisp += String.Format("Value: '{0}'", (value == null ? "{null}" : value));
				}
				catch (Exception ex) 
				{
					methodDisp = String.Format("Caught Exception Computing Property:  {0}", ex.ToString());
				}
			}
			else
			{
				methodDisp = FormatMethodName("Method", classAttributeValue);
			}
			return methodDisp;
		}

		/// <summary>
		/// Builds a signature-like line from the return data type, the attribute name and each
		/// parameter. For example, an Area method taking inputs 2 and 3 gives "Method--&gt; Double
		/// Area ( Double '2', Double '3' )". Null values print as {null}.
		/// </summary>
		public static string FormatMethodName(string type, IClassAttributeValue classAttributeValue)
		{
			string methodDisp = "";
			StringBuilder sb = new StringBuilder();
			object value = null;
			string delim = "";

			IClassAttributeMethod cam = (IClassAttributeMethod)classAttributeValue;
			sb.AppendFormat("{0}--> {1} {2} ( ", type, cam.ReturnValue.DataType, classAttributeValue.ClassAttributeDefinition.Name);
			foreach(Belnelia.BELRELIO.Calculation.IParameterValueBuilder paramValue in cam.ParameterValues)
			{
				// Parameters bound to a reflected property show that property's value instead of
				// the stored parameter value.
				if(paramValue.ReflectedProperty)
				{
					value = paramValue.ReflectedPropertyValue;
				}
				else
				{
					value = paramValue.ParameterValue;
				}
				// Any parameter whose mode is not Input gets "ref " placed right after its data
				// type text.
				sb.AppendFormat("{0}{1}{2} '{3}'", 
					delim, 
					paramValue.DataType,
					paramValue.ParameterDefinition.Mode == Belnelia.BELRELIO.Calculation.ParameterModes.Input ? "" : "ref ",
					value == null ? "{null}" : value);
				// The separator is empty only for the first parameter, so no leading comma
				// appears.
				delim=", ";
			}
			sb.AppendFormat(" )");
			methodDisp = sb.ToString();
			return methodDisp;
		}
		#endregion

		#region Misc
		/// <summary>
		/// Returns the RootClassDefinitionID of each applied class value that is not among the
		/// classes applicable to the builder. It returns null, not an empty list, when nothing is
		/// invalid or when there are no class values or no class-definition collection. If no
		/// applicable classes come back, every applied class counts as invalid.
		/// </summary>
		public ArrayList GetInvalidAppliedClassIds(IClassedItemBuilder classedBuilder)
		{
			ArrayList invalidIds = null;
			IClassValueCollectionBuilder classValues = classedBuilder.ClassValues;
			if((classValues != null) && (classValues.Count > 0))
			{
				IClassDefinitionCollection classDefCollection = (IClassDefinitionCollection)GetCollection(typeof(IClassDefinition));
				if(classDefCollection != null)
				{
					IClassDefinition[] appliedClasses = classDefCollection.GetApplicableClasses(classedBuilder);
					foreach(IClassValueBuilder classValue in classValues)
					{
						bool isApplicable = false;
						if(appliedClasses != null) {
							foreach(IClassDefinition applicableClass in appliedClasses)
							{
								if(classValue.RootClassDefinitionID == applicableClass.ID)
								{
									isApplicable = true;
									break;
								}
							}
						}
						if(!isApplicable)
						{
							if(invalidIds == null)
							{
								invalidIds = new ArrayList();
							}
							invalidIds.Add(classValue.RootClassDefinitionID);
						}
					}
				}
			}
			return invalidIds;
		}

		/// <summary>
		/// Starts from a result built with (true, false) and changes it only when invalid classes
		/// exist. The user then confirms deleting them, and Cancel marks the classes as not valid
		/// without deleting anything. typeWasChanged only chooses the wording of the warning.
		/// </summary>
		public ValidateAppliedClassesResult ValidateAppliedClasses(Form parentForm, IRepositoryItemBuilder builder, bool typeWasChanged)
		{
			ValidateAppliedClassesResult knt = new ValidateAppliedClassesResult(true, false);
			if((builder != null) && (builder is IClassedItemBuilder))
			{
				IClassedItemBuilder classedBuilder = (IClassedItemBuilder)builder;
				ArrayList invalidIds = GetInvalidAppliedClassIds(classedBuilder);
				if ((invalidIds != null) && (invalidIds.Count > 0))
				{
					string warningText = null;
					if (typeWasChanged)
					{
						warningText = "By changing the definition type there will be classes assigned to this definition"+'\n'+
							"that are no longer applicable.  If you select \"OK\", the non-applicable classes will be"+'\n'+
							"deleted from the definition and any defined values will be lost when you save the definition.";
					}
					else
					{
						warningText = "One or more classes that are assigned to this definition are no longer applicable."+'\n'+
							"If you select \"OK\", the non-applicable classes will be deleted from the definition"+'\n'+
							"and any defined values will be lost when you save the definition.";
					}
					// The second button, Cancel, is the default, so pressing Enter keeps the
					// classes.
					DialogResult dr = MessageBox.Show(parentForm, warningText, "Confirm Class Deletions", 
						MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
					knt.AppliedClasesAreValid = (dr == DialogResult.OK);
					if(knt.AppliedClasesAreValid)
					{
						IClassValueCollectionBuilder classValues = classedBuilder.ClassValues;
						if((classValues != null) && (classValues.Count > 0))
						{
							knt.ClassesWereDeleted = true;
							// Deletes the invalid classes by their root class-definition ID, the
							// same IDs GetInvalidAppliedClassIds collected.
							foreach(int invalidId in invalidIds)
							{
								classValues.Delete(invalidId);
							}
						}
					}
				}
			}
			return knt;
		}

		/// <summary>
		/// Collects, for every domain type, each matching repository item's version at ActiveDate,
		/// and skips items with no version at that date. It returns null when the alias repository
		/// is absent, the list is empty, or no version exists at that date.
		/// </summary>
		public IDomainNamespace[] GetDomainsFromTypes(IDomainNamespaceType[] domainTypeList)
		{
			IDomainNamespace[] domains = null;
			IAliasRepository aliasRepository = (IAliasRepository)GetRepository(typeof(IAliasRepository));
			if((aliasRepository != null) && (domainTypeList.Length > 0))
			{
				ArrayList todays = new ArrayList();
				foreach(IDomainNamespaceType dnt in domainTypeList)
				{
					IRepositoryItem[] dts = aliasRepository.FindMultiple(dnt);
					foreach(IRepositoryItem item in dts)
					{
						// Items returned by FindMultiple are cast to ITimespanElement, and the
						// element returned by At is later stored in an IDomainNamespace array, so
						// both casts must hold.
						ITimespanElement ds = ((ITimespanElement)item).At(ActiveDate);
						if(ds != null)
						{
							todays.Add(ds);
						}
					}
				}
				if(todays.Count > 0)
				{
					domains = new IDomainNamespace[todays.Count];
					todays.CopyTo(domains, 0);
				}
			}
			return domains;
		}
		
		/// <summary>
		/// Finds the alias definition containing the item at ActiveDate and returns its domain
		/// namespaces as they exist on that date. It returns null when nothing qualifies.
		/// </summary>
		public IDomainNamespace[] GetDomainsFromDefinition(IRepositoryItem odmItem)
		{
			IDomainNamespace[] domains = null;
			IAliasRepository aliasRepository = (IAliasRepository)GetRepository(typeof(IAliasRepository));
			if((aliasRepository != null) && (odmItem != null))
			{
				IAliasDefinition adef = null;
				IQuery aq = aliasRepository.AliasQueryFactory.CreateAliasContainingAtQuery("", ActiveDate, odmItem.CreateIdentifier());
				object objDef = aliasRepository.Find(aq);
				if((objDef != null) && (objDef is IAliasDefinition))
				{
					adef = (IAliasDefinition)objDef;
					// Only alias definitions with an ID of at least 100000 are expanded, and lower
					// IDs leave the result null.
					if(adef.ID >= 100000)
					{
						ArrayList todays = new ArrayList();
						int[] domainNamespaceIds = adef.DomainNamespaceIDs;
						if(domainNamespaceIds != null)
						{
							foreach(int dnId in domainNamespaceIds)
							{
								// Namespace IDs that no longer resolve, or have no version at
								// ActiveDate, are skipped rather than failing the lookup.
								IDomainNamespace dn = (IDomainNamespace)aliasRepository.DomainNamespaces.Find(dnId);
								if(dn != null)
								{
									ITimespanElement today = dn.At(ActiveDate);
									if(today != null)
									{
										todays.Add(today);
									}
								}
							}
						}
						if(todays.Count > 0)
						{
							domains = new IDomainNamespace[todays.Count];
							todays.CopyTo(domains, 0);
						}
					}
				}
			}
			return domains;
		}
		
		/// <summary>
		/// Returns the ID of the first locale whose UICulture equals the argument, using
		/// case-sensitive string equality, for example "en-US". It defaults to 1 when the
		/// repository is not an IBPCRepository or nothing matches.
		/// </summary>
		public int GetLocaleID(string cultureInfo)
		{
			int localeId = 1;
			object repOject = GetRepository(typeof(Locale.ILocaleDefinition));
			if(repOject is IBPCRepository)
			{
				Locale.ILocaleDefinitionCollection locales = ((IBPCRepository)repOject).LocaleDefinitions;
				foreach(Locale.ILocaleDefinition locale in locales)
				{
					if(locale.UICulture == cultureInfo)
					{
						localeId = locale.ID;
						break;
					}
				}
			}			
			return localeId;
		}

		/// <summary>
		/// Returns the current UI culture's name, which is an empty string for the invariant
		/// culture.
		/// </summary>
		public string GetUICulture()
		{
			System.Globalization.CultureInfo currentCultureInfo = System.Globalization.CultureInfo.CurrentUICulture;
			return currentCultureInfo.Name;
		}
		#endregion

		#region Help
		/// <summary>
		/// Only the stored name is lowercased before the comparison, so currentUser must already be
		/// lowercase to match. The ref arguments are overwritten only by positive IDs, so the
		/// caller's defaults survive zero or missing values.
		/// </summary>
		private void GetUserDisplayIds(string currentUser, ref int userLocaleId, ref int userBusProcessId)
		{
			IPersonnelDefinition userDef = null;
			IPersonnelRepository pr = (IPersonnelRepository)GetRepository(typeof(IPersonnelRepository));
			if(pr != null)
			{
				foreach(IPersonnelDefinition pDef in pr.PersonnelDefinitions)
				{
					if(pDef.FullDomainUserName.ToLower() == currentUser)
					{
						if(pDef.LocaleID > 0)
						{
							userLocaleId = pDef.LocaleID;
						}
						if(pDef.BusinessProcessID > 0)
						{
							userBusProcessId = pDef.BusinessProcessID;
						}
						userDef = pDef;
						break;
					}
				}
			}
			// The user is recorded even when no personnel definition matched, in which case the
			// stored definition is null.
			userDisplayInfo.Add(currentUser, userDef);
		}
		#endregion
		
		#region Help (Public)
		/// <summary>
		/// Clears any earlier error, then reads the help source and extractor from the registry.
		/// Initialization happens only when both are non-empty. Otherwise the wrapper is closed and
		/// dropped, which HelpWindowOpen then reports as unavailable. Any exception is kept in
		/// helpError instead of being thrown.
		/// </summary>
		private void InitializeHelpWrapper() {
			try {
				helpError = null;
				htmlHelpMan = new HtmlHelpStrongNameInvoker();
				if (htmlHelpMan != null) {
					helpSource = InstallationLocator.GetHelpStringFromRegistry(APP_SHORT_NAME, "HelpSource");

					string extractor = InstallationLocator.GetHelpStringFromRegistry(APP_SHORT_NAME, "Extractor");

					if (( helpSource != null ) && (helpSource.Length>0) && (extractor != null) && (extractor.Length>0))
					{

						htmlHelpMan.HtmlHelpInitWrapDisplay(PRODUCT_NAME, 
							InstallationLocator.DisplayMajorVersion,
							"37.0",
							helpSource, PRODUCT_APP_NAME, 
							extractor, false, true);
					}
					else 
					{
						// Closing before setting htmlHelpMan to null releases the wrapper created
						// just above.
						htmlHelpMan.HtmlHelpCloseWrap();
						htmlHelpMan = null;
					}
				}
			}
			catch(Exception ex) {
				helpError = ex;
			}
		}

		/// <summary>
		/// Closes only a wrapper that initialized without a recorded error, and swallows any
		/// exception from the close.
		/// </summary>
		public void CloseHelpWrapper() {
			try {
				if ((helpError == null) && (htmlHelpMan != null)) {
					htmlHelpMan.HtmlHelpCloseWrap();
				}
			}
			catch {
				// Ignore
			}
		}

		/// <summary>
		/// A recorded initialization error, a missing wrapper, an empty help source or a display
		/// exception all end in the error dialog. That dialog shows the captured exception, if any,
		/// and a default message when none was set.
		/// </summary>
		public void HelpWindowOpen()
		{
			bool helpOpenSucceded = false;
			string helpMessage = null;
			Exception helpXCeption = helpError;
			if(helpXCeption == null)
			{
				if(htmlHelpMan != null)
				{
					try
					{
						if((helpSource != null) && (helpSource.Length > 0))
						{
							// The registry settings are re-read and the wrapper re-initialized
							// before every display, so settings changed since start-up are picked
							// up.
							InitializeHelpWrapper();
							htmlHelpMan.HtmlHelpDisplayTopicWrap(helpSource);
							helpOpenSucceded = true;
						}
						else
						{
							helpMessage = "Cannot show help window.  No help source was defined in the Windows Registry for this component.";
						}
					}
					catch(Exception ex)
					{
						helpMessage = "Failed to show help window.";
						helpXCeption = ex;
					}
				}
				else
				{
					helpMessage = "Cannot show help window.  Help component is not available.";
				}
			}
			if(!helpOpenSucceded)
			{
				// When the cause was a stored helpError, helpMessage is still null, so the dialog
				// shows the default initialization message together with that exception.
				ExceptionDetailForm form = new ExceptionDetailForm(helpXCeption);
				form.Message = helpMessage == null || helpMessage.Length == 0 ? "Failed to initialize Aspen help component." : helpMessage;
				form.ShowDialog();
			}
		}
		#endregion
	}
}
