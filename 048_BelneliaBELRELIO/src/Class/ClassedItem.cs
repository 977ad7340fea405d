using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class
{
	[Serializable]
	public abstract class ClassedItem : DisplayedItem, IClassedItem, IClassValueDataCache, IClassValuesID
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassedItemBuilder));
		private IIdentifierConverter identConverter;
		/// <summary>
		/// Constructs a new <see cref="ClassedItem"/>.
		/// </summary>
		/// <param name="timespan">
		/// The <see cref="Timespan"/> of the new instance.  A value of <see cref="Timespan.Infinite"/> indicates
		/// that this is not a time-persistent element.  Otherwise it specifies the timespan of validity of the element.
		/// </param>
		/// <param name="builder">
		/// The <see cref="IClassedItemBuilder"/> with which to build the new instance.
		/// </param>
		public ClassedItem(Timespan timespan, IClassedItemBuilder builder) :
			base(timespan, builder)
		{
			// builder must be both a ClassedItemBuilder and an IClassValueDataCacheBuilder, or one
			// of the casts throws InvalidCastException.
			ClassedItemBuilder cib = (ClassedItemBuilder) builder;

			classValuesID = cib.ClassValuesID;
			// Class values for the applied IDs are added later, by GetClassValueCollection on
			// first access to ClassValues, not here.
			_classValues = (ClassValueCollection) cib.CreateClassValueCollection(this);
			classValueDataCache = (ClassValueDataCache) ((IClassValueDataCacheBuilder) builder).CreateDataCache();
			appliedClassIDs = cib.AppliedClasses;
		}
		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected ClassedItem(SerializationInfo info, StreamingContext context) :
			base(info, context) 
		{
		}
		/// <summary>
		/// Serialization callback.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No fields of this class are written, and the deserialization constructor reads none.
			// Any state added here needs a matching read there.
			base.GetObjectData(info, context);
		}

		#region IClassedItem Members

		/// <summary>
		/// Set only by GetClassValueCollection and never reset, so class values load at most once
		/// per instance.
		/// </summary>
		private bool classValuesLoaded = false;
		private int[] appliedClassIDs;

		/// <summary>
		/// Gets an array of the applied (non-inherited) classes for this item.
		/// </summary>
		public int[] AppliedClasses
		{ get { return appliedClassIDs; } }
		private readonly int classValuesID;
		/// <summary>
		/// Gets the value of the Previous ClassValuesID. 
		/// A value of 0 indicates that this item was never persisted to the database.
		/// </summary>
		public int ClassValuesID
		{ get { return classValuesID; } }

		private readonly ClassValueCollection _classValues;
		/// <summary>
		/// Gets the collection of <see cref="IClassValue"/> objects held by this
		/// item.
		/// </summary>
		public IClassValueCollection ClassValues
		{ get { return GetClassValueCollection(); } }
		public object ClassValueFind(string path)
		{
			int elementIndex;
			object classValueObject = null;

			char[] delims = new char[] {'.'};
			// A single segment returns the IClassValue itself. Longer paths return the value read
			// at the end of the path, not the attribute. For example, ClassValues("Pump").Size[2]
			// returns element 2 of Size.
			string[] names = path.Split(delims);
			IClassValue cv = FindClassValue(names[0], 0);

			if (names.Length == 1)
			{
				return cv;
			}

			IClassAttributeValue cav = FindClassAttributeValue(cv, names, 1, true, out elementIndex, out classValueObject);
			return classValueObject;
		}
		/// <summary>
		/// Finds the <see cref="IClassAttributeValue"/> corresponding to the specified path.
		/// </summary>
		/// <param name="path">
		/// The path is a string that represents the full path to a class attribute.
		/// For example:  
		/// ClassValues(ClassName1).Class Attribute1.Class Attribute2[element index].Class Attribute3
		/// </param>
		/// <returns>
		/// Returns the <see cref="IClassAttributeValue"/> corresponding to the specified path.
		/// </returns>
		public IClassAttributeValue ClassAttributeValueFind(string path)
		{
			int elementIndex = -1;
			object classValueObject = null;
			char[] delims = new char[] {'.'};
			string[] names = path.Split(delims);

			// At least one dot is required. A path such as "Pump" is rejected with
			// ArgumentNullException even though it is not null, so callers catch that type. A null
			// path fails in Split before this check.
			if (names.Length > 1)
			{
				IClassValue cv = FindClassValue(names[0], 0);
				IClassAttributeValue cav=FindClassAttributeValue(cv, names, 1, false, out elementIndex, out classValueObject);
				if (elementIndex == -1)
				{
					return cav;
				}
				else
				{
					// An indexed last segment comes back as a wrapper for that element. For
					// example, ClassValues("Pump").Size[2] yields a wrapper for Size with index 2.
					// Values are not read here, so the index is not checked against the array
					// length.
					return new ClassAttributeValueWrapper(cav, elementIndex);
				}
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassAttributeValueFind", new System.ArgumentNullException("path", "Invalid path format. Expected format: 'xxx.yyy'"));
			}
		}
		/// <summary>
		/// Filters the classvalue property.
		/// </summary>
		/// <param name="pathFilter">Path filter.</param>
		/// <returns></returns>
		[ArrayContentType(typeof(IClassAttributeValue))]
		public object[] ClassValueFilter(string pathFilter)
		{
			ArrayList list = new ArrayList();

			// A null or empty filter returns an empty array. The first segment is matched as a
			// mask against class definition names, and the whole filter is then matched against
			// each attribute's Path.
			if(pathFilter != null && pathFilter.Length > 0)
			{
				char[] delims = new char[] {'.'};
				string[] names = pathFilter.Split(delims);

				foreach (IClassValue cv in ClassValues)
				{
					if (ReflectedPropertyEqualsQuery.StringMatchesMask(
						cv.ClassDefinition.Name, 
						names[0]))
					{
						FilterClassAttributes(cv, pathFilter, list, names, 1);
					}
				}
			}

			return list.ToArray();
		}

		/// <summary>
		/// Filters the class attributes.
		/// </summary>
		/// <param name="cv">The cv.</param>
		/// <param name="filter">The filter.</param>
		/// <param name="list">The list.</param>
		/// <param name="filterElements">The filter elements.</param>
		/// <param name="index">The index.</param>
		private void FilterClassAttributes(IClassValue cv, string filter, ArrayList list, string[] filterElements, int index)
		{
			// index names the filter segment that applies at this depth: 1 for a top-level class
			// value, rising by one per nested class value descended into.
			foreach (IClassAttributeValue icav in cv)
			{
				if (ReflectedPropertyEqualsQuery.StringMatchesMask(icav.Path, filter) 
					|| icav.Path.Equals(filter))
				{
					// A matching attribute is added and its nested values and elements are still
					// examined, so an array attribute and some of its elements can both appear in
					// the result.
					list.Add(icav);
				}

				object val = null;

				//A calc definition isn't a class value, but the enterprise 
				//misinterprets it so just grab the value.
				if(icav.ClassAttributeDefinition.ValueType != typeof(ICalculationDefinition))
				{
					val = icav.Value;
				}
			
				if(icav.ClassAttributeDefinition.ValueType == typeof(IClassDefinition))
				{
					//Look down other branches that won't match the filter, and see if they contain the filter.
					if(filterElements != null && filterElements.Length > index && !icav.ClassAttributeDefinition.IsArray && !ReflectedPropertyEqualsQuery.StringMatchesMask(icav.ClassAttributeDefinition.Name, filterElements[index]))
					{
						//this branch doesn't match the filter, so this classvalue only needs to be traversed
						//for the number of filter elements, and not for the full path
						val = null;
					}

					if(val != null)
					{
						if(val is object[])
						{
							// elementIndex counts every element, including skipped ones, so
							// element k is always tested as Name[k]. For example, the third
							// element of Inlets is tested as Inlets[2].
							int elementIndex = 0;

							foreach(IClassValue classValue in (object[])val)
							{
								IClassValue filteredValue= classValue;

								// With no filter segment left for this depth, every element is
								// descended into.
								if(filterElements != null && filterElements.Length > index)
								{
									if (!ReflectedPropertyEqualsQuery.StringMatchesMask(
										string.Format("{0}[{1}]", icav.ClassAttributeDefinition.Name, elementIndex),
										filterElements[index]))
									{
										filteredValue = null;
									}

									//"==", so we get the exact value to look on
									if(string.Format("{0}[{1}]", icav.ClassAttributeDefinition.Name, elementIndex).Equals(filterElements[index]))
									{
										filteredValue = classValue;
									}
								}

								if(filteredValue != null)
								{
									FilterClassAttributes(filteredValue, filter, list, filterElements, index+1);
								}

								elementIndex++;
							}
						}
						else if(typeof(IClassValue).IsAssignableFrom(val.GetType()))
						{
							//Look down other branches that won't match the filter, and see if they contain the filter.
							FilterClassAttributes((IClassValue)icav.Value, filter, list, filterElements, index+1);
						}
						//NOTE: IElementReference calues are not handled.
					}
				}
				else if(val != null && val is object[])
				{
					Array array = (Array) val;
					IClassAttributeValue tmp;

					for (int j=0; j<array.Length; j++)
					{
						// Each element of a non-class array is wrapped so its own indexed path can
						// be matched against the filter.
						tmp = new ClassAttributeValueWrapper(icav ,j);

						if (ReflectedPropertyEqualsQuery.StringMatchesMask(tmp.Path, filter))
						{
							list.Add(tmp); 
						}
					}
				}
			}
		}

		private IClassValueCollection GetClassValueCollection()
		{
			if (!classValuesLoaded)
			{
				if (appliedClassIDs != null)
				{
					int cvIndex = 0;
					foreach (int id in appliedClassIDs)
					{
						try
						{
							// cvIndex advances before AddClassValue runs, even when the call
							// throws, so each class value's position matches the index of its ID
							// in appliedClassIDs. For example, IDs {7, 9, 4} with 9 failing give
							// positions 0 and 2.
							_classValues.AddClassValue(id, cvIndex++);
						}
						catch (System.Exception e)
						{
							// Only a failure whose message mentions "default value" stops loading.
							// Any other failure while adding a class is dropped, and loading goes
							// on with the next ID. The wrapper has an empty message, so
							// ValidateElement reports it with the inner exception's message.
							if(e.Message.Contains("default value"))
							{
								throw new ApplicationException("", e);
							}
						}
					}
				}

				// The flag is set even when some classes failed or appliedClassIDs is null, so a
				// failed class is never retried for this instance.
				classValuesLoaded = true;
			}

			return _classValues;
		}

		private readonly ClassValueDataCache classValueDataCache;
		/// <summary>
		/// Gets the <see cref="ClassValueDataCache"/> object representing class value data
		/// related to this item.
		/// </summary>
		public ClassValueDataCache ClassValueData
		{ get { return classValueDataCache; } }
		/// <summary>
		/// Gets the value of the Class Attribute (with uniqueID) for an element (specified 
		/// by hashcode) of the ClassValue of the specified ClassDefinitionID, whose value
		/// has previously been retrieved from the Enterpris Solver (i.e., a value may or
		/// may not exist).
		/// Note: pulling directly from the cache will not trigger a Class Attribute calculation.
		/// Returns null if no value is found.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinitionID identifying the ClassValue 
		/// containing the attribute of interest.</param>
		/// <param name="uniqueID">The Unique ID of the Class Attribute in question.</param>
		/// <param name="parentHashCode">The hashcode identifying the item containing the
		/// ClassValue of interest.</param>
		/// <returns></returns>
		public object GetDataValue(int classDefinitionID, int uniqueID, long parentHashCode)
		{
			return classValueDataCache.GetDataValue(classDefinitionID, uniqueID, parentHashCode);
		}
		/// <summary>
		/// Gets the value of the Class Attribute (with uniqueID) for an element (specified 
		/// by hashcode) of the ClassValue of the specified ClassDefinitionID, whose value
		/// has previously been retrieved from the Enterpris Solver (i.e., a value may or
		/// may not exist).
		/// Note: pulling directly from the cache will not trigger a Class Attribute calculation.
		/// Returns null if no value is found.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinitionID identifying the ClassValue 
		/// containing the attribute of interest.</param>
		/// <param name="uniqueID">The Unique ID of the Class Attribute in question.</param>
		/// <param name="parentHashCode">The hashcode identifying the item containing the
		/// ClassValue of interest.</param>
		/// <param name="valueIndex">For array attributes, this specifies which element to retrieve.</param>
		/// <returns></returns>
		public object GetDataValue(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex)
		{
			return classValueDataCache.GetDataValue(classDefinitionID, uniqueID, parentHashCode, valueIndex);
		}
		/// <summary>
		/// Gets the UnitOfMeasureID of the Class Attribute (with uniqueID) for an element 
		/// (specified by hashcode) of the ClassValue of the specified ClassDefinitionID, whose value
		/// has previously been retrieved from the Enterpris Solver (i.e., a value may or
		/// may not exist).
		/// Returns -1 if the value is not found in the cache.  Returns 0 if a value is found in the cache
		/// but has no UOM.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinitionID identifying the ClassValue 
		/// containing the attribute of interest.</param>
		/// <param name="uniqueID">The Unique ID of the Class Attribute in question.</param>
		/// <param name="parentHashCode">The hashcode identifying the item containing the
		/// ClassValue of interest.</param>
		/// <returns></returns>
		public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode)
		{
			return classValueDataCache.GetUomID(classDefinitionID, uniqueID, parentHashCode);
		}
		/// <summary>
		/// Gets the UnitOfMeasureID of the Class Attribute (with uniqueID) for an element 
		/// (specified by hashcode) of the ClassValue of the specified ClassDefinitionID, whose value
		/// has previously been retrieved from the Enterpris Solver (i.e., a value may or
		/// may not exist).
		/// Returns -1 if the value is not found in the cache.  Returns 0 if a value is found in the cache
		/// but has no UOM.
		/// </summary>
		/// <param name="classDefinitionID">The ClassDefinitionID identifying the ClassValue 
		/// containing the attribute of interest.</param>
		/// <param name="uniqueID">The Unique ID of the Class Attribute in question.</param>
		/// <param name="parentHashCode">The hashcode identifying the item containing the
		/// ClassValue of interest.</param>
		/// <param name="valueIndex">For array attributes, this specifies which element to retrieve.</param>
		/// <returns></returns>
		public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex)
		{
			return classValueDataCache.GetUomID(classDefinitionID, uniqueID, parentHashCode, valueIndex);
		}
		/// <summary>
		/// Test whether this <see cref="IClassedItem"/> applies a specific class.
		/// </summary>
		/// <param name="classDefinitionID">
		/// The ClassDefinitionID of the class for which the test is to be performed.
		/// </param>
		/// <returns>
		/// Returns true if the specified class is directly applied by this <see cref="IClassedItem"/>,
		/// false if not.
		/// </returns>
		public bool IsClass(int classDefinitionID)
		{
			// Only directly applied IDs count; inherited classes are covered by SupportsClass.
			foreach (int id in appliedClassIDs)
			{
				if(id == classDefinitionID)
				{
					return (true);
				}
			}
			return(false);
		}
		/// <summary>
		/// Test whether this <see cref="IClassedItem"/> applies a specific class.
		/// </summary>
		/// <param name="classDefinition"></param>
		/// <returns>
		/// Returns true if the specified class is directly applied by this <see cref="IClassedItem"/>,
		/// false if not.
		/// </returns>
		public bool IsClass(string classDefinition)
		{
			ITypeQualifiedName cdName = new TypeQualifiedName(typeof(IClassDefinition), classDefinition);
			IClassDefinition iClassDef = (IClassDefinition) base.QueryProcessor.Find(cdName);

			// An unknown class name gives false rather than throwing.
			return iClassDef != null && IsClass(iClassDef.ID);
		}
		/// <summary>
		/// Test whether this <see cref="IClassedItem"/> supports a specific class.
		/// </summary>
		/// <param name="classDefinitionID">
		/// The ClassDefinitionID of the class for which the test is to be performed.
		/// </param>
		/// <returns>
		/// Returns true if the specified class is supported (directly or otherwise) 
		/// by this <see cref="IClassedItem"/>, false if not.
		/// </returns>
		public bool SupportsClass(int classDefinitionID)
		{
			if (IsClass(classDefinitionID))
			{
				return(true);
			}
			// Enumerating ClassValues triggers the lazy load.
			foreach (IClassValue cv in this.ClassValues)
			{
				if(cv.ClassDefinition.IsChildOf(classDefinitionID))
				{
					return (true);
				}
			}
			// Reaching this line means ClassValues was enumerated above, so loading has already
			// run. A persisted item (ClassValuesID above zero) that ended up with no class values
			// is reported as supporting every class.
			if (ClassValues.Count < 1 && classValuesLoaded && ClassValuesID > 0)
			{
				return(true);
			}

			return(false);
		}

		/// <summary>
		/// Test whether this <see cref="IClassedItem"/> supports a specific class.
		/// </summary>
		/// <param name="classDefinition"></param>
		/// <returns>
		/// Returns true if the specified class is supported (directly or via an ancestor class) 
		/// by this <see cref="IClassedItem"/>, false if not.
		/// </returns>
		public bool SupportsClass(string classDefinition)
		{
			ITypeQualifiedName cdName = new TypeQualifiedName(typeof(IClassDefinition), classDefinition);
			IClassDefinition iClassDef = (IClassDefinition) base.QueryProcessor.Find(cdName);

			return iClassDef != null && SupportsClass(iClassDef.ID);
		}

		#endregion
		#region IRepositoryItem Members

		private void BuildClassValueHash(Hashtable ht, IClassedItem item)
		{
			foreach (IClassValue cav in item.ClassValues)
			{
				// Keys are ClassDefinitionIDs. Hashtable.Add throws ArgumentException on a
				// repeated key, so each class may appear at most once per item.
				ht.Add(cav.ClassDefinitionID, cav);
			}
		}

		private void CompareParameterValues(ItemDifference pvDiff, bool baseItemIsNew, bool reportOnlyDifferences,
			IParameterValueBuilder pvb, IParameterValueBuilder otherPvb)
		{
			Object otherValue = null;
			ItemDifference pvpDiff = new ItemDifference(pvb.Name, pvDiff);

			if (otherPvb != null)
			{
				otherValue = otherPvb.ReflectedProperty;
			}
			ComparePropertyValue(null, pvpDiff, "ReflectedProperty",
				pvb.ReflectedProperty, otherValue, baseItemIsNew, reportOnlyDifferences);

			if (otherPvb != null)
			{
				otherValue = otherPvb.ReflectedPropertyName;
			}
			ComparePropertyValue(null, pvpDiff, "ReflectedPropertyName",
				pvb.ReflectedPropertyName, otherValue, baseItemIsNew, reportOnlyDifferences);

			if (otherPvb != null)
			{
				otherValue = otherPvb.IsOverridden;
			}
			ComparePropertyValue(null, pvpDiff, "IsOverridden",
				pvb.IsOverridden, otherValue, baseItemIsNew, reportOnlyDifferences);

			if (pvpDiff.HasData)
			{
				pvDiff.AddDifference(pvpDiff);
			}
		}

		private void CompareClassAttributeMethod(ItemDifference classAttributeMethodDifference, bool baseItemIsNew,
			bool reportOnlyDifferences,
			IClassAttributeMethod cam, IClassAttributeMethod otherCam)
		{
			ItemDifference camDiff = new ItemDifference("ClassAttributeMethod", classAttributeMethodDifference);
			Object otherValue = null;

			if (otherCam != null)
			{
				otherValue = otherCam.CalculationDefinitionID;
			}
			ComparePropertyValue(null, camDiff, "CalculationDefinitionID",
				cam.CalculationDefinitionID, otherValue, baseItemIsNew, reportOnlyDifferences);

			// Parameters are compared only when both methods use the same calculation definition.
			// A changed definition is reported by its ID alone.
			if (otherCam != null && cam.CalculationDefinitionID == otherCam.CalculationDefinitionID)
			{
				ItemDifference pvsDiff = new ItemDifference("Parameters", camDiff);
				IParameterValueBuilder otherPvb = null;

				foreach (IParameterValueBuilder pvb in cam.ParameterValues)
				{
					if (otherCam != null)
					{
						// Parameters are matched by name, and only those of cam are visited.
						otherPvb = otherCam.ParameterValues.Find(pvb.Name);
					}
					CompareParameterValues(pvsDiff, baseItemIsNew, reportOnlyDifferences, pvb, otherPvb);
				}

				if (pvsDiff.HasData)
				{
					camDiff.AddDifference(pvsDiff);
				}
			}
			if (camDiff.HasData)
			{
				classAttributeMethodDifference.AddDifference(camDiff);
			}
		}

		private void CompareClassAttributeValues(ItemDifference classAttributeValueDifference, bool baseItemIsNew,
			bool reportOnlyDifferences,
			IClassAttributeValue cav, IClassAttributeValue otherCav)
		{
			ItemDifference cavDiff;
			// Dispatches on value type. Method attributes compare their calculation and
			// parameters, status indicators compare InputValue and unit, and everything else
			// compares values element by element.
			Type valueType = cav.ClassAttributeDefinition.ValueType;

			if (valueType == typeof(ICalculationDefinition))
			{
				// This cav valuetype is an IClassAttributeMethod
				IClassAttributeMethod otherCmm = null;
				IClassAttributeMethod cmm = (IClassAttributeMethod) cav;

				// The compared value counts as a method only when its definition has the same
				// value type; otherwise it compares as absent.
				if (otherCav != null && otherCav.ClassAttributeDefinition.ValueType == typeof(ICalculationDefinition))
				{
					otherCmm = (IClassAttributeMethod) otherCav;
				}
				cavDiff = new ItemDifference(string.Format("{0}", cav.ClassAttributeDefinition.Name), classAttributeValueDifference);
				CompareClassAttributeMethod(cavDiff, baseItemIsNew, reportOnlyDifferences, cmm, otherCmm);
				if (cavDiff.HasData)
				{
					classAttributeValueDifference.AddDifference(cavDiff);
				}
			}
			else
			{
				if (valueType == typeof(IClassAttributeStatusIndicator))
				{
					Object otherValue = null;
					IClassAttributeStatusIndicatorValue otherCasi = null;
					IClassAttributeStatusIndicatorValue casi = (IClassAttributeStatusIndicatorValue) cav;

					if (otherCav != null && otherCav.ClassAttributeDefinition.ValueType == typeof(IClassAttributeStatusIndicator))
					{
						otherCasi = (IClassAttributeStatusIndicatorValue) otherCav;
					}
					cavDiff = new ItemDifference(string.Format("{0}", cav.ClassAttributeDefinition.Name), classAttributeValueDifference);
					ItemDifference sieDiff = new ItemDifference("StatusIndicatorEvaluator", cavDiff);
					if (otherCasi != null)
					{
						otherValue = otherCasi.InputValue;
					}
					ComparePropertyValue(null, sieDiff, "InputValue",
						casi.InputValue, otherValue, baseItemIsNew, reportOnlyDifferences);

					if (otherCasi != null)
					{
						otherValue = otherCasi.UnitOfMeasureID;
					}
					// UnitOfMeasureID is compared with a boxed object, so a missing compared
					// indicator (otherValue null) always counts as a difference.
					if (!casi.UnitOfMeasureID.Equals(otherValue) || !reportOnlyDifferences)
					{
						AddIdentifierDifference(null, sieDiff, baseItemIsNew, typeof(IUnitOfMeasureDefinition),
							"UnitOfMeasure", "{0}",
							casi.UnitOfMeasureID, otherValue);
					}

					if (sieDiff.HasData)
					{
						cavDiff.AddDifference(sieDiff);
					}
					if (cavDiff.HasData)
					{
						classAttributeValueDifference.AddDifference(cavDiff);
					}
				}
				else
				{
					// Generic class attribute compare into a sub item difference
					Object otherValue = cav.Value;
					// Despite the names, otherValue holds this item's value and otherCavOtherValue
					// holds the compared item's value.
					Object otherCavOtherValue = null;
					if (otherCav != null)
					{
						otherCavOtherValue = otherCav.Value;
					}
					// An array value must be an object[]; it is cast without a check.
					if (otherValue is Array)
					{
						// The value on this repository is an Array
						Object[] cavArray = (Object[]) otherValue;
						Object[] otherCavArray = null;
						// Both arrays are walked to the longer length, and the shorter side reads
						// as null. For example, 2 elements against 3 compare index 2 as null
						// against the other's third element, which gives a row with only the
						// compared item's side filled.
						int arrayLength = cavArray == null ? 0 : cavArray.Length;
						if (otherCavOtherValue != null)
						{
							otherCavArray = otherCavOtherValue as Object[];
							// A compared value that is not an object[] counts as absent at every
							// index.
							if (otherCavArray != null && otherCavArray.Length > arrayLength)
							{
								arrayLength = otherCavArray.Length;
							}
						}
						for (int j = 0; j < arrayLength; j++)
						{
							if (j < cavArray.Length)
							{
								otherValue = cavArray[j];
							}
							else
							{
								otherValue = null;
							}
							if (otherCavArray != null && j < otherCavArray.Length)
							{
								otherCavOtherValue = otherCavArray[j];
							}
							else
							{
								otherCavOtherValue = null;
							}

							// Empty strings count as null, so an empty string against a missing
							// element is no difference.
							if ((otherValue is String) && (string.IsNullOrEmpty((string) otherValue)))
							{
								otherValue = null;
							}
							if ((otherCavOtherValue is String) && (string.IsNullOrEmpty((string) otherCavOtherValue)))
							{
								otherCavOtherValue = null;
							}
							// Convert possible UOW identifier unit insensitive values
							if (otherValue is IIdentifier)
							{
								otherValue = ConvertToIdentifierID((IIdentifier) otherValue);
							}
							if (otherCavOtherValue is IIdentifier)
							{
								otherCavOtherValue = ConvertToIdentifierID((IIdentifier) otherCavOtherValue);
							}

							if ((otherValue is IClassValue) || (otherCavOtherValue is IClassValue))
							{
								IClassValue cv = (IClassValue) otherValue;
								IClassValue otherCv = (IClassValue) otherCavOtherValue;
								cavDiff = new ItemDifference(string.Format("{0}[{1}]",
										cav.ClassAttributeDefinition.Name, j), classAttributeValueDifference);
								if (otherValue != null)
								{
									CompareClassValue(cavDiff, baseItemIsNew, reportOnlyDifferences, cv, otherCv);
								}
								else
								{
									// When only the compared item has a class value at this index,
									// the arguments and baseItemIsNew are swapped so the present
									// class value drives the attribute walk.
									CompareClassValue(cavDiff, !baseItemIsNew, reportOnlyDifferences, otherCv, cv);
								}
								if (cavDiff.HasData)
								{
									classAttributeValueDifference.AddDifference(cavDiff);
								}
							}
							else
							{
								Object val1 = null;
								Object val2 = null;
								if (otherValue != null && otherCavOtherValue == null)
								{
									val1 = otherValue;
								}
								else
								{
									if (otherValue == null && otherCavOtherValue != null)
									{
										val2 = otherCavOtherValue;
									}
									else
									{
										// Two nulls never produce a row. Two equal values produce
										// one only when reportOnlyDifferences is false.
										if (otherValue != null && otherCavOtherValue != null &&
											(!otherValue.Equals(otherCavOtherValue) || !reportOnlyDifferences))
										{
											val1 = otherValue;
											val2 = otherCavOtherValue;
										}
									}
								}
								if (val1 != null || val2 != null)
								{
									DifferenceReferencedItem row1ValRef = null;
									DifferenceReferencedItem row2ValRef = null;

									if (val1 != null && typeof(IIdentifier).IsAssignableFrom(val1.GetType()))
									{
										row1ValRef = new DifferenceReferencedItem("");
										row1ValRef.AddIdentifier((IIdentifier) val1);
									}
									if (val2 != null && typeof(IIdentifier).IsAssignableFrom(val2.GetType()))
									{
										row2ValRef = new DifferenceReferencedItem("");
										row2ValRef.AddIdentifier((IIdentifier) val2);
									}
									cavDiff = new ItemDifference(string.Format("{0}[{1}]",
										cav.ClassAttributeDefinition.Name, j), classAttributeValueDifference);

									// val1 is always this item's value; baseItemIsNew decides
									// whether it is shown as new or old.
									if (baseItemIsNew)
									{
										cavDiff.NewValue = FormatClassAttributeValue(val1);
										cavDiff.NewValueReferenceInfo = row1ValRef;
										cavDiff.OldValue = FormatClassAttributeValue(val2);
										cavDiff.OldValueReferenceInfo = row2ValRef;
									}
									else
									{
										cavDiff.OldValue = FormatClassAttributeValue(val1);
										cavDiff.OldValueReferenceInfo = row1ValRef;
										cavDiff.NewValue = FormatClassAttributeValue(val2);
										cavDiff.NewValueReferenceInfo = row2ValRef;
									}

									classAttributeValueDifference.AddDifference(cavDiff);
								}
							}
						}
					}
					else
					{
						if (otherValue is IClassValue)
						{
							// otherValue is a ClassValue and therefore otherCavOtherValue may or may not be a ClassValue
							cavDiff = new ItemDifference(string.Format("{0}",
								cav.ClassAttributeDefinition.Name), classAttributeValueDifference);
							CompareClassValue(cavDiff, baseItemIsNew, reportOnlyDifferences,
								(IClassValue) otherValue, (IClassValue) otherCavOtherValue);
							if (cavDiff.HasData)
							{
								classAttributeValueDifference.AddDifference(cavDiff);
							}
						}
						else
						{
							Object val1 = null;
							Object val2 = null;
							if ((otherValue is string) && (string.IsNullOrEmpty((string) otherValue)))
							{
								otherValue = null;
							}
							if ((otherCavOtherValue is string) && (string.IsNullOrEmpty((string) otherCavOtherValue)))
							{
								otherCavOtherValue = null;
							}
							// Convert possible UOW identifier unit insensitive values
							if (otherValue is IIdentifier)
							{
								otherValue = ConvertToIdentifierID((IIdentifier) otherValue);
							}
							if (otherCavOtherValue is IIdentifier)
							{
								otherCavOtherValue = ConvertToIdentifierID((IIdentifier) otherCavOtherValue);
							}

							if (otherValue != null && otherCavOtherValue == null)
							{
								val1 = otherValue;
							}
							else
							{
								if (otherValue == null && otherCavOtherValue != null)
								{
									val2 = otherCavOtherValue;
								}
								else
								{
									if (otherValue != null && otherCavOtherValue != null)
									{
										if (!otherValue.Equals(otherCavOtherValue) || !reportOnlyDifferences)
										{
											val1 = otherValue;
											val2 = otherCavOtherValue;
										}
									}
								}
							}
							// If this the audit/base item is new, then rotate the val1/val2 so that the val1 is from this item and val2 is from 
							// the "compare to" item
							if (!baseItemIsNew)
							{
								Object tmp = val1;

								val1 = val2;
								val2 = tmp;

							}

							// After the swap above, val1 is the new side and val2 the old side.
							if (val1 != null || val2 != null)
							{
								cavDiff = new ItemDifference(string.Format("{0}",
									cav.ClassAttributeDefinition.Name), classAttributeValueDifference);

								if (val1 != null && typeof(IIdentifier).IsAssignableFrom(val1.GetType()))
								{
									DifferenceReferencedItem val1Ref = new DifferenceReferencedItem("");
									val1Ref.AddIdentifier((IIdentifier)val1);
									cavDiff.NewValueReferenceInfo = val1Ref;
								}

								cavDiff.NewValue = FormatClassAttributeValue(val1);

								if (val2 != null && typeof(IIdentifier).IsAssignableFrom(val2.GetType()))
								{
									DifferenceReferencedItem val2Ref = new DifferenceReferencedItem("");
									val2Ref.AddIdentifier((IIdentifier)val2);
									cavDiff.OldValueReferenceInfo = val2Ref;
								}

								cavDiff.OldValue = FormatClassAttributeValue(val2);

								classAttributeValueDifference.AddDifference(cavDiff);
							}
							// A unit change is reported as its own UnitOfMeasure child, only when
							// both sides exist and their IDs differ. Unlike the value rows, this
							// call always passes false for baseItemIsNew.
							if (cav != null && otherCav != null && 
								cav.UnitOfMeasureID != otherCav.UnitOfMeasureID)
							{
								cavDiff = new ItemDifference(string.Format("{0}",
									cav.ClassAttributeDefinition.Name), classAttributeValueDifference);
								ItemDifference sieDiff = new ItemDifference("UnitOfMeasure", cavDiff);
								Object cavOtherUOMID = null;
								if (otherCav != null)
								{
									cavOtherUOMID = otherCav.UnitOfMeasureID;
								}
								if (!cav.UnitOfMeasureID.Equals(cavOtherUOMID) || !reportOnlyDifferences)
								{
									AddIdentifierDifference(null, sieDiff, false, typeof(IUnitOfMeasureDefinition),
										"UnitOfMeasure", "{0}",
										cav.UnitOfMeasureID, cavOtherUOMID);
								}

								if (sieDiff.HasData)
								{
									cavDiff.AddDifference(sieDiff);
								}
								if (cavDiff.HasData)
								{
									classAttributeValueDifference.AddDifference(cavDiff);
								}
							}
						}
					}
				}
			}
		}

		private Object ConvertToIdentifierID(IIdentifier identifier)
		{
			// IIdentifierID values are returned unchanged. Any other identifier goes through the
			// repository's converter, which requires QueryProcessor to be a RepositoryBase. The
			// converter is fetched once and then reused.
			if (identifier is IIdentifierID)
			{
				return identifier;
			}
			if (identConverter == null)
			{
				identConverter = ((RepositoryBase) (object) QueryProcessor).IdentifierConverter;
			}
			return identConverter.Convert(identifier, typeof(IIdentifierID));
		}

		private Object FormatClassAttributeValue(Object value)
		{
            if (value is StatusIndicatorEvaluator)
			{
				StatusIndicatorEvaluator sie = (StatusIndicatorEvaluator) value;
			}
			return value;
		}

		private void CompareClassValue(ItemDifference classValueDifference, bool baseItemIsNew,
			bool reportOnlyDifferences,
			IClassValue cv, IClassValue otherCv)
		{
			IClassAttributeValue otherCav = null;
			// Only attributes of cv are visited. Counterparts are matched by UniqueID, which
			// requires every cav to be a ClassAttributeValue for the cast below.
			foreach (IClassAttributeValue cav in cv.ClassAttributeValues)
			{
				if (otherCv != null)
				{
					otherCav = otherCv.ClassAttributeValues.Find(((ClassAttributeValue) cav).UniqueID);
				}
				CompareClassAttributeValues(classValueDifference, baseItemIsNew, reportOnlyDifferences, cav, otherCav);
			}
		}

		private void DoClassValueCompare(ItemDifference classValueDifferences,
			DictionaryEntry entry, Hashtable otherClassValues, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			ItemDifference classValueDifference;
			int classDefID = (int) entry.Key;
			IClassValue cv = (IClassValue) entry.Value;
			IClassValue otherCv = null;

			if (otherClassValues != null)
			{
				otherCv = (IClassValue) otherClassValues[classDefID];
			}

			IClassDefinition cvDef = cv.ClassDefinition;
			string name;

			// A class value whose definition cannot be resolved is labelled
			// ClassDefinitionID:<id>, so its difference still has a name.
			if (cvDef != null)
			{
				name = string.Format("{0}",
					cvDef.Name);
			}
			else
			{
				name = string.Format("ClassDefinitionID:{0}", cv.ClassDefinitionID);
			}
			classValueDifference = new ItemDifference(name, classValueDifferences);
			CompareClassValue(classValueDifference, baseItemIsNew, reportOnlyDifferences, cv, otherCv);

			// Entries without data are dropped at every level. Only branches holding a difference,
			// or, with reportOnlyDifferences false, a reported value, reach the result.
			if (classValueDifference.HasData)
			{
				classValueDifferences.AddDifference(classValueDifference);
			}
		}

		private void DoClassValuesCompare(ItemDifference classValueDifferences,
			IRepositoryItem otherItem, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			Hashtable classValues = new Hashtable();
			Hashtable otherClassValues = new Hashtable();

			BuildClassValueHash(classValues, this);

			// When the other item is not a classed item, its table stays empty and every class
			// value is reported as one-sided.
			if (otherItem is IClassedItem)
			{
				BuildClassValueHash(otherClassValues, (IClassedItem) otherItem);
			}

			// Matched entries are removed from otherClassValues, so what remains afterwards exists
			// only on the other item. Hashtable enumeration order is not defined, so the order of
			// class value differences is not stable between runs.
			foreach (DictionaryEntry entry in classValues)
			{
				DoClassValueCompare(classValueDifferences, entry, otherClassValues,
					baseItemIsNew, reportOnlyDifferences);
				otherClassValues.Remove(entry.Key);
			}

			if (otherClassValues.Count > 0)
			{
				foreach (DictionaryEntry otherEntry in otherClassValues)
				{
					// Class values found only on the other item are compared against nothing with
					// baseItemIsNew inverted, so their values land on the opposite old/new side.
					DoClassValueCompare(classValueDifferences, otherEntry, null, !baseItemIsNew, reportOnlyDifferences);
				}
			}
		}

		///<summary>
		///Performs a compare of single <i>Item</i> to another <i>Item</i>.
		///</summary>
		///<param name="crBuilder">The builder holding the compared <i>Item</i> and collecting the differences.</param>
		///<param name="baseItemIsNew">Use this flag to indicate if the base <i>Item</i> is 
		///really the new <i>Item</i> of the compare operation.</param>
		///<param name="reportOnlyDifferences">Use this flag to indicate if only differences are to be reported.</param>
		protected override void DoCompareTo(CompareResultsBuilder crBuilder,
			bool baseItemIsNew, bool reportOnlyDifferences)
		{
			// Base properties are compared first. Class value differences are gathered under one
			// root ClassValues entry created without a parent, and it is added only if something
			// was found.
			base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

			ItemDifference classValueDifferences =
				new ItemDifference("ClassValues", (ItemDifference) null);

			DoClassValuesCompare(classValueDifferences, crBuilder.ComparedItem.Item,
				baseItemIsNew, reportOnlyDifferences);

			if (classValueDifferences.HasData)
			{
				crBuilder.AddDifference(classValueDifferences);
			}
		}
		/// <summary>
		/// Returns true if the two repository items have even timespan data.
		/// </summary>
		/// <param name="other">The repository items to compare with.</param>
		/// <returns>True or False.</returns>
		protected override bool TimespanDataEquals(TimespanElement other)
		{
			// Anything other than a ClassedItem is never equal. Otherwise base timespan data must
			// match and both items must hold the same number of class values.
			if (other is ClassedItem)
			{
				ClassedItem otherItem = (ClassedItem) other;

				bool result = base.TimespanDataEquals(other);

				if (result == true)
				{
					if (this.ClassValues.Count == otherItem.ClassValues.Count)
					{
						foreach (IClassValue cv in this.ClassValues)
						{
							IClassValue otherCV = otherItem.ClassValues.Find(cv.ClassDefinitionID);
							if (otherCV != null)
							{
								if (cv.ClassAttributeValues.Count != otherCV.ClassAttributeValues.Count)
									return false;
							}
							else
							{
								return false;
							}
						}
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Returns a list of class definitions to lookup during validation.
		/// </summary>
		/// <returns></returns>
		protected virtual ClassDefinitionsToValidate GetClassDefinitionsToValidate(IQueryProcessor queryProcessor)
		{
			IClassRepository classRepo = null;

			if(queryProcessor is IClassRepository)
			{
				classRepo = (IClassRepository) queryProcessor;
			}
			else if(queryProcessor != null)
			{
				// A query processor that is not an IClassRepository must be a
				// ClassedItemRepositoryBase, or the cast throws InvalidCastException.
				classRepo = ((ClassedItemRepositoryBase) queryProcessor).GetValidationClassDefinitionRepository();
			}

			//We use the parameter queryProcessor instead of base.QueryRepository for better performance
			if(classRepo != null)
			{
				ClassDefinitionCollection classes = (ClassDefinitionCollection) classRepo.Classes;
				return classes.GetClassDefinitionsToValidate(this);
			}
			else
			{
				// With a null query processor, the result is built with no class collection.
				return new ClassDefinitionsToValidate(null, this);
			}
		}
		/// <summary>
		/// Returns the class that is referenced by the reference attribute.
		/// </summary>
		/// <param name="referencedAttribute"></param>
		protected IClassDefinition LookupReferenceClass(string referencedAttribute, out string[] names)
		{
			IClassDefinition cd = null;
			char[] delims = new char[] {'.'};
			names = referencedAttribute.Split(delims);

			if(names.Length > 0)
			{
				// first name is the classdefinition name
				IQuery cdName = new TypeQualifiedName(typeof(IClassDefinition), names[0]);
				cd = (IClassDefinition) this.QueryProcessor.Find(cdName);
			}

			return (cd);
		}

		/// <summary>
		/// Performs validation of this repository item to ensure all members are valid.
		/// </summary>
		/// <param name="queryProcessor">The query processor to be used for looking up related objects.</param>
		/// <param name="identifierFactory">The identity factory to be used for identity validation.</param>
		/// <param name="listener">The listener to report events on.</param>
		/// <returns>True if validation succeeded, false if not.</returns>
		public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
		{
			bool result = base.ValidateElement(queryProcessor, identifierFactory, listener);

			// Class values are validated only when base validation passed. A failing class value
			// does not stop the loop; each one is validated and reported.
			if (result)
			{
				ValidationException ex;
                IIdentifier ident = null;

				try
				{
					ClassDefinitionsToValidate cdValidations = this.GetClassDefinitionsToValidate(queryProcessor);
                
                    IClassDefinition[] classDefArray = cdValidations.RequiredClassDefinitions();
                
                    if (classDefArray.Length > 0)
					{
						foreach(IClassDefinition cd in classDefArray)
						{
						}
					}

					// Passed by reference so the attribute in progress when an exception escapes
					// is named in the report. It stays "Unknown" until the first attribute is
					// reached.
					string currentClassAttributeName = "Unknown";

					foreach (IClassValue classValue in this.ClassValues)
					{
						try
						{
							if (!ValidateClassValue(cdValidations, classValue,
								identifierFactory, this.TimeBegin, listener,
								ref currentClassAttributeName))
							{
								result = false;
							}
						}
						catch(ValidationErrorLimitException limitEx)
						{
							// Reaching the error limit inside one class value is reported, and the
							// loop goes on with the next one.
							result = false;
							listener.RaiseEvent(limitEx, this);
						}
						catch (Exception e)
						{
							string className;
							if (classValue.ClassDefinition != null)
							{
								className = classValue.ClassDefinition.Name;
							}
							else
							{
								className = string.Format("ClassDefinitionID('{0}')", classValue.ClassDefinitionID);
							}
							if (ident == null)  // we did not find a ClassDefinition object, let's create a ident for the ClassedItem
							{
								ident = identifierFactory.CreateIdentifier(this);
							}
							ex = new ValidationException(ident, "Validating Class Value",
								string.Format("Exception caught while validating values for Class Attribute: '{0}.{1}'. Error: {2}.", 
											className, currentClassAttributeName, e.Message));
							listener.RaiseEvent(ex, this);
							result = false;
						}
					}
				}
				catch(ValidationErrorLimitException)
				{
					// A limit reached outside the per-class loop, for instance while class values
					// load, ends validation without raising another event.
					result = false;
				}
				catch(Exception e)
				{
					if (ident == null)  // we did not find a ClassDefinition object, let's create a ident for the ClassedItem
					{
						ident = identifierFactory.CreateIdentifier(this);
					}
					string errorMsg = "";
					// Exceptions with a blank message, such as the empty ApplicationException from
					// GetClassValueCollection, are reported with their inner exception's message.
					if (String.IsNullOrWhiteSpace(e.Message))
						errorMsg = e.InnerException.Message;
					else
						errorMsg = e.Message;

					ex = new ValidationException(ident, "Validating Class Values",
					string.Format("Exception caught while validating values. Error: {0}.", errorMsg));

					listener.RaiseEvent(ex, this);
					result = false;
				}
			}

			return result;
		}

		private bool ValidateClassValue(ClassDefinitionsToValidate cdValidations,
			IClassValue classVal, IIdentifierFactory identifierFactory, DateTime defectTime,
			IValidationEventListener listener, ref string currentClassAttributeName)
		{
			bool result = true;
			// Class values whose definition is not applicable to this item are reported as
			// Non-Applicable and are not validated.
			IClassDefinition classDef = cdValidations.GetApplicableClassDefinition(classVal.ClassDefinitionID);

			if(classDef != null)
			{
				// rootClass and classDef start out equal. Recursion into nested class values keeps
				// rootClass, so unique IDs are always looked up by full path from the top class.
				if (!ValidateClassAttributeValues(identifierFactory, classDef, classDef, classVal, defectTime, listener,
					ref currentClassAttributeName))
				{
					result = false;
				}
			}
			else
			{
				// looks like this item has class values for a class you do not currently support
				IIdentifier identifier = identifierFactory.CreateIdentifier(this);
				ValidationException ex = new ValidationException(identifier, 
					"NonApplicable Class", string.Format(
					"Class Values were found for a Non-Applicable Class Definition '{0}' at {1}.", 
					classVal.ClassDefinition.Name, defectTime));
				listener.RaiseEvent(ex, this);
				result = false;
			}
			return result;
		}

		private bool ValidateClassAttributeValues(IIdentifierFactory identifierFactory, IClassDefinition rootClass, IClassDefinition classDef, 
			IClassValue classVal, DateTime defectTime, IValidationEventListener listener,
			ref string currentClassAttributeName)
		{
			bool result = true;
			IClassAttributeValue cav;
			Object value = null;
			int uniqueID;
			string attrName;
			string path = ((ClassValue) classVal).BaseClassAttributeName;

			if (path != null && path.Length > 0)
			{
				// Nested class values prefix their attribute names with the attribute they sit
				// under. For example, a class value under Inlet gives Inlet.Size, the path
				// rootClass resolves to a unique ID.
				path += ".";
			}

			foreach (IClassAttributeDefinition cad in classDef.AllClassAttributeDefinitions)
			{
				// look for required class attribute values
				value = null;
				attrName = path + cad.Name;
				// Updated before each attribute so an escaping exception can be reported against
				// it.
				currentClassAttributeName = attrName;
				uniqueID = rootClass.LookupClassAttributeUniqueID(attrName);

				cav = classVal.ClassAttributeValues.Find(uniqueID);
				if(cad.IsReferenceAttribute)
				{
					string[] names = null;
					// now that this could be a reference attrbiute, lookup the class that it references
					IClassDefinition classRef = LookupReferenceClass(cad.ReferencedAttribute, out names);
					// Only the class part of ReferencedAttribute is resolved. When that class is
					// unknown, the attribute passes without a check.
					if(classRef != null)
					{
						// Since this is a reference attribute, we should validate that the class we are referencing
						// (classRef) is in the collection. We don't need to validate the actual values since 
						// they should be validated when validating itself later in the loop
						if(this.ClassValues.Find(classRef) == null)
						{
							ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this),
								"Required Referenced Class", string.Format("Item at {0} has a Class Value with a Reference Attribute '{1}.{2}' that references a Class '{3}' that has not been added to this item.",
								defectTime, cad.ClassDefinition.Name, cad.Name, cad.ReferencedAttribute));
							listener.RaiseEvent(ex, this);
							result = false;
						}
					}
				}
				else
				{
					if(cad.ValueType == typeof(ICalculationDefinition))
					{
						string methodParm = "";
						try 
						{
							IClassAttributeMethod cam = (IClassAttributeMethod) cav;
							// The return value is validated only when bound to a reflected
							// property, while every parameter is validated. methodParm records the
							// one in progress for the error message.
							if(cam.ReturnValue.ReflectedPropertyName != null && cam.ReturnValue.ReflectedPropertyName.Length > 0)
							{
								methodParm = "ReturnValue";
								cam.ReturnValue.ValidatePropertyValue();
							}
							
							foreach(IParameterValueBuilder parmValBuilder in cam.ParameterValues)
							{
								methodParm = parmValBuilder.Name;
								parmValBuilder.ValidatePropertyValue();
							}
						}
						catch(ValidationErrorLimitException limitEx)
						{
							result = false;
							listener.RaiseEvent(limitEx, this);
						}
						catch(Exception e)
						{
							result = false;
							ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this), 
								"Method Parameter Validation", string.Format("Method '{0}', Parameter '{1}'. Error: {2}",
								cav.FullName, methodParm, e.Message));
							listener.RaiseEvent(ex, this);
						}
					}
					else if(cad.ValueType == typeof(IClassAttributeStatusIndicator))
					{
						IClassAttributeStatusIndicatorValue casiv = (IClassAttributeStatusIndicatorValue) cav;
						string propName = casiv.InputValue;
						value = null;
						try
						{
							// Three forms: "@!Name" loses both prefix characters and Name is read
							// as a reflected property; "@Path" reads the class attribute at Path;
							// anything else is read as a reflected property.
							if(propName.StartsWith("@!"))
							{
								// remove the not operator - we are testing reflected properties
								propName = propName.Substring(2);
							}
							//The ClassAttributevalue at this point is really not ready to be read reflected properties because the ClassValueObject
							//Object is set in the validate section.
							if(propName.StartsWith("@"))
							{
								//Strip off the @
								IClassAttributeValue inputValueClassAttributeValue = this.ClassAttributeValueFind(propName.Substring(1));
								// ClassAttributeValueFind does not read values, so the value is
								// read here. An indexed path yields a wrapper, and its Value is
								// used.
								value = inputValueClassAttributeValue.Value;
							}
							else
							{
								// get the value from that property.
								IReflectedProperty reflectedProp = new ReflectedProperty(propName, null, true, false, DateTime.UtcNow);
								IReflectedProperty[] props = new IReflectedProperty[1]{reflectedProp};
								IReflectedPropertyValue[] propValues = ((IReflectedItem) this).ReflectedRead(props);
								if (propValues != null && propValues.Length > 0)
								{
									// Entity wrapper collection will always provide as least one value, even if it is null
									value = propValues[0].PropertyValue;
								}
							}
							if (value != null)
							{
								TypeCode casiType = casiv.ClassAttributeStatusIndicator.InputValueType;
								if (!typeof(IDynamicDefinition).IsAssignableFrom(value.GetType()))
								{
									try
									{
										// For JIRA ITMCORE-5331, we're now checking that the InputValue type matches the StatusIndicator parms.
										// We need to be careful to only try to convert, as we're currently doing, when the parms and value types
										// are of the same general type (all numeric, etc) as there are some valid combinations that are notnumeric and can't be
										// converted, and would generate erroneous errors.
										if (casiType == TypeCode.String ||
											casiType == TypeCode.Double ||
											casiType == TypeCode.Int32)
										{
											// String accepts any value. Double and Int32 require
											// the runtime type to be exactly double or int, so an
											// int read for a Double indicator is reported as a
											// mismatch rather than converted.
											if ((casiType == TypeCode.String) ||
												(casiType == TypeCode.Double && value.GetType() == typeof(double)) ||
												(casiType == TypeCode.Int32 && value.GetType() == typeof(int)))
											{
												// The converted result is discarded. The call only
												// proves that the value converts, and a failure is
												// caught below.
												Object retObj = Belnelia.Enterprise.Repository.TypeCodeConverter.ConvertObject(value, casiv.ClassAttributeStatusIndicator.InputValueType);
											}
											else
											{
												ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this),
													"StatusIndicator InputValue Type", string.Format("The InputValue read from '{0}' returned a value of type '{1}' which does not match the StatusIndicator ValueType of '{2}'.",
													propName, value.GetType(),
													casiType));
												listener.RaiseEvent(ex, this);
												result = false;
											}
										}
										else
										{
											ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this),
												"StatusIndicator InputValue Type", string.Format("'{0}' is an unsupported InputValueType. The supported types are: 'string', 'double', 'int32'.",
												casiType.ToString()));
											listener.RaiseEvent(ex, this);
											result = false;
										}
									}
									catch (ValidationErrorLimitException limitEx)
									{
										result = false;
										listener.RaiseEvent(limitEx, this);
									}
									catch (Exception typeConvertEx)
									{
										ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this),
											"StatusIndicator InputValue", string.Format("StatusIndicator '{0}'. Caught an exception converting '{1}' to '{2}'. Error: {3}",
											cav.FullName, value, casiv.ClassAttributeStatusIndicator.IndicatorType, typeConvertEx.Message));
										listener.RaiseEvent(ex, this);
										result = false;
									}
								}
								else
								{
									// Dynamic definitions are checked by their declared ValueType
									// under the same rules, without conversion.
									IDynamicDefinition dynamic = (IDynamicDefinition)value;
									if (casiType != TypeCode.String &&
										(casiType != TypeCode.Double || dynamic.ValueType != typeof(double)) &&
										(casiType != TypeCode.Int32 || dynamic.ValueType != typeof(int)))
									{
										ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this),
											"StatusIndicator InputValue Type", string.Format(
											"The DynamicDefinition read from '{0}' is of type '{1}' which does not match the StatusIndicator ValueType of '{2}'.",
											propName, dynamic.ValueType,
											casiType));
										listener.RaiseEvent(ex, this);
										result = false;
									}
								}
							}
							else
							{
								// A null input value is always an error, whether or not the
								// attribute is required.
								ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this),
									"StatusIndicator InputValue", string.Format("StatusIndicator '{0}'. A Null value was read for InputValue '{1}'.",
									cav.FullName, casiv.InputValue));
								listener.RaiseEvent(ex, this);
								result = false;
							}
						}
						catch (ValidationErrorLimitException limitEx)
						{
							result = false;
							listener.RaiseEvent(limitEx, this);
						}
						catch(Exception e)
						{
							ValidationException ex= new ValidationException(identifierFactory.CreateIdentifier(this), 
								"StatusIndicator InputValue", string.Format("StatusIndicator '{0}'. Caught an exception while reading InputValue '{1}'. Error: {2}",
								cav.FullName, casiv.InputValue, e.Message));
							listener.RaiseEvent(ex, this);
							result = false;
						}
					}
					//check array class attributes that hold identifiers for empty elements
					else if ((cav != null) && cav.ClassAttributeDefinition.IsArray && cav.Value != null && !string.IsNullOrEmpty(cav.Value.ToString()) &&
						cav.ClassAttributeDefinition.ValueType.IsAssignableFrom(typeof(IIdentifier)))
					{
						//build a list of identifiers from this class attribute
						//ex: ClassValues(PrimitiveConfig).PrimitiveListSelection				
						List<IdentifierID> identifierList = new List<IdentifierID>();
						foreach (object obj in (object[])cav.Value)
						{
							if (obj != null && obj.GetType().IsAssignableFrom(typeof(IdentifierID)))
							{
								IdentifierID identifier = obj as IdentifierID;
								if (identifierList.Capacity >= 1)
								{
									if (result)
									{
										identifierList.Add(identifier);
									}
								}
								else
								{
									identifierList.Add(identifier);
								}
							}
							else if (obj == null || string.IsNullOrEmpty(obj.ToString()))
							{
								// The first empty element ends validation of this whole class
								// value with false, and later attributes are not checked.
								ValidationException ex = new ValidationException(identifierFactory.CreateIdentifier(this),
										cav, string.Format("Empty element in class: {0} attribute value collection: {1} is not accepted.",
										cav.ClassDefinition.Name, cav.ClassAttributeDefinition.Name));
								listener.RaiseEvent(ex, this);
								result = false;
								return result;
							}
						}
					}
					else
					{
						// value types
                        if ((cav != null) && (cav.Value != null))
                        {
                            // Blank strings, blank URI values and dynamic definitions that render
                            // blank become null here, so the Required check below rejects them
                            // like a missing value.
                            value = cav.Value;

                            if (value != null)
                            {
                                if (typeof(string).IsAssignableFrom(value.GetType()))
                                {
                                    if (string.IsNullOrWhiteSpace(value.ToString()))
                                    {
                                        value = null;
                                    }
                                }
                                else
                                {
                                    if(typeof(UriValue).IsAssignableFrom(value.GetType()))
                                    {
                                        if(string.IsNullOrWhiteSpace(((UriValue) value).GetString()))
                                        {
                                            value = null;
                                        }
                                    }
                                    else
                                    {
                                        if(typeof(UriContextValue).IsAssignableFrom(value.GetType()))
                                        {
                                            if(string.IsNullOrWhiteSpace(((UriContextValue) value).GetString()))
                                            {
                                                value = null;
                                            }
                                        }
                                        else
                                        {
                                            if (typeof(UriNavigateValue).IsAssignableFrom(value.GetType()))
                                            {
                                                if (string.IsNullOrWhiteSpace(((UriNavigateValue)value).GetString()))
                                                {
                                                    value = null;
                                                }
                                            }
                                            else
                                            {
                                                if (typeof(IDynamicDefinition).IsAssignableFrom(value.GetType()) &&
                                                    string.IsNullOrWhiteSpace(((IDynamicDefinition)value).ToString()))
                                                {
                                                    value = null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            value = null;
                        }


						bool isNull = (value == null);

						if (cad.ValueType == typeof(string) && value is String)
						{
							isNull = string.IsNullOrEmpty((string) value);
						}
						// required and no value
						if (cad.Required && isNull)
						{
							// The definition name is used when the item holds no attribute value
							// at all.
							ValidationException ex = new MissingRequiredClassAttributeException(identifierFactory.CreateIdentifier(this), "Required Class Attribute",
								string.Format("Item at {0} has a 'null' value for required Class Attribute '{1}'.",
								defectTime, cav == null ? cad.Name : cav.FullName));
							listener.RaiseEvent(ex, this);
							result = false;
						}

						if (value != null)
						{
							// specific validations
							if (cad.ValueType == typeof(double))
							{
								if (value is object[])
								{
									foreach (Object doubleValue in (object[])value)
									{
										if ((doubleValue != null) && (string.IsNullOrWhiteSpace(doubleValue.ToString())))
										{
											// A blank array element is checked as the definition's
											// default value. ValidateDoubleValue gets index -1, so
											// the message does not name the element.
											Object defaultValue = cad.DefaultValue;
											if (!string.IsNullOrWhiteSpace(defaultValue.ToString()) && defaultValue.GetType() != typeof(double))
											{
												defaultValue = double.Parse(defaultValue.ToString());
												if (!ValidateDoubleValue(identifierFactory, cad, defaultValue, cav, -1, defectTime, listener))
												{
													result = false;
												}
											}
										}
									}
								}
								else
								{
									// A blank scalar falls back to the definition's default. Text
									// is parsed with double.Parse under the current culture before
									// range checking.
									if (string.IsNullOrWhiteSpace(value.ToString()))
									{
										value = cad.DefaultValue;
									}
									if (!string.IsNullOrWhiteSpace(value.ToString()))
									{
										if (value.GetType() != typeof(double))
										{
											value = double.Parse(value.ToString());
										}
										if (!ValidateDoubleValue(identifierFactory, cad, value, cav, -1, defectTime, listener))
										{
											result = false;
										}
									}
								}
							}
							else if (cad.ValueType == typeof(IIdentifier))
							{
								if (value is object[])
								{
									for (int j = 0; j < ((object[])value).Length; j++)
									{
										IIdentifier identifierValue = (IIdentifier) ((object[]) value)[j];
										// A null element is an error only for required attributes.
										// Non-null elements must resolve through QueryProcessor.
										if (identifierValue == null)
										{
											// Check for NULL, because some attributes cannot be null
											if (cad.Required)
											{
												string message =
													string.Format("Required class attribute value '{0}' at {1} cannot be empty.", cad.Name, defectTime);
												ValidationException ex = new ValidationException(identifierFactory.CreateIdentifier(this), 
													"Class Attribute Value", message);
												listener.RaiseEvent(ex, this);
												result = false;
											}
										}
										if (identifierValue != null)
										{
											if (!ValidateIdentifier(identifierFactory, identifierValue, cav, j, defectTime, listener))
											{
												result = false;
											}
										}
									}
								}
								else
								{
									// A scalar identifier that renders empty is an error only when
									// required, and is otherwise skipped.
									if (cad.Required && string.IsNullOrEmpty(value.ToString()))
									{
										string message =
											string.Format("Required class attribute value '{0}' at {1} cannot be empty.", cad.Name, defectTime);
										ValidationException ex = new ValidationException(identifierFactory.CreateIdentifier(this),
											"Class Attribute Value", message);
										listener.RaiseEvent(ex, this);
										result = false;
									}
									else if (!string.IsNullOrEmpty(value.ToString()))
									{
										if (!ValidateIdentifier(identifierFactory, (IIdentifier) value, cav, -1, defectTime, listener))
										{
											result = false;
										}
									}
								}

							}
							else if (typeof(IUriValue).IsAssignableFrom(cad.ValueType))
							{
								if (value is object[])
								{
									for (int j = 0; j < ((object[]) value).Length; j++)
									{
										IUriValue uriValue = (IUriValue) ((object[]) value)[j];
										if (uriValue != null)
										{
											if (!ValidateUri(identifierFactory, uriValue, cav, j, defectTime, listener))
											{
												result = false;
											}
										}
									}
								}
								else
								{
									if (cad.ValueType.IsAssignableFrom(typeof(UriValue)))
									{
										if (value.GetType().IsAssignableFrom(typeof(UriValue)))
										{
											if (!ValidateUri(identifierFactory, (UriValue) value, cav, -1, defectTime, listener))
											{
												result = false;
											}
										}
										else
										{
											UriValue uriValue = new UriValue(this.QueryProcessor, value.ToString());
											if (!ValidateUri(identifierFactory, (UriValue) uriValue, cav, -1, defectTime, listener))
											{
												result = false;
											}
										}
									}
								}
							}
							else if (cad.ValueType == typeof(IClassDefinition))
							{
								if (value is object[])
								{
									foreach (object val in (object[])value)
									{
										// Each element is validated recursively against the
										// referenced class and must be an IClassValue.
										if (!ValidateClassAttributeValues(identifierFactory, rootClass, cad.ReferencedClass, (IClassValue) val, defectTime,
											listener, ref currentClassAttributeName))
										{
											result = false;
										}
									}
								}
								else
								{
									if (!string.IsNullOrEmpty(value.ToString()))
									{
										if (!ValidateClassAttributeValues(identifierFactory, rootClass, cad.ReferencedClass, (IClassValue) value, defectTime,
											listener, ref currentClassAttributeName))
										{
											result = false;
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		
		private bool ValidateUri(IIdentifierFactory identifierFactory, IUriValue uriValue, 
			IClassAttributeValue classAttributeValue, int valueIndex,
			DateTime defectTime, IValidationEventListener listener)
		{
			bool result = true;

			try
			{
				// The URI counts as valid when GetUri does not throw; the returned value is not
				// used.
				uriValue.GetUri();
			}
			catch (Exception e)
			{
				String messageString;

				if (valueIndex == -1)
				{
					messageString = string.Format(
						"ClassValue '{0}' at {1} -- UriValue Evaluation error: {2}.", classAttributeValue.FullName,
						defectTime, e.Message);
				}
				else
				{
					messageString = string.Format(
						"ClassValue '{0}[{1}]' at {2} -- UriValue Evaluation error: {3}.", classAttributeValue.FullName,
						valueIndex, defectTime, e.Message);
				}
				ValidationException ex = new ValidationException(identifierFactory.CreateIdentifier(this),
					"Class Attribute Value (UriValue)", messageString);
				listener.RaiseEvent(ex, this);
				result = false;
			}
			return (result);
		}

		private bool ValidateIdentifier(IIdentifierFactory identifierFactory, IIdentifier identifier, 
			IClassAttributeValue classAttributeValue, int valueIndex,
			DateTime defectTime, IValidationEventListener listener)
		{
			bool result = true;

			// A reference is valid when QueryProcessor finds an object for it. valueIndex -1 marks
			// a scalar and selects the message without an index.
			if (QueryProcessor.Find(identifier) == null)
			{
				String messageString;

				if (valueIndex == -1)
				{
					messageString = string.Format(
						"ClassValue '{0}' at {1} -- Object referenced by Identifier '{2}' not found.", classAttributeValue.FullName,
						defectTime, identifier);
				}
				else
				{
					messageString = string.Format(
						"ClassValue '{0}[{1}]' at {2} -- Object referenced by Identifier '{3}' not found.", classAttributeValue.FullName,
						valueIndex, defectTime, identifier);
				}
				ValidationException ex = new ValidationException(identifierFactory.CreateIdentifier(this),
					"Class Attribute Value (Identifier)", messageString);
				listener.RaiseEvent(ex, this);
				result = false;
			}
			return (result);
		}

		private bool ValidateDoubleValue(IIdentifierFactory identifierFactory, 
			IClassAttributeDefinition classAttributeDefinition, Object caValue, 
			IClassAttributeValue classAttributeValue, int valueIndex,
			DateTime defectTime, IValidationEventListener listener)
		{
			bool result = true;
			string message;
			ValidationException ex;

			IComparable castValue = null;
			IUnitOfMeasureDefinition defaultUOM = classAttributeValue.UnitOfMeasure;

			// Nothing is checked unless a minimum or a maximum is defined.
			if (classAttributeDefinition.MinimumValue != null || classAttributeDefinition.MaximumValue != null)
			{
				IUnitOfMeasureDefinition cadUOM = classAttributeDefinition.DefaultUOM;
				if (cadUOM != null)
				{
					if (defaultUOM == null)
					{
						// A value without a unit is compared as it is against limits in the
						// attribute's unit.
						castValue = (IComparable) caValue;
					}
					else if (cadUOM.QuantityTypeID != defaultUOM.QuantityTypeID)
					{
						if (valueIndex == -1)
						{
							message = string.Format("ClassValue '{0}' at {1} on Item has a QuantityType ID of '{2}' which does not match the Class Attribute QuantityTypeID of '{3}'.",
								classAttributeValue.FullName, defectTime, defaultUOM.QuantityTypeID, cadUOM.QuantityTypeID);
						}
						else
						{
							message = string.Format("ClassValue '{0}[{1}]' at {2} on Item has a QuantityType ID of '{3}' which does not match the Class Attribute QuantityTypeID of '{4}'.",
								classAttributeValue.FullName, valueIndex, defectTime, defaultUOM.QuantityTypeID, cadUOM.QuantityTypeID);
						}
						ex = new ValidationException(identifierFactory.CreateIdentifier(this),
							"Class Attribute QuantityType", message);
						listener.RaiseEvent(ex, this);
						result = false;
					}
					else if (cadUOM.ID != defaultUOM.ID)
					{
						// Same quantity type but a different unit: the value passes through the
						// base unit into the attribute's default unit before comparing. For
						// example, 2 in kilometres checked against a range in metres is compared
						// as 2000.
						double value = defaultUOM.ConvertToBaseUnitOfMeasure((double) caValue);
						castValue = (IComparable) cadUOM.ConvertFromBaseUnitOfMeasure(value);
					}
					else
					{
						castValue = (IComparable) caValue;
					}
				}
				else if (defaultUOM != null)
				{
					if (valueIndex == -1)
					{
						message = string.Format("ClassValue '{0}' at {1} on Item does not have a UnitOfMeasure defined.",
							classAttributeValue.FullName, defectTime);
					}
					else
					{
						message = string.Format("ClassValue '{0}[{1}]' at {2} on Item does not have a UnitOfMeasure defined.",
							classAttributeValue.FullName, valueIndex, defectTime);
					}
					ex = new ValidationException(identifierFactory.CreateIdentifier(this),
						"Class Attribute UnitOfMeasure", message);
					listener.RaiseEvent(ex, this);
					result = false;
				}
				else
				{
					castValue = (IComparable) caValue;
				}
				// Range checks are skipped once a unit error has been reported.
				if (result)
				{
					if (classAttributeDefinition.MinimumValue != null)
					{
						// The limits are compared through IComparable. A boxed double's CompareTo
						// throws ArgumentException when the limit is not a double. Both limits are
						// checked, so one value can raise both events.
						if (castValue.CompareTo(classAttributeDefinition.MinimumValue) < 0)
						{
							if (valueIndex == -1)
							{
								message = string.Format("Value '{0}' for ClassValue '{1}' at {2} on Item is less than the defined minumum of {3}.",
									castValue, classAttributeValue.FullName, defectTime, classAttributeDefinition.MinimumValue);
							}
							else
							{
								message = string.Format("Value '{0}' for ClassValue '{1}[{2}]' at {3} on Item is less than the defined minumum of {4}.",
									castValue, classAttributeValue.FullName, valueIndex, defectTime, classAttributeDefinition.MinimumValue);
							}
							ex = new ValidationException(identifierFactory.CreateIdentifier(this),
								"Class Attribute Value Minimum", message);
							listener.RaiseEvent(ex, this);
							result = false;
						}
					}
					if (classAttributeDefinition.MaximumValue != null)
					{
						if (castValue.CompareTo(classAttributeDefinition.MaximumValue) > 0)
						{
							if (valueIndex == -1)
							{
								message = string.Format("Value '{0}' for ClassValue '{1}' at {2} on Item is greater than the defined maximum of {3}.",
									castValue, classAttributeValue.FullName, defectTime, classAttributeDefinition.MaximumValue);
							}
							else
							{
								message = string.Format("Value '{0}' for ClassValue '{1}[{2}]' at {3} on Item is greater than the defined maximum of {4}.",
									castValue, classAttributeValue.FullName, valueIndex, defectTime, classAttributeDefinition.MaximumValue);
							}
							ex = new ValidationException(identifierFactory.CreateIdentifier(this),
								"Class Attribute Value Maximum", message);
							listener.RaiseEvent(ex, this);
							result = false;
						}
					}
				}
			}
			return (result);
		}
		#endregion

		/// <summary>
		/// Finds the <c>ClassAttributeValue</c> corresponding to the specified path and readValue.
		/// </summary>
		/// <param name="classValue">Required class value to explore</param>
		/// <param name="names">List of path names leading to class attribute value</param>
		/// <param name="startingIndex">Index to begin reading the path component names</param>
		/// <param name="readValue">If true, will read the property value, otherwise it returns null.</param>
		/// <param name="elementIndex">The index of the element, if the specified attribute is an array</param>
		/// <param name="classValueObject">The value of the class attribute, if readValue is true.</param>
		/// <returns></returns>
		/// <remarks>
		/// Finds the <c>ClassAttributeValue</c> corresponding to the specified path and readValue. 
		/// A class attribute is a path that represents a class attribute under a class value. 
		/// For example: input path of (ClassDefinitionName, "ClassValues(ClassDefinitionName).ClassAttribute1.ClassAttribute2.ClassAttribute3")
		/// </remarks>
		public IClassAttributeValue FindClassAttributeValue(IClassValue classValue, string[] names, int startingIndex,
			bool readValue, out int elementIndex, out object classValueObject)
		{
			// Walks names from startingIndex, one attribute per segment, where Name[k] selects
			// element k of an array attribute. Unknown names, bad or out-of-range indices, and
			// descending through a value that is not a class value all throw
			// InvalidOperationException.
			IClassAttributeValue classAttributeValue = null;
			IClassValue curClassValue = classValue;
			string propName = "";
			Object objValue = null;
			string name;
			string pathSeparator = "";
			int i = -1;
			int indexStart;
			int indexEnd;

			if (startingIndex > 0)
			{
				// Each pass overwrites propName, so after the loop it holds only
				// names[startingIndex - 1]. With startingIndex 1 and names {ClassValues("Pump"),
				// Inlet, Size[2]}, propName starts as ClassValues("Pump") and the loop below grows
				// it to ClassValues("Pump").Inlet.Size[2]. It only feeds error messages.
				// pathSeparator is left as "." for the remaining-names text further down.
				for (int j = 0; j < startingIndex; j++)
				{
					propName = pathSeparator + names[j];
					pathSeparator = ".";
				}
			}
			// skip the first names[0] contains the ClassValue.ClassDefinition.ClassName
			for (int j = startingIndex; j < names.Length; j++)
			{
				objValue = null;

				propName = propName + "." + names[j];
				indexStart = names[j].IndexOf("[");
				indexEnd = names[j].IndexOf("]");
				if ((indexStart >= 0) && (indexEnd > indexStart))
				{
					name = names[j].Substring(0, indexStart);
					try
					{
						// Indices are parsed with the invariant culture. A non-numeric index such
						// as Size[x] is rethrown as InvalidOperationException naming the path so
						// far.
						i = System.Int32.Parse(names[j].Substring(indexStart+1, indexEnd-indexStart-1), CultureInfo.InvariantCulture);
					}
					catch (Exception e)
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException("Invalid Class Attribute Value index value. '" + propName + "'", e));
					}
				}
				else
				{
					name = names[j];
					i = -1;
				}
				classAttributeValue = curClassValue.ClassAttributeValues.Find(name);
				if (classAttributeValue != null)
				{
					if(classAttributeValue is ClassAttributeMethod)
					{
						// A ClassAttributeMethod's Value is not read here. This marker string
						// stands in for it, so callers get a non-null result for a method
						// attribute, and the index check below can recognise it.
						objValue = "This is a calc method class attribute.";
					}
					else if (readValue || j < names.Length-1)
					{
						objValue = classAttributeValue.Value;
					}

					if (i >= 0)
					{
						IClassAttributeDefinition cad = classAttributeValue.ClassAttributeDefinition;
						// An index is accepted when the definition is missing or is marked as an
						// array.
						if (cad != null && !cad.IsArray)
						{
							throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException("Class Attribute Value '" + propName + "' is not defined as an array, yet an array index was specified."));
						}
						// When the value was not read, the index is not checked against the array
						// length. It is returned through elementIndex instead.
						if (objValue != null)
						{
							if (objValue is Array)
							{
								if (i < ((object[])objValue).Length)
								{
									objValue = ((object[])objValue)[i];
								}
								else
								{
									propName = classValue.ClassDefinition.Name + "." + propName;
									throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException(string.Format(
										"Invalid Index value for Class Attribute Value array '{0}'. The Index value is '{1}' but the array size is only '{2}'",
										propName, i, ((object[])objValue).Length)));
								}
							}
							else
							{
								// An index on a method attribute is skipped rather than rejected,
								// because its value is the marker string set above.
								if (objValue.ToString().Contains("This is a calc method class attribute."))
								{
									continue;
								}
								else
								{
									propName = classValue.ClassDefinition.Name + "." + propName;
									throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException("Class Attribute Value '" + propName + "' has no array elements, yet an array index was specified."));
								}
							}
						}
					}
					else
					{
						// can't look at element if this is an array and you did not give me an index
						if (objValue is Array && j < names.Length - 1)
						{
							throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException("Class Attribute Value '" + propName + "' is a ClassValue array. An index value is required to access the Attribute Values."));
						}
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException("Class Attribute Value Not Found. '" + propName + "'"));
				}

				// Every segment except the last must resolve to an IClassValue, which becomes the
				// class value searched for the next name.
				if (j < names.Length - 1)
				{
					if (objValue is IClassValue)
					{
						curClassValue = (IClassValue) objValue;
					}
					else
					{
						string currProp = "";
						for (int k = j + 1; k < names.Length; k++)
						{
							currProp += string.Format("{0}{1}", pathSeparator, names[k]);
							pathSeparator = ".";
						}
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassAttributeValue", new System.InvalidOperationException(string.Format("Class Attribute Value '{0}' is not a ClassValue. The remaining names '{1}' can only be processed against a ClassValue.", propName, currProp)));
					}
				}
			}
			// elementIndex is the index of the last segment, or -1 when it had none. Earlier
			// indices only steer the walk. When startingIndex is at or past the end of names, the
			// loop never runs: the result is null and elementIndex is -1.
			elementIndex = i;
			classValueObject = objValue;

			return (classAttributeValue);
		}

		/// <summary>
		/// Finds the <see cref="IClassValue"/> for the specified class definition name or id.
		/// </summary>
		/// <param name="className">The name of the class to find an attribute.</param>
		/// <param name="classDefID">The class definition id to find the class definition.</param>
		/// <returns>
		/// Returns the child class value.
		/// </returns>
		public IClassValue FindClassValue(string className, int classDefID)
		{
			// Accepted forms: ClassValues("Pump") looks up by name, and ClassValues(12) looks up
			// by ID. ClassValues() and a null or empty className fall back to classDefID. Anything
			// not starting with "ClassValues(" is taken as a plain name. A class that is not found
			// throws InvalidOperationException.
			string name = null;
			int id = classDefID;
			IClassValue classValue = null;

			//Sets the name or the classDefID based on the format
			//ClassValues("Name") assigns the Name variable with "Name"
			//ClassValues(classDefID) assigns the classDefID variable with classDefID

			if (className != null && className.Length > 0)
			{

				if (className.StartsWith("ClassValues("))
				{
					int lIndex = className.IndexOf("(");
					int rIndex = className.IndexOf(")");

					if (lIndex > 0 && rIndex > lIndex)
					{
						// Once parentheses are present, classDefID no longer applies; only their
						// content decides the lookup.
						id = 0; //set the id to zero to ignore when a named ClassDefinitionName is used
						name = className.Substring(lIndex + 1, rIndex - lIndex - 1).Trim();
						if (name.Length > 0)
						{
							// Only the leading quote is tested, and the last character is dropped
							// without being tested. A name of two characters or fewer keeps its
							// quotes.
							if (name.StartsWith("\""))
							{
								// remove the quotes
								if (name.Length > 2)
								{
									name = name.Substring(1, name.Length - 2);
								}
							}
							else
							{
								// Unquoted text in the parentheses, already trimmed, must be an
								// integer, or Int32.Parse throws FormatException.
								id = Int32.Parse(name, CultureInfo.InvariantCulture);
							}
						}
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassValue", new System.InvalidOperationException(string.Format("Class Definition Name format error. Expected 'ClassValues(xxxx)' but Found '{0}'.", className)));
					}
				}
				else
				{
					name = className;
				}
			}
			if (name != null && name.Length > 0)
			{
				classValue = this.ClassValues.Find(name);
				if (classValue == null)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassValue", new System.InvalidOperationException(string.Format("Class Definition '{0}' Not Found.", name)));
				}
			}
			else
			{
				classValue = this.ClassValues.Find(id);
				if (classValue == null)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindClassValue", new System.InvalidOperationException(string.Format("Class Definition with ID: '{0}' Not Found.", id)));
				}
			}
			return (classValue);
		}
		///<summary>
		///Reads a reflected property value from this entity.
		/// The property is defined in the field Property Name of the propertyValue.
		/// This ClassedItem supports class attribute reflection if the property name specified begins 
		/// with "ClassValues".</summary>
		/// <remarks>
		/// Supported "ClassValue" reflections are:
		/// <list>
		/// 	<item>if only 'ClassValues' is specified the property returned is the full collection of Class Values for the current entity.</item>
		/// 	<item>if 'ClassValue("XXXX")' is specified the property returned is a class value object for a defined class value instance with its name:'XXXX'.</item>
		/// 	<item>if 'ClassValue(value)' is specified the property returned is a class value object for a defined class value instance with the specified id.</item>
		/// 	<item>if 'ClassValues("XXXX").YYYY is specified the property returned is a class attribute value.</item>
		/// </list>
		/// </remarks>
		/// <param name="propertyValue">The reflected property value containing the property name for which
		/// the value is to be read and the class type for which the value will be converted.
		/// </param>
		/// <seealso cref="Belnelia.Enterprise.Repository.ReflectedProperty"/>
		public override void ReadReflectedProperty(Belnelia.Enterprise.Repository.IReflectedPropertyValue propertyValue)
		{
			// Only names of the form ClassValues(...) are resolved here. The bare name
			// ClassValues, names starting with "ClassValues.", and null or empty names go to the
			// base class.
			if (propertyValue != null && !string.IsNullOrEmpty(propertyValue.PropertyName) &&
				propertyValue.PropertyName.StartsWith("ClassValues") &&
				!propertyValue.PropertyName.StartsWith("ClassValues.") &&
				propertyValue.PropertyName != "ClassValues")
			{
				char[] delims = new char[] {'.'};
				string[] names = propertyValue.PropertyName.Split(delims);
				IClassValue classValue = FindClassValue(names[0], 0);
				if (classValue != null)
				{
					if (names.Length == 1)
					{
						((ReflectedProperty) (ReflectedPropertyValue) propertyValue).CanRead = true;
						((ReflectedProperty) (ReflectedPropertyValue) propertyValue).PropertyType = typeof(IClassValue);
						((ReflectedPropertyValue) propertyValue).PropertyValue = classValue;
					}
					else
					{
						// we need to parse further
						// extract array index string
						int elementIndex = -1;
						Object classValueObject = null;
						// readValue is true, so the leaf value, or the selected element for an
						// indexed last segment, comes back in classValueObject.
						IClassAttributeValue classAttributeValue = this.FindClassAttributeValue(classValue, names, 1, true, out elementIndex, out classValueObject);
						// When the value at the end of the path is null, propertyValue is left as
						// the caller passed it.
						if (classValueObject != null)
						{
							((ReflectedProperty) (ReflectedPropertyValue) propertyValue).CanRead = true;
							((ReflectedProperty)(ReflectedPropertyValue) propertyValue).PropertyType = classValueObject.GetType();
							((ReflectedPropertyValue) propertyValue).PropertyValue = classValueObject;
						}
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new System.InvalidOperationException("Class Definition Not Found. '" + names[0] + "'"));
				}
			}
			else
			{
				base.ReadReflectedProperty(propertyValue);
			}
		}

		private void ReadClassValues(IClassValue cv, string[] names, int nameIndex, ArrayList valueList)
		{
			// Appends the value at the end of the path to valueList. An unindexed class value
			// array in the middle of the path fans out: the rest of the path is read from every
			// class value element. For example, Inlets.Size with three inlets adds three values.
			IClassAttributeValue cavSave = null;
			string name;
			string propName = names[0];
			Object objValue = null;
			int i;
			int indexStart;
			int indexEnd;
			for (int j = nameIndex; j < names.Length; j++)
			{
				propName = propName + "." + names[j];
				indexStart = names[j].IndexOf("[");
				indexEnd = names[j].IndexOf("]");
				if ((indexStart >= 0) && (indexEnd > indexStart))
				{
					name = names[j].Substring(0, indexStart);
					try
					{
						i = System.Int32.Parse(names[j].Substring(indexStart+1, indexEnd-indexStart-1), CultureInfo.InvariantCulture);
					}
					catch (Exception e)
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadClassValues", new System.InvalidOperationException("Invalid Class Attribute Value index value. '" + propName + "'", e));
					}
				}
				else
				{
					name = names[j];
					i = -1;
				}
				cavSave = cv.ClassAttributeValues.Find(name);
				if (cavSave != null)
				{
					objValue = cavSave.Value;

					if (i >= 0)
					{
						if (objValue is Array)
						{
							objValue = ((Object[])objValue)[i];
						}
						else
						{
							throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadClassValues", new System.InvalidOperationException("Class Attribute Value '" + propName + "' is not an array."));
						}
					}
					else
					{
						// can't look at element if this is an array and you did not give me an index
						if (objValue is Array && j < names.Length - 1)
						{
							// Fan-out applies only when the definition references a class
							// (ReferencedClassID above zero). Other unindexed arrays cannot be
							// descended.
							if (cavSave.ClassAttributeDefinition.ReferencedClassID > 0)
							{
								// Special case - it has multiple class values - recurse towards all of them
								foreach (object arrayItem in (object[])objValue)
								{
									if((arrayItem != null) && (arrayItem is IClassValue))
									{
										ReadClassValues((IClassValue) arrayItem, names, j + 1, valueList);
									}
								}
								// Returning skips the final Add below, because each branch has
								// already added its own values.
								return;
							}
							else
							{
								// can't look at element if this is an array and you did not give me an index
								// and it does not have a classvalue
								string currSeparator = "";
								string currProp = "";
								for (int k = j + 1; k < names.Length; k++)
								{
									currProp = string.Format("{0}{1}", currSeparator, names[k]);
									currSeparator = ".";
								}
								throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadClassValues",
									new System.InvalidOperationException(string.Format(
									"Class Attribute Value '{0}' is not a ClassValue. The remaining names '{1}' can only be processed against a ClassValue.",
									propName, currProp)));
							}
						}
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadClassValues", new System.InvalidOperationException("Class Attribute Value Not Found. '" + name + "'"));
				}

				if (j < names.Length - 1)
				{
					if (objValue is IClassValue)
					{
						ReadClassValues((IClassValue) objValue, names, j + 1, valueList);
						return;
					}
					else
					{
						string currSeparator = "";
						string currProp = "";
						for (int k = j + 1; k < names.Length; k++)
						{
							currProp = string.Format("{0}{1}", currSeparator, names[k]);
							currSeparator = ".";
						}
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadClassValues", new System.InvalidOperationException(string.Format("Class Attribute Value '{0}' is not a ClassValue. The remaining names '{1}' can only be processed against a ClassValue.", propName, currProp)));
					}
				}
			}
			valueList.Add(objValue);
		}
		/// <summary>
		/// Gets the list of business objects (<see cref="IReflectedProperty"/>).
		/// If the property name is one of the class names applied to the current ClassedItem, 
		/// the value would be a <see cref="IClassValue"/> otherwise an exception will be thrown.
		/// </summary>
		/// <param name="propertyList">List of current business objects</param>
		/// <param name="propertyName">Name of the property to add (class value name)</param>
		protected override void DescribeProperty(ArrayList propertyList, string propertyName)
		{
			// The name ClassValues lists every class value as ClassValues("Name").
			// ClassValues(...) lists the attributes of that class value, or, with more segments,
			// those of the value at the end of the path. A name starting with ClassValues but
			// without parentheses adds nothing.
			if (propertyName.StartsWith("ClassValues"))
			{
				ReflectedProperty rp = null;
				StringBuilder sb = new StringBuilder();
				// for each class value, add it to the list.
				if (propertyName == "ClassValues")
				{
					foreach (IClassValue cv in this.ClassValues)
					{
						sb.Length = 0;
						sb.AppendFormat("ClassValues(\"{0}\")", cv.ClassDefinition.Name);
						rp = new ReflectedProperty(sb.ToString(), typeof(IClassValue), true, false);
						propertyList.Add(rp);
					}
				}
				else
				{
					char[] delims = new char[] {'.'};
					string[] names = propertyName.Split(delims);
					if (names != null && names.Length > 0)
					{
						int lIndex = names[0].IndexOf("(");
						int rIndex = names[0].IndexOf(")");

						if (lIndex > 0 && rIndex > lIndex)
						{
							// Empty parentheses leave id at 0.
							int id = 0;
							IClassDefinition cd = null;
							string name = names[0].Substring(lIndex + 1, rIndex - lIndex - 1);
							IClassValue classValue;
							if (name.Length > 0)
							{
								if (name.StartsWith("\""))
								{
									// remove the quotes
									IQuery cdName = new TypeQualifiedName(typeof(IClassDefinition), name.Substring(1, name.Length - 2));
									cd = (IClassDefinition) this.QueryProcessor.Find(cdName);
									if (cd != null)
									{
										id = cd.ID;
									}
									else
									{
										throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new System.InvalidOperationException("Class Definition '" + name + "' not found."));
									}
								}
								else
								{
									id = Int32.Parse(name, CultureInfo.InvariantCulture);
								}
							}
							classValue = this.ClassValues.Find(id);
							if (names.Length == 1)
							{
								// one classvalue referenced - return indivdual class attribute values
								foreach (IClassAttributeValue cav in classValue)
								{
									rp = new ReflectedProperty(cav.FullName, cav.ClassAttributeDefinition.ValueType, true, false);
									propertyList.Add(rp);
								}
							}
							else
							{
								IClassAttributeValue cavSave = null;
								string name2;
								Object objValue = null;
								int i;

								string propName = names[0];
								int indexStart;
								int indexEnd;
								for (int j = 1; j < names.Length; j++)
								{
									propName = propName + "." + names[j];
									indexStart = names[j].IndexOf("[");
									indexEnd = names[j].IndexOf("]");
									if ((indexStart >= 0) && (indexEnd > indexStart))
									{
										name2 = names[j].Substring(0, indexStart);
										try
										{
											i = System.Int32.Parse(names[j].Substring(indexStart+1, indexEnd-indexStart-1), CultureInfo.InvariantCulture);
										}
										catch (Exception e)
										{
											throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new System.InvalidOperationException("Invalid Class Attribute Value index value. '" + propName + "'", e));
										}
									}
									else
									{
										name2 = names[j];
										i = -1;
									}
									cavSave = classValue.ClassAttributeValues.Find(name2);
									objValue = cavSave.Value;

									if (i >= 0)
									{
										if (objValue is Array)
										{
											if (i < ((Object[])objValue).Length)
											{
												objValue = ((Object[])objValue)[i];
											}
											else
											{
												throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new System.InvalidOperationException(string.Format(
													"Invalid Index value for Class Attribute Value array '{0}'. The Index value is '{1}' but the array size is only '{2}'",
													propName, i, ((Object[])objValue).Length)));
											}
										}
										else
										{
											throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new System.InvalidOperationException("Class Attribute Value '" + propName + "' is not an array."));
										}
									}
									// Only a class value replaces classValue. After any other
									// value, the next segment is still looked up in the last class
									// value reached.
									if (objValue is IClassValue)
									{
										classValue = (IClassValue) objValue;
									}
								}
								if (objValue != null)
								{
									if (objValue is IClassValue)
									{
										foreach (IClassAttributeValue cav in (IClassValue) objValue)
										{
											rp = new ReflectedProperty(cav.FullName, cav.ClassAttributeDefinition.ValueType, true, false);
											propertyList.Add(rp);
										}
									}
									else
									{
										if (objValue is Array)
										{
											i = 0;
											foreach (object arrayValue in (System.Array) objValue)
											{
												if (arrayValue is IClassValue)
												{
													rp = new ReflectedProperty(((ClassValue) arrayValue).FullName(false),
														typeof(IClassValue), true, false);
													propertyList.Add(rp);
												}
												else if (arrayValue is IClassAttributeValue)
												{
													rp = new ReflectedProperty(((IClassAttributeValue) arrayValue).FullName,
														((IClassAttributeValue) arrayValue).ClassAttributeDefinition.ValueType, true, false);
													propertyList.Add(rp);
												}
												else
												{
													sb.Length = 0;
													// i counts only elements that are neither class
													// values nor attribute values, so those elements are
													// numbered FullName[0], FullName[1] in order.
													sb.AppendFormat("{0}[{1}]", cavSave.FullName, i++);
													rp = new ReflectedProperty(sb.ToString(), cavSave.ClassAttributeDefinition.ValueType, true, false);
													propertyList.Add(rp);
												}
											}
										}
										else
										{
											if (objValue is IClassAttributeValue)
											{
												rp = new ReflectedProperty(((IClassAttributeValue) objValue).FullName,
													((IClassAttributeValue) objValue).ClassAttributeDefinition.ValueType, true, false);
												propertyList.Add(rp);
											}
											else
											{
												throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new System.InvalidOperationException("Unsupported Value Type '" + objValue.GetType().FullName + "'"));
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				base.DescribeProperty(propertyList, propertyName);
			}
		}
	}
}
