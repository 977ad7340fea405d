/*
 * Holds one class definition: its own class attribute definitions, its parent link, the categories
 * it applies to and its image names. It answers inheritance, applicability and attribute-path
 * questions against the repository reached through QueryProcessor. The constructor copies
 * everything from a builder. Derived views are computed on first access and cached on the
 * instance: all attributes including inherited ones, converted categories, the dynamic-data flag
 * and the referenced classes. ValidateElement checks the parent link, inherited name clashes and
 * each attribute by kind, and runs the attribute map check only when no parent or duplicate-name
 * problem was found. DoCompareTo adds per-attribute and status-indicator differences, matched by
 * name, to the base comparison.
 */
using System;
using System.Reflection;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.Class
{
	/// <summary class="ClassDefinition">
	/// Defines classes within the Adaptive Planning Client system.
	/// </summary>
	[Serializable()]
	public class ClassDefinition : ClassedItem, IClassDefinition
	{
		#region Private Data Members (19)

		/// <summary>
		/// Diagnostic log, not to be confused with historical event log.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger( typeof ( ClassDefinition ) );

        /// <summary>
        /// Attribute definitions declared directly on this class, created from the builder with
        /// this instance as owner. ValidateElement, ValidateMap, DoClassAttributesCompare and
        /// ContainsDynamicData iterate these local ones only. Inherited definitions are reached
        /// through AllClassAttributeDefinitions instead.
        /// </summary>
        private readonly IClassAttributeDefinitionCollection classAttributeDefinitions;

        /// <summary>
        /// Copied once from the builder in the constructor and exposed unchanged through Required;
        /// nothing in this class writes it again.
        /// </summary>
        private readonly bool required;
        private readonly string imageName, imageOpenName;

        /// <summary>
        /// ID of the direct parent class. IsChildOf treats zero or a negative value as no parent,
        /// while ParentClass and ValidateElement treat only zero that way.
        /// </summary>
        private readonly int parentClassID;

        /// <summary>
        /// Initial array of categories as given to the constructor.
        /// </summary>
        private readonly ICategory[] initialApplicableCategories;
        /// <summary>
        /// Array of categories as returned by the ClassCategories property path.
        /// </summary>
        private ICategory[] applicableCategories;

        /// <summary>
        /// Database column save value, not actually part of this object.
        /// </summary>
        private readonly int classApplicCatsID;
        /// <summary>
        /// Database column save value, not actually part of this object.
        /// </summary>
        private readonly int classAttributeDefinitionsID;

        /// <summary>
        /// Boxed bool cache for ContainsDynamicData; null means not yet computed. Nothing here
        /// clears it, so once computed the answer stays fixed for this instance even if parent or
        /// referenced classes change later.
        /// </summary>
        private object dynamicDataFlag;

        /// <summary>
        /// Collection of read-write class attribute definitions defined or inherited from within this
        /// instance and all parent classes.
        /// </summary>
        private IClassAttributeDefinitionCollection allClassAttributeDefinitions = null;

        /// <summary>
        /// Lazy cache for ReferencedClasses, filled under lock(this) on the first read and returned
        /// as is on every later read.
        /// </summary>
        IClassDefinition[] referencedClasses;

		#endregion // Class Data Members

		#region Construction (1)

        /// <summary>
        /// Builds the definition from a builder. The base constructor has already received the same
        /// builder before the null check below runs.
        /// </summary>
        public ClassDefinition( Timespan timespan, IClassDefinitionBuilder builder )
			: base( timespan, builder )
		{
			// The value returned by LogHelper.Throwing, given the diagnostic log, Info level and a
			// new ArgumentNullException for 'builder', is what gets thrown here.
			if ( builder == null )
			{
                throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
                    new ArgumentNullException( "builder" ) );
			}

            // The builder's attribute definitions become this instance's own collection, with this
            // class as owner. ClassAttributeMap and FullAttributeMapCheck later cast it to
            // ClassAttributeDefinitionCollection, so those two members work only when this call
            // produces that concrete type.
            classAttributeDefinitions = builder.ClassAttributeDefinitions.CreateClassAttributeDefinitionCollection( this );

			required = builder.Required;
            imageName = builder.ImageName;
            imageOpenName = builder.ImageOpenName;

            parentClassID = builder.ParentClassID;
            // The categories are stored exactly as given. Reflected-property categories are
            // converted lazily in ApplicableCategories, which uses QueryProcessor for the
            // conversion.
            initialApplicableCategories = builder.ApplicableCategories;

            // These two repository IDs are read through a cast to the concrete
            // ClassDefinitionBuilder, so any other IClassDefinitionBuilder implementation fails
            // here with InvalidCastException, after the fields above were already set.
            classApplicCatsID = ((ClassDefinitionBuilder)builder).ClassApplicCatsID;
            classAttributeDefinitionsID = ((ClassDefinitionBuilder)builder).ClassAttributeDefinitionsID;
        }

        #region Custom De-serialization (1)

        /// <summary>
        /// Only the state stored by the base class is restored. The readonly fields set by the
        /// builder constructor keep their defaults on an instance made this way: null collections
        /// and arrays, false for Required, zero for the IDs.
        /// </summary>
        protected ClassDefinition( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			// Deserialize base data.
		}
		#endregion // Custom De-serialization

		#endregion // Construction
		
		#region Serialization (1)

		#region ISerializable Members (1)

		/// <summary>
		/// Populates a <see cref="SerializationInfo" /> with the data needed to
		/// serialize this instance.
		/// </summary>
		/// <param name="info">
		/// The <see cref = "SerializationInfo" /> to populate with data.
		/// </param>
		/// <param name="context">
		/// The streaming context for the serialization.
		/// </param>
		[SecurityPermission( SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// Writes only base state, matching the deserialization constructor, which reads
			// nothing beyond what the base class restores.
			base.GetObjectData( info, context );
		}

		#endregion // ISerializable Members
		#endregion // Serialization

        #region Comparison (2)

        /// <summary>
        /// Extends the base comparison with attribute-level differences. They are collected under a
        /// single 'ClassAttributes' node, which is attached to the results only when it ends up
        /// holding data.
        /// </summary>
        protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

            // The group node gets null as its second constructor argument, while each
            // per-attribute node created later passes this group there.
            ItemDifference classAttributeDifferences = new ItemDifference("ClassAttributes", null);
            // A null compared item still runs the attribute comparison, with every attribute of
            // this class compared against null. A compared item that is not an IClassDefinition
            // skips the attribute comparison altogether.
            if (crBuilder.ComparedItem.Item == null ||
                crBuilder.ComparedItem.Item is IClassDefinition)
            {
                this.DoClassAttributesCompare(classAttributeDifferences, (IClassDefinition)crBuilder.ComparedItem.Item,
                    baseItemIsNew, reportOnlyDifferences);
            }

            // An empty group adds nothing, so classes whose attributes all match leave only the
            // base differences in the builder.
            if (classAttributeDifferences.HasData)
            {
                crBuilder.AddDifference(classAttributeDifferences);
            }
        }

        /// <summary>
        /// Matches attributes of the two classes by name, not by ID. Example: this class has A and
        /// B and the other has B and C. A is compared with null and B with B. C is left over and is
        /// compared with null as the base side, with baseItemIsNew inverted.
        /// </summary>
        private void DoClassAttributesCompare
        (ItemDifference classAttributeDifferences, IClassDefinition otherClassDef,
            bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so two attributes with
            // the same name on either side abort the comparison with that exception.
            Dictionary<string, IClassAttributeDefinition> baseCADs = new Dictionary<string, IClassAttributeDefinition>();
            Dictionary<string, IClassAttributeDefinition> otherCADs = new Dictionary<string, IClassAttributeDefinition>();

            // Build a dictionary of base class attributes
            foreach (IClassAttributeDefinition baseCAD in this.ClassAttributeDefinitions)
            {
                baseCADs.Add(baseCAD.Name, baseCAD);
            }

            // build a dictionary of other class attributes
            if (otherClassDef != null)
            {
                // With no other class, otherCADs stays empty, so every local attribute is compared
                // against null and no leftovers exist.
                foreach (IClassAttributeDefinition otherCAD in otherClassDef.ClassAttributeDefinitions)
                {
                    otherCADs.Add(otherCAD.Name, otherCAD);
                }
            }

            // Compare all base class attributes with their corresponding
            // class attribute in the other class definition.
            foreach (IClassAttributeDefinition cad in baseCADs.Values)
            {
                IClassAttributeDefinition otherCad;
                // Removing each matched entry leaves in otherCADs only the attributes that exist
                // solely on the other side, which the loop further down handles.
                if (otherCADs.ContainsKey(cad.Name))
                {
                    otherCad = otherCADs[cad.Name];
                    otherCADs.Remove(cad.Name);
                }
                else
                {
                    otherCad = null;
                }
                // Each attribute gets its own child node named after it, attached to the group
                // only when HasData is true after its property comparisons.
                ItemDifference classAttributeDifference = new ItemDifference(cad.Name, classAttributeDifferences);
                this.CompareClassAttributes(classAttributeDifference, cad, otherCad,
                    baseItemIsNew, reportOnlyDifferences);

                if (classAttributeDifference.HasData)
                {
                    classAttributeDifferences.AddDifference(classAttributeDifference);
                }
            }

            // Anything left in the otherCADs is an addition or a deletion
            if (otherCADs.Count > 0)
            {
                // Leftovers are passed as the base attribute, with null on the other side and the
                // flag inverted, so a one-sided attribute is reported from the opposite direction.
                // Unlike matched attributes, their nodes are added without a HasData check.
                foreach (IClassAttributeDefinition otherCad in otherCADs.Values)
                {
                    ItemDifference classAttributeDifference = new ItemDifference(otherCad.Name, classAttributeDifferences);
                    this.CompareClassAttributes(classAttributeDifference, otherCad, null,
                        !baseItemIsNew, reportOnlyDifferences);

                    classAttributeDifferences.AddDifference(classAttributeDifference);
                }
            }
        }

        /// <summary>
        /// Compares one attribute property by property through ComparePropertyValue. otherValue is
        /// not reset between properties: when otherCad exists every branch reassigns it, and when
        /// otherCad is null it stays null throughout. In both cases each property sees the right
        /// counterpart.
        /// </summary>
        private void CompareClassAttributes(ItemDifference diff, IClassAttributeDefinition cad, IClassAttributeDefinition otherCad,
            bool baseItemIsNew, bool reportOnlyDifferences)
        {
            object otherValue = null;

            /*
             * Note that if the other class attribute was null, we have an addition or a
             * deletion and the values need to be flipped.
             */

            if (otherCad != null)
            {
                // IDs are compared too, so the same attribute name carrying a different ID on the
                // other side shows up as a difference even when every other property matches.
                otherValue = otherCad.ID;
            }
            this.ComparePropertyValue(null, diff, "ID", cad.ID, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.Name;
            }
            this.ComparePropertyValue(null, diff, "Name", cad.Name, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.Description;
            }
            this.ComparePropertyValue(null, diff, "Description", cad.Description, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.UniqueID;
            }
            this.ComparePropertyValue(null, diff, "UniqueID", cad.UniqueID, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.ReadOnly;
            }
            this.ComparePropertyValue(null, diff, "ReadOnly", cad.ReadOnly, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.Required;
            }
            this.ComparePropertyValue(null, diff, "Required", cad.Required, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.DefaultValue;
            }
            this.ComparePropertyValue(null, diff, "DefaultValue", cad.DefaultValue, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.MinimumValue;
            }
            this.ComparePropertyValue(null, diff, "MinimumValue", cad.MinimumValue, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.MaximumValue;
            }
            this.ComparePropertyValue(null, diff, "MaximumValue", cad.MaximumValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherCad != null)
            {
                otherValue = otherCad.ValueType;
            }
            this.ComparePropertyValue(null, diff, "ValueType", cad.ValueType, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.ReferencedClassID;
            }
            this.ComparePropertyValue(null, diff, "ReferencedClassID", cad.ReferencedClassID, otherValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherCad != null)
            {
                otherValue = otherCad.IsArray;
            }
            this.ComparePropertyValue(null, diff, "IsArray", cad.IsArray, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.IsReferenceAttribute;
            }
            this.ComparePropertyValue(null, diff, "IsReferenceAttribute", cad.IsReferenceAttribute, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.ReferencedAttribute;
            }
            this.ComparePropertyValue(null, diff, "ReferencedAttribute", cad.ReferencedAttribute, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.QuantityTypeID;
            }
            this.ComparePropertyValue(null, diff, "QuantityTypeID", cad.QuantityTypeID, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.DefaultUOMID;
            }
            this.ComparePropertyValue(null, diff, "DefaultUOMID", cad.DefaultUOMID, otherValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherCad != null)
            {
                otherValue = otherCad.ValueCategory;
            }
            this.ComparePropertyValue(null, diff, "ValueCategory", cad.ValueCategory, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.ImageName;
            }
            this.ComparePropertyValue(null, diff, "ImageName", cad.ImageName, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.ImageOpenName;
            }
            this.ComparePropertyValue(null, diff, "ImageOpenName", cad.ImageOpenName, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherCad != null)
            {
                otherValue = otherCad.SortIndex;
            }
            this.ComparePropertyValue(null, diff, "SortIndex", cad.SortIndex, otherValue, baseItemIsNew, reportOnlyDifferences);


            // The encoded attribute data is not on the interface, so both sides are cast to
            // ClassAttributeDefinitionBase. An attribute of another implementation throws
            // InvalidCastException at this point.
            if (otherCad != null)
            {
                otherValue = ((ClassAttributeDefinitionBase)otherCad).EncodedAttributesData;
            }
            this.ComparePropertyValue(null, diff, "Attributes", ((ClassAttributeDefinitionBase)cad).EncodedAttributesData, otherValue, baseItemIsNew, reportOnlyDifferences);

            // Compare "special" meta data objects
            // Only a StatusIndicator requires special handling.
            if (cad.ValueType == typeof(IClassAttributeStatusIndicator))
            {
                // Status indicator metadata is compared only when the base-side attribute is a
                // status indicator. CompareStatusIndicators then checks the other side's value
                // type itself.
                CompareStatusIndicators(diff, cad, otherCad, baseItemIsNew, reportOnlyDifferences);
            }
        }

        /// <summary>
        /// Compares the status indicator metadata of two attributes under a
        /// 'StatusIndicatorMetaData' node, then compares their value definitions inside the same
        /// node, and attaches the node to diff only if it has data.
        /// </summary>
        private void CompareStatusIndicators(
            ItemDifference diff, IClassAttributeDefinition cad,
            IClassAttributeDefinition otherCad, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            object otherValue = null;
            ItemDifference siDiff = new ItemDifference("StatusIndicatorMetaData", diff);

            // The caller already checked cad's value type, so the metadata is cast directly;
            // metadata of any other type would throw InvalidCastException here.
            IClassAttributeStatusIndicator baseMD = (IClassAttributeStatusIndicator)cad.ClassAttributeMetaData;
            IClassAttributeStatusIndicator otherMD = null;

            // The other side's metadata is used only when that attribute is also a status
            // indicator. Otherwise every property is compared against null, as for a missing
            // attribute.
            if (otherCad != null && otherCad.ValueType == typeof(IClassAttributeStatusIndicator))
            {
                otherMD = (IClassAttributeStatusIndicator)otherCad.ClassAttributeMetaData;
            }
            /*
             * Note that if the other class attribute was null, we have an addition or a
             * deletion and the values need to be flipped.
             */

            if (otherMD != null)
            {
                otherValue = otherMD.CanOverrideInputValue;
            }
            this.ComparePropertyValue(null, siDiff, "CanOverrideInputValue", baseMD.CanOverrideInputValue, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherMD != null)
            {
                otherValue = otherMD.Deadband;
            }
            this.ComparePropertyValue(null, siDiff, "Deadband", baseMD.Deadband, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherMD != null)
            {
                otherValue = otherMD.DeadbandType;
            }
            this.ComparePropertyValue(null, siDiff, "DeadbandType", baseMD.DeadbandType, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherMD != null)
            {
                otherValue = otherMD.IndicatorType;
            }
            this.ComparePropertyValue(null, siDiff, "IndicatorType", baseMD.IndicatorType, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherMD != null)
            {
                otherValue = otherMD.InputValueType;
            }
            this.ComparePropertyValue(null, siDiff, "InputValueType", baseMD.InputValueType, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherMD != null)
            {
                otherValue = otherMD.InputValue;
            }
            this.ComparePropertyValue(null, siDiff, "InputValue", baseMD.InputValue, otherValue, baseItemIsNew, reportOnlyDifferences);

            // Value definitions are compared inside siDiff, so their differences also count toward
            // siDiff.HasData in the check below.
            CompareStatusIndicatorValueDefinitions(siDiff, baseMD, otherMD, baseItemIsNew, reportOnlyDifferences);

            if ( siDiff.HasData )
            {
                diff.AddDifference( siDiff );
            }
        }

        /// <summary>
        /// Pairs status indicator values by name, the same way DoClassAttributesCompare pairs
        /// attributes. Matched pairs are compared, then values found only on the other side are
        /// compared alone with baseItemIsNew inverted. Everything goes under a
        /// 'StatusIndicatorValueDefinitions' node that is attached only when it has data.
        /// </summary>
        private void CompareStatusIndicatorValueDefinitions(
            ItemDifference siDiff, IClassAttributeStatusIndicator casi,
            IClassAttributeStatusIndicator otherCasi, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            ItemDifference sivDiff = new ItemDifference("StatusIndicatorValueDefinitions", siDiff);

            IStatusIndicatorValueDefinition otherSIVD = null;

            // The base side is kept as a list, so a second base value with a repeated name finds
            // its match already removed and is compared with null. The other side is keyed by
            // name, where a repeated name makes Dictionary.Add throw.
            List<IStatusIndicatorValueDefinition> baseSIVDList = new List<IStatusIndicatorValueDefinition>();
            Dictionary<string, IStatusIndicatorValueDefinition> otherSIVDDict = new Dictionary<string, IStatusIndicatorValueDefinition>();

            // Build a list of base class status indicator values.
            foreach (IStatusIndicatorValueDefinition baseSIVD in casi.StatusIndicatorValues)
            {
                baseSIVDList.Add(baseSIVD);
            }

            // Build a dictionary of other class attribute indicator values.
            if (otherCasi != null)
            {
                foreach (IStatusIndicatorValueDefinition otherSIVD2 in otherCasi.StatusIndicatorValues)
                {
                    otherSIVDDict.Add(otherSIVD2.Name, otherSIVD2);
                }
            }

            // Compare all base class attribute indicator values with their
            // corresponding indicator value in the other class attribute.
            foreach (IStatusIndicatorValueDefinition baseSIVD in baseSIVDList)
            {
                if (otherSIVDDict.ContainsKey(baseSIVD.Name))
                {
                    otherSIVD = otherSIVDDict[baseSIVD.Name];
                    // Removal marks the other value as matched, so the leftover loop below sees
                    // only unmatched values.
                    otherSIVDDict.Remove(baseSIVD.Name);
                }
                else
                {
                    otherSIVD = null;
                }

                // Each call attaches its own per-value node to sivDiff itself, so nothing needs
                // collecting here.
                this.CompareStatusIndicatorValueDefinition(sivDiff, baseSIVD, otherSIVD, baseItemIsNew, reportOnlyDifferences);
            }

            // Anything left in the otherSIVDDict is an addition or a deletion
            if (otherSIVDDict.Count > 0)
            {
                foreach (IStatusIndicatorValueDefinition secondaryOtherSIVD in otherSIVDDict.Values)
                {
                    // A value present only on the other side becomes the base argument, with the
                    // flag inverted, matching how one-sided attributes are reported.
                    this.CompareStatusIndicatorValueDefinition(sivDiff, secondaryOtherSIVD, null, !baseItemIsNew, reportOnlyDifferences);
                }
            }


            if ( sivDiff.HasData )
            {
                siDiff.AddDifference( sivDiff );
            }
        }

        /// <summary>
        /// Compares one status indicator value: description, details URI text, image name and sort
        /// index, then its selection operators position by position. Everything goes under a node
        /// named after the value, which is attached only when it has data.
        /// </summary>
        private void CompareStatusIndicatorValueDefinition(
            ItemDifference sivDiff, IStatusIndicatorValueDefinition sivd,
            IStatusIndicatorValueDefinition otherSivd, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            ItemDifference classAttributeDifference = new ItemDifference(sivd.Name, sivDiff);
            object otherValue = null;
            object baseValue = null;

            if (otherSivd != null)
            {
                otherValue = otherSivd.Description;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference, "Description", sivd.Description, otherValue, baseItemIsNew, reportOnlyDifferences);

            // otherValue must be cleared here because the DetailsUri branch can skip assignment
            // even when otherSivd exists. Without this, a null other URI would be compared against
            // the other side's description.
            otherValue = null;
            if (otherSivd != null && otherSivd.DetailsUri != null)
            {
                otherValue = otherSivd.DetailsUri.GetString();
            }
            // URIs are compared by their GetString form, with null standing for an absent URI on
            // either side.
            if (sivd.DetailsUri != null)
            {
                baseValue = sivd.DetailsUri.GetString();
            }
            this.ComparePropertyValue(null,
                classAttributeDifference,
                "DetailsUri", baseValue, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherSivd != null)
            {
                otherValue = otherSivd.ImageName;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference,
                "ImageName", sivd.ImageName, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherSivd != null)
            {
                otherValue = otherSivd.SortIndex;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference,
                "SortIndex", sivd.SortIndex, otherValue, baseItemIsNew, reportOnlyDifferences);


            IStatusIndicatorSelectionOperator baseOperator, otherOperator;

            // Simple array compare of base and other.
            int operatorArrayLength;
            // The loop runs to the longer of the two operator arrays, and the shorter side yields
            // null at the missing positions. Example: 2 base and 3 other operators give indexes 0
            // to 2, with the base operator null at index 2.
            operatorArrayLength = sivd.SelectionOperators.Length;
            if (otherSivd != null &&
                otherSivd.SelectionOperators.Length > operatorArrayLength)
            {
                operatorArrayLength = otherSivd.SelectionOperators.Length;
            }

            for (int i = 0; i < operatorArrayLength; i++)
            {
                if (sivd.SelectionOperators.Length > i)
                {
                    // GetValue and the cast treat SelectionOperators as a plain Array whose
                    // elements are selection operators.
                    baseOperator = (IStatusIndicatorSelectionOperator)sivd.SelectionOperators.GetValue(i);
                }
                else
                {
                    baseOperator = null;
                }

                // When otherSivd is null, every position compares the base operator against null.
                if ((otherSivd != null) &&
                    otherSivd.SelectionOperators.Length > i)
                {
                    otherOperator = (IStatusIndicatorSelectionOperator)otherSivd.SelectionOperators.GetValue(i);
                }
                else
                {
                    otherOperator = null;
                }

                // At least one side is non-null at every index, because the loop bound is the
                // longer length.
                this.CompareStatusIndicatorSelectionOperator(i,
                    classAttributeDifference, baseOperator, otherOperator, baseItemIsNew, reportOnlyDifferences);
            }
            if ( classAttributeDifference.HasData )
            {
                sivDiff.AddDifference( classAttributeDifference );
            }
        }

        /// <summary>
        /// Compares one selection operator pair under a node named by its index, for example
        /// 'StatusIndicatorOperator[2]', and attaches it only when it has data.
        /// </summary>
        private void CompareStatusIndicatorSelectionOperator(int index, ItemDifference sivdDiff,
            IStatusIndicatorSelectionOperator siso,
            IStatusIndicatorSelectionOperator otherSiso, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // An operator present only on the other side is placed in the base position with
            // baseItemIsNew inverted, as for other one-sided entries.
            if (siso == null)
            {
                siso = otherSiso;
                otherSiso = null;
                baseItemIsNew = !baseItemIsNew;
            }
            ItemDifference classAttributeDifference = new ItemDifference(string.Format("StatusIndicatorOperator[{0}]", index), sivdDiff);
            object otherValue = null;
            if (otherSiso != null)
            {
                otherValue = otherSiso.IsReflected;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference, "IsReflected", siso.IsReflected, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherSiso != null)
            {
                otherValue = otherSiso.Operator;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference, "Operator", siso.Operator, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherSiso != null)
            {
                otherValue = otherSiso.Value;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference, "Value", siso.Value, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherSiso != null)
            {
                otherValue = otherSiso.ValueAdjustOperator;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference, "ValueAdjustOperator", siso.ValueAdjustOperator, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (otherSiso != null)
            {
                otherValue = otherSiso.ValueAdjustor;
            }
            this.ComparePropertyValue(null,
                classAttributeDifference, "ValueAdjustor", siso.ValueAdjustor, otherValue, baseItemIsNew, reportOnlyDifferences);

            if ( classAttributeDifference.HasData )
            {
                sivdDiff.AddDifference( classAttributeDifference );
            }
        }

        #endregion Comparison

        #region Properties (14)

        /// <summary>
        /// Class attribute map associated with this class definition.
        /// </summary>
        public IClassAttributeMap ClassAttributeMap
        {
            // Reads the map from the concrete collection built in the constructor.
            // LookupReferencedClassAttribute uses this map of the class where the lookup started,
            // even for attributes owned by embedded classes.
            get { return ( ( ClassAttributeDefinitionCollection ) classAttributeDefinitions ).ClassAttributeMapInstance; }
        }

        /// <summary>
        /// Resolves a dotted attribute path to a unique ID. The first name is looked up among all
        /// attributes, including inherited ones. If that attribute belongs to an ancestor, the
        /// whole path is handed to that ancestor. Example: for 'Motor.Speed', with local Motor
        /// embedding class Engine, the lookup starts from Motor.UniqueID and then asks this class's
        /// map for Speed under that ID.
        /// </summary>
        public int LookupClassAttributeUniqueID( string classAttributeName )
        {
            int id = -1;

            char[] separator = { '.' };
            string[] attributeNames = classAttributeName.Split( separator );

            if ( attributeNames.Length > 0 )
            {
                // Searching the inherited set lets a path start with a parent's attribute, which
                // the branch below redirects to its owner.
                IClassAttributeDefinition attributeDefinition = this.AllClassAttributeDefinitions.Find( attributeNames[ 0 ] );
                if ( attributeDefinition != null )
                {
                    // Only attributes whose ClassDefinitionID is this class are resolved here; the
                    // else branch returns the owner's answer directly.
                    if ( attributeDefinition.ClassDefinitionID == this.ID )
                    {
                        // The attribute is local to this class definition.
                        id = attributeDefinition.UniqueID;
                        // A positive ReferencedClassID means the attribute embeds another class,
                        // so any further path elements are resolved inside it. For a
                        // single-element path the helper returns the ID unchanged.
                        if ( attributeDefinition.ReferencedClassID > 0 )
                        {
                            if ( attributeDefinition.ReferencedClass != null )
                            {
                                // We are referring to an attribute value in another class as a subattribute.
                                id = LookupReferencedClassAttribute( 0, attributeNames,
                                id, attributeDefinition.ReferencedClass );
                            }
                            else
                            {
                                // We are referring to an attribute value in another class as a subattribute.
                                id = LookupReferencedClassAttribute( 0, attributeNames,
                                    id, attributeDefinition.ReferencedClassID );
                            }
                        }
                    }
                    else
                    {
                        // Ask the class definition that owns the base attribute name.
                        return attributeDefinition.ClassDefinition.LookupClassAttributeUniqueID( classAttributeName );
                    }
                }
                else
                {
                    // An unknown first name throws InvalidOperationException instead of returning
                    // a value.
                    throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "LookupClassAttributeUniqueID",
                        new InvalidOperationException( "ClassAttributeDefinition not found." ) );
                }
            }
            else
            {
                throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "LookupClassAttributeUniqueID",
                    new InvalidOperationException( "ClassAttributeName required" ) );
            }

            return id;
        }

        /// <summary>
        /// Loads the referenced class by ID through QueryProcessor, then continues at the same
        /// level with the class-object overload, which does the name lookup. Nothing is loaded when
        /// no path element remains after level.
        /// </summary>
        private int LookupReferencedClassAttribute( int level, string[] attributeNames,
            int parentID, int referencedClassID )
        {
            int id = parentID;

            if ( level < attributeNames.Length - 1 )
            {
                ITypeQualifiedIdentifier tqi = new TypeQualifiedIdentifier( typeof( IClassDefinition ), referencedClassID );
                // If Find yields null, the next overload throws 'Referenced Class Definition not
                // found'.
                IClassDefinition referencedClass = (IClassDefinition)this.QueryProcessor.Find( tqi  );
                id = LookupReferencedClassAttribute( level, attributeNames, parentID, referencedClass );
            }

            return id;
        }

        /// <summary>
        /// Resolves path element level+1 inside referencedClass, turning the parent's unique ID
        /// into the child's through ClassAttributeMap, and recurses while that element embeds
        /// another class. Example: for ['Motor','Speed'] at level 0, Speed is found and its unique
        /// ID derived from parentID. Level 1 is the last index, so the walk ends.
        /// </summary>
        private int LookupReferencedClassAttribute( int level, string[] attributeNames,
            int parentID, IClassDefinition referencedClass )
        {
            int id = parentID;

            if ( level < attributeNames.Length - 1 )
            {
                if ( referencedClass != null )
                {
                    // The inherited set is searched, so a path may name an attribute the
                    // referenced class gets from its own parents.
                    IClassAttributeDefinition attributeDefinition =
                        referencedClass.AllClassAttributeDefinitions.Find(
                            attributeNames[ level + 1 ] );
                    if ( attributeDefinition != null )
                    {
                        // The lookup takes the attribute's owning class ID, its ID and the
                        // parent's unique ID, so each step depends on the path taken to reach it.
                        id = ClassAttributeMap.LookupUniqueID(
                            attributeDefinition.ClassDefinitionID, attributeDefinition.ID, parentID );
                        // If this element embeds no class, the recursion stops and its ID is
                        // returned even if more names follow in the path.
                        if ( attributeDefinition.ReferencedClassID > 0 )
                        {
                            if ( attributeDefinition.ReferencedClass != null )
                            {
                                // Recursive call to lookup sub-attributes
                                id = LookupReferencedClassAttribute( level + 1, attributeNames,
                                    id, attributeDefinition.ReferencedClass );
                            }
                            else
                            {
                                // Recursive call to lookup sub-attributes
                                id = LookupReferencedClassAttribute( level + 1, attributeNames,
                                    id, attributeDefinition.ReferencedClassID );
                            }
                        }
                    }
                    else
                    {
                        // A name not found in the referenced class aborts the whole lookup with
                        // InvalidOperationException.
                        throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "LookupReferencedClassAttribute",
                            new InvalidOperationException( "ClassAttributeDefinition not found." ) );
                    }
                }
                else
                {
                    // Reached when the class-object overload is given null, including a failed
                    // load in the ID overload.
                    throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "LookupReferencedClassAttribute",
                        new InvalidOperationException( "Referenced Class Definition not found." ) );
                }
            }

            return id;
        }

        /// <summary>
        /// Returns true if this class definition is required data element
        /// for use within the Adaptive Planning SOA Platform.
        /// Required elements cannot be removed from repository.
        /// </summary>
        public bool Required
		{
            get { return required; }
		}

        /// <summary>
        /// Gets the name of the icon file to associate with this class within the
        /// Adaptive Planning Client for Microsoft Windows.
        /// </summary>
        public string ImageName
		{
            get { return imageName; }
		}

        /// <summary>
        /// Gets the name of the open icon file to associate with this class within the
        /// Adaptive Planning Client for Microsoft Windows.
        /// </summary>
        public string ImageOpenName
		{
			get { return imageOpenName; }
		}

        /// <summary>
        /// Gets the collection of class attribute definitions associated with this class
        /// definition.  Only contains those local to this class.
        /// </summary>
        public IClassAttributeDefinitionCollection ClassAttributeDefinitions
		{
            get { return classAttributeDefinitions; }
		}

        /// <summary>
        /// Gets a collection of read-only class attribute definitions that contains
        /// all the class attribute definitions defined in this class definition and
        /// all parent class definitions.
        /// </summary>
        public IClassAttributeDefinitionCollection AllClassAttributeDefinitions
        {
            get
            {
                // The combined collection is created on first read with this class as owner and
                // reused afterwards.
                if (allClassAttributeDefinitions == null)
                {
                    allClassAttributeDefinitions = new ClassAttributeDefinitionCollection(this);
                }
                return allClassAttributeDefinitions;
            }
        }

        /// <summary>
        /// Gets the unique value for this element that is used within the Adaptive Planning SOA Platform repository.
        /// </summary>
        /// <remarks>For internal usage only, not a part of the core object contract.</remarks>
        public int ClassAttributeDefinitionsID
        {
            get { return classAttributeDefinitionsID; }
        }

		#region Applicable Categories
		
        /// <summary>
        /// Gets the unique value for this element that is used within the Adaptive Planning SOA Platform repository.
        /// </summary>
        /// <remarks>For internal usage only, not a part of the core object contract.</remarks>
        public int ClassApplicCatsID
		{
			get { return classApplicCatsID; }
		}

		/// <summary>
        /// Gets the list of categories that this class definition can be applied to.
		/// </summary>
		public ICategory[] ApplicableCategories
		{
			get
			{
				// Create a clone of the privately maintained array so that no one
				// outside of the object can modify the collection.

				if ( applicableCategories == null )
				{
					// Reflected-property categories are replaced by what
					// ClassRepository.ConvertReflectedPropertyCategory returns, which requires
					// QueryProcessor to be a ClassRepository. Other categories are kept as they
					// are, and the order is preserved.
					if ( initialApplicableCategories != null )
					{
						int count = 0;
						ICategory[] tempArray = new ICategory[ initialApplicableCategories.Length ];
						foreach ( ICategory category in initialApplicableCategories )
						{
							// count always equals the current index, so tempArray ends up with the
							// same length and order as the initial array.
							if ( category is IReflectedPropertyCategory )
							{
								tempArray[ count ] = ( ( ClassRepository ) QueryProcessor ).ConvertReflectedPropertyCategory(
									( IReflectedPropertyCategory ) category );
							}
							else
							{
								tempArray[ count ] = category;
							}
							count++;
						}

						applicableCategories = tempArray;
					}
					else
					{
						// With no initial categories the cache becomes an empty array, so
						// IsApplicableTo returns false for such a class.
						applicableCategories = new ICategory[ 0 ];
					}
				}

				// Array.Clone copies references only: callers get their own array but share the
				// category objects in it.
				return ( ICategory[] ) applicableCategories.Clone();
			}
		}

		#endregion Applicable Categories

        /// <summary>
        /// Retrieves the unique value of the parent class.  This is used
        /// to establish inheritance between classes.
        /// </summary>
        public int ParentClassID
        {
            get { return parentClassID; }
        }
        
        /// <summary>
        /// Returns true if this class directly or indirectly inherits the
        /// character from the specified class definition ID.
        /// </summary>
        /// <param name="classDefinitionID">Unique ID for the class
        /// definition.  This value typically comes from the
        /// <see cref="Belnelia.Enterprise.IIdentity.ID"/> property
        /// of the class defintion.</param>
        /// <returns></returns>
        public bool IsChildOf( int classDefinitionID )
        {
            // If this class definition is the one that matches the
            // incoming ID, return immediately.
            if ( this.ID == classDefinitionID )
            {
                // The match is tested before any parent is loaded, so a class is reported as a
                // child of itself.
                return true;
            }

            // If this class definition does not inherit from another,
            // return false because we are not a child of the class
            // in question.
            if ( this.parentClassID <= 0 )
            {
                // Returning here also avoids loading a parent for classes whose parent ID is zero
                // or negative.
                return false;
            }

            // If the incoming class ID matches our immediate parent,
            // return true because we are a child.
            if ( this.parentClassID == classDefinitionID )
            {
                return true;
            }

            // If we have more generations to go, check each to see if
            // they match the incoming ID.
            return this.ParentClass.IsChildOf( classDefinitionID );
        }
        
        /// <summary>
        /// Returns true if this class directly or indirectly inherits the
        /// character from the class definition with the given name.
        /// </summary>
        /// <param name="classDefinition">name of the class
        /// definition.  This value typically comes from the
        /// <see cref="Belnelia.Enterprise.IIdentity.Name"/> property
        /// of the class defintion.
        /// This is how this class definition was named when it was
        /// created with the client interface.</param>
        /// <returns></returns>
        public bool IsChildOf(string classDefinition)
        {
            // Resolves the name through QueryProcessor and then reuses the ID-based walk. An
            // unknown name gives false rather than an exception.
            ITypeQualifiedName tqn = new TypeQualifiedName(typeof(IClassDefinition), classDefinition);
            IClassDefinition parentDefinition = 
                (IClassDefinition) this.QueryProcessor.Find(tqn);

            return parentDefinition != null && IsChildOf(parentDefinition.ID);
        }

        /// <summary>
        /// A readonly property representing the class this class is directly inherited
        /// from.
        /// </summary>
        public IClassDefinition ParentClass
        {
            get
            {
                IClassDefinition parentClass = null;
                // Only zero is treated as no parent here. The result is cast with 'as', so a found
                // object that is not a class definition also yields null.
                if (parentClassID != 0)
                {
                    parentClass = Find(typeof( IClassDefinition ), parentClassID ) as IClassDefinition;
                    return parentClass;
                }

                return parentClass;
            }
        }

        /// <summary>
        /// Not supported; always returns null.
        /// </summary>
        public IClassDefinition ViewDefinitionClass
        {
            get { return null; }
        }

        #endregion

        #region Methods (11)

        /// <summary>
        /// This method returns true if this class definition is available for an identified time on a classed item.
        /// </summary>
        /// <param name="item">The item being tested.</param>
        /// <returns>True if the item is applicable, false otherwise.</returns>
        public bool IsAvailableTo(IClassedItem item)
        {
            if (item == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsAvailableTo",
                    new ArgumentNullException("item"));
            }

            // The time check is half-open. With this class valid from 10 to 20, an item starting
            // at 10 passes and one starting at 20 does not. The class must also match one of its
            // categories and must not already be among the item's class values. IsApplicableTo
            // repeats the same time check.
            bool available = this.TimeBegin <= item.TimeBegin &&
                item.TimeBegin < this.TimeEnd &&
                this.IsApplicableTo(item) &&
                item.ClassValues.Find(this.ID) == null;

            return available;
        }

        /// <summary>
        /// This method returns true if this class definition is available for the given class values to be applied to the attribute.
        /// </summary>
        /// <param name="builder">The item being tested.</param>
        /// <returns>True if the item is applicable, false otherwise.</returns>
        public bool IsAvailableTo(IClassedItemBuilder builder)
        {
            if (builder == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsAvailableTo",
                    new ArgumentNullException("builder"));
            }

            // Same rules as the item overload, but the builder's class values are tested with
            // Contains on this ID instead of Find.
            bool available = this.TimeBegin <= builder.TimeBegin &&
                builder.TimeBegin < this.TimeEnd &&
                this.IsApplicableTo(builder) &&
                !builder.ClassValues.Contains(this.ID);

            return available;
        }

        /// <summary>
        /// Returns true if this class is applicable to the given element.
        /// </summary>
        /// <param name="item">Element being tested.</param>
        /// <returns>True if the class is applicable, false otherwise.</returns>
        public bool IsApplicableTo(IClassedItem item)
        {
            if (item == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsApplicableTo",
                    new ArgumentNullException("item"));
            }

            // Outside the time window the categories are never consulted. Inside it, the first
            // category whose IsMatch accepts the item decides, and with no categories the result
            // is false.
            if (this.TimeBegin <= item.TimeBegin &&
                item.TimeBegin < this.TimeEnd)
            {
                // Step through all categories to locate the one that can apply
                // to the target element.
                foreach (ICategory icategory in this.ApplicableCategories)
                {
                    if (icategory.IsMatch(item))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if this class is applicable to the given element.
        /// </summary>
        /// <param name="builder">Element being tested.</param>
        /// <returns>True if the class is applicable, false otherwise.</returns>
        public bool IsApplicableTo(IClassedItemBuilder builder)
        {
            if (builder == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsApplicableTo",
                    new ArgumentNullException("builder"));
            }

            if (this.TimeBegin <= builder.TimeBegin &&
                builder.TimeBegin < this.TimeEnd)
            {
                // Step through all categories to locate the one that can apply
                // to the target element.
                foreach (ICategory icategory in this.ApplicableCategories)
                {
                    // Builders are matched through the IsMatch overload for builders, so a
                    // definition can be checked before the item exists.
                    if (icategory.IsMatch(builder))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks ancestors first, then the local attributes of classDef. An embedded class is
        /// searched recursively. A reference attribute counts when the attribute it points to has a
        /// dynamic value type. Any other attribute counts when its own value type implements
        /// IDynamicDefinition. The first hit returns true.
        /// </summary>
        private bool ContainsDynamicData(IClassDefinition classDef)
        {
            // Check parent class
            IClassDefinition parentClass = classDef.ParentClass;
            if (parentClass != null)
            {
                // Recursive call to check parent class
                if (this.ContainsDynamicData(parentClass))
                {
                    return true;
                }
            }

            foreach (IClassAttributeDefinition cad in classDef.ClassAttributeDefinitions)
            {
                // Only attributes whose value type is exactly IClassDefinition and that name a
                // class are treated as embedding; they are not tested for IDynamicDefinition
                // themselves.
                if (cad.ValueType == typeof(IClassDefinition) && cad.ReferencedClassID != 0)
                {
                    if (this.ContainsDynamicData(cad.ReferencedClass))
                    {
                        return true;
                    }
                }
                else if (cad.IsReferenceAttribute)
                {
                    string[] attributeNames = null;
                    IClassAttributeDefinition referencedAttribute = null;
                    // LookupReferenceClass supplies the class, and through the out parameter the
                    // names that ClassAttributeDefinitionBuilder.LookupClassAttribute resolves
                    // inside it. A reference that does not resolve simply does not count.
                    IClassDefinition referenceClass = LookupReferenceClass(cad.ReferencedAttribute, out attributeNames);

                    if (referenceClass != null)
                    {
                        // Only the referenced attribute's own value type is tested; the search
                        // does not follow a chain of references further.
                        referencedAttribute = ClassAttributeDefinitionBuilder.LookupClassAttribute(referenceClass, attributeNames);
                        if (referencedAttribute != null && typeof(IDynamicDefinition).IsAssignableFrom(referencedAttribute.ValueType))
                        {
                            return true;
                        }
                    }
                }
                else if (typeof(IDynamicDefinition).IsAssignableFrom(cad.ValueType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Indicates that the class, this instance represents, contains
        /// attributes who's data is determined dynamically (i.e. containment
        /// or reference attributes).
        /// </summary>
        /// <returns>True if there are dynamic attributes, false otherwise.</returns>
        public bool ContainsDynamicData()
        {
            // The result is boxed into an object field, so the null test tells 'not computed'
            // apart from a cached false.
            if (this.dynamicDataFlag == null)
            {
                dynamicDataFlag = ContainsDynamicData(this);
            }
            return (bool)dynamicDataFlag;
        }

        /// <summary>
        /// Collects into list, keyed by class ID, every class that a reference attribute points to.
        /// Inherited attributes are included, as are attributes reached through embedded classes.
        /// Embedded classes are descended into but not added themselves, and the Contains check
        /// keeps each target once.
        /// </summary>
        private void BuildReferenceList(IClassDefinition classDef, Hashtable list)
        {
            foreach (IClassAttributeDefinition cad in classDef.AllClassAttributeDefinitions)
            {
                if (cad.IsReferenceAttribute)
                {
                    string[] attributeNames = null;

                    IClassDefinition referenceClass = LookupReferenceClass(cad.ReferencedAttribute, out attributeNames);

                    // Keying by ID means two reference attributes pointing into the same class add
                    // it once.
                    if (referenceClass != null && !list.Contains(referenceClass.ID))
                    {
                        list.Add(referenceClass.ID, referenceClass);
                    }
                }
                else if (cad.ReferencedClassID != 0)
                {
                    // Embedded classes are entered through AllClassAttributeDefinitions again, so
                    // their inherited reference attributes are collected too.
                    IClassDefinition referenceClass = cad.ReferencedClass;

                    if (referenceClass != null)
                    {
                        this.BuildReferenceList(referenceClass, list);
                    }
                }
            }
        }

        public IClassDefinition[] ReferencedClasses
        {
            get
            {
                // Returns the cached array itself, not a copy, so all callers share the same
                // instance. The lock makes concurrent first reads build it only once. Element
                // order follows the Hashtable and is not defined.
                lock ( this )
                {
                    if ( referencedClasses == null )
                    {
                        Hashtable referencedClassDefinitions = new Hashtable();

                        BuildReferenceList(this, referencedClassDefinitions);

                        referencedClasses = new IClassDefinition[ referencedClassDefinitions.Count ];

                        // The Hashtable values are the class definitions themselves; its keys, the
                        // class IDs, only serve to remove duplicates.
                        referencedClassDefinitions.Values.CopyTo( referencedClasses, 0 );
                    }

                    return referencedClasses;
                }
            }
        }

        /// <summary>
        /// Runs base validation, then the class checks, reporting each problem to listener when one
        /// is given and returning false if any check failed. It does not stop at the first error.
        /// Parent and duplicate-name problems are marked fatal, which skips the attribute map check
        /// at the end.
        /// </summary>
        public override bool ValidateElement(IQueryProcessor queryProcessor,
            IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            string errorText;
            bool fatalValidationException = false;
            ValidationException validationException;
            IIdentifier iid = null;

            // The base result seeds validated; later checks can only turn it to false, never back
            // to true.
            bool validated = base.ValidateElement( queryProcessor, identifierFactory, listener );
            // Every ValidationException raised below carries this identifier. The factory is
            // preferred, and the base identifier is the fallback.
            if (identifierFactory != null)
            {
                iid = identifierFactory.CreateIdentifier(this);
            }
            else
            {
                iid = base.CreateIdentifier();
            }

            IClassDefinition parent = null;
            // Two parent problems are checked: a parent ID that does not resolve, and a parent
            // whose own parent is this class, that is A to B and back to A.
            if ( this.parentClassID != 0 )
            {
                parent = this.ParentClass;
                if ( parent == null )
                {
                    fatalValidationException = true;
                    errorText = string.Format( "Class Definition '{0}' with parent class ID: '{1}' not found.",
                        this.Name, this.parentClassID );
                    validationException = new ValidationException(
                        iid, "Class Definition Parent", errorText );
                    validated = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent( validationException, this );
                    }
                }
                else if ( this.ID == parent.ParentClassID )
                {
                    // This case is fatal as well, since ancestor walks over such a pair would
                    // circle between the two classes.
                    fatalValidationException = true;
                    errorText = string.Format( "Class Definition '{0}' has itself as the parent class (parent class name is '{1}'.",
                        this.Name, this.ParentClass.Name );
                    validationException = new ValidationException(
                        iid, "Class Definition Parent", errorText );
                    validated = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent( validationException, this );
                    }
                }
            }

            // DerivedClasses scans the whole repository on each read, so it is read once before
            // the attribute loop rather than per attribute.
            List<IClassDefinition> derivedClasses = this.DerivedClasses;
            foreach (IClassAttributeDefinition cad in this.classAttributeDefinitions)
            {
                // Check for dup between CADs in this class and any in parent class
                IClassDefinition cd2;
                // Walks the ancestor chain looking for a local attribute with the same name. The
                // loop stops at a missing parent or when the walk comes back to this class, so a
                // parent cycle does not loop forever.
                for ( cd2 = parent; cd2 != null && cd2.ID != this.ID; cd2 = cd2.ParentClass )
                {
                    IClassAttributeDefinition cad2;
                    if ( ( cad2 = cd2.ClassAttributeDefinitions.Find( cad.Name ) ) != null )
                    {
                        fatalValidationException = true;
                        errorText = string.Format( "Duplicate class attribute name '{0}' was found in parent class '{1}'. Attribute names must be unique when using class inheritance.",
                            cad.Name, cd2.Name);
                        validationException = new ValidationException(
                        iid, "Class Attribute Duplicate", errorText );
                        validated = false;
                        if (listener != null)
                        {
                            listener.RaiseEvent( validationException, this );
                        }
                    }
                }

                // Check for dup between CADs in this class and any in derived classes
                foreach (IClassDefinition derivedClass in derivedClasses)
                {
                    IClassAttributeDefinition cad2;
                    // Each derived class is checked only for attributes it declares itself,
                    // matched by name. A clash found here is fatal just like one with an ancestor.
                    if ( ( cad2 = derivedClass.ClassAttributeDefinitions.Find( cad.Name ) ) != null )
                    {
                        fatalValidationException = true;
                        errorText = string.Format( "Duplicate class attribute name '{0}' was found in derived class '{1}'. Attribute names must be unique when using class inheritance.",
                            cad.Name, derivedClass.Name);
                        validationException = new ValidationException(
                            iid, "Class Attribute Duplicate", errorText );
                        validated = false;
                        if (listener != null)
                        {
                            listener.RaiseEvent( validationException, this );
                        }
                    }
                }

                    // Non-reference attributes are checked by value type, in this order: embedded
                    // class, calculation, status indicator, dynamic value. A type matching none of
                    // these gets only the name and description checks further down.
                    if (cad.IsReferenceAttribute == false)
                    {
                        #region Validate CAD for containment

                        if (typeof(IClassDefinition).IsAssignableFrom(cad.ValueType))
                        {
                            // Check that embedded class exists
                            IClassDefinition refClassDef = cad.ReferencedClass;

                            // A containment attribute whose referenced class cannot be loaded is
                            // reported, but it is not marked fatal.
                            if (refClassDef == null)
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' references class ID '{2}' which was not found.",
                                    this.Name, cad.Name, cad.ReferencedClassID);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Reference", errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                            }
                            else
                            {
                                // Check for circular reference (class embeds itself, or some child class embeds one of its parents)
                                Hashtable classDefList = new Hashtable();
                                // The circular check starts with this class already on the path,
                                // so embedding this class directly or anywhere below is caught.
                                classDefList.Add(this.ID, this);

                                // The helper reports each loop it finds itself; here only the
                                // combined result is recorded.
                                if (!this.CheckForCircularEmbeddedClasses(0, cad.Name,
                                    classDefList, refClassDef, identifierFactory, listener))
                                {
                                    validated = false;
                                }
                            }
                        }

                        #endregion // Validate CAD for containment
                        else if (typeof(ICalculationDefinition).IsAssignableFrom(cad.ValueType))
                        {
                            #region Validate CAD for method

                            // Calculation attributes may not be arrays. This is reported, but the
                            // metadata checks still run.
                            if (cad.IsArray)
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' is marked as an array but calculations cannot be configured as arrays.",
                                    this.Name, cad.Name);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Method", errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                            }
                            IClassAttributeMetaData metaData = cad.ClassAttributeMetaData;
                            // The metadata must be ICalculationMethodMetaData; any other or
                            // missing metadata is reported in the else branch.
                            if (metaData != null && metaData is ICalculationMethodMetaData)
                            {
                                ICalculationMethodMetaData md = (ICalculationMethodMetaData)metaData;
                                // A missing calculation definition is reported, yet the return
                                // value and parameters are still validated.
                                if (md.CalculationDefinition == null)
                                {
                                    errorText = string.Format(
                                        "Class Definition '{0}' with attribute definition '{1}' references calculation ID '{2}' which is not found.",
                                        this.Name, cad.Name, md.CalculationDefinitionID);
                                    validationException =
                                        new ValidationException(iid, "Class Attribute Method", errorText);
                                    validated = false;
                                    if (listener != null)
                                    {
                                        listener.RaiseEvent(validationException, this);
                                    }

                                }
                                // Validate parameters:
                                if (md.ReturnValue.ReflectedPropertyName != null &&
                                    md.ReturnValue.ReflectedPropertyName.Length > 0)
                                {
                                    // The return value is validated only when it names a reflected
                                    // property. Every parameter is passed to
                                    // ValidateParameterValue, which applies either the
                                    // reflected-name or the conversion rule.
                                    if (!this.ValidateParameterValue(
                                        md.ReturnValue, queryProcessor, identifierFactory,
                                        listener))
                                    {
                                        validated = false;
                                    }
                                }
                                // Each invalid parameter produces its own event; the loop does not
                                // stop at the first one.
                                foreach (IParameterValueBuilder pv in md.ParameterValueCollection)
                                {
                                    if (!this.ValidateParameterValue(pv, queryProcessor, identifierFactory,
                                        listener))
                                    {
                                        validated = false;
                                    }
                                }
                            }
                            else
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' is missing the expected metadata definition object.",
                                    this.Name, cad.Name);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Method", errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                            }

                            #endregion // Validate CAD for method
                        }
                        else if (typeof(IClassAttributeStatusIndicator).IsAssignableFrom
                            (cad.ValueType))
                        {
                            #region Validate CAD for Status Indicator

                            if (cad.IsArray)
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' is marked as an array but static indicators cannot be configured as arrays.",
                                    this.Name, cad.Name);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                            }
                            IClassAttributeMetaData metaData = cad.ClassAttributeMetaData;
                            if (metaData != null && metaData is IClassAttributeStatusIndicator)
                            {
                                IClassAttributeStatusIndicator caSI = (IClassAttributeStatusIndicator)metaData;
                                string s = caSI.InputValue;
                                // Input value rules: null or empty is an error. A value starting
                                // with '@!' is accepted unchecked. One starting with '@' must
                                // resolve through ValidateReflectedName. Anything else is accepted
                                // as a literal.
                                if (s != null && s.Length > 0)
                                {
                                    if (!s.StartsWith("@!"))
                                    {
                                        if (s.StartsWith("@"))
                                        {
                                            // Validate that the InputValue reflects a valid class attribute.
                                            if (!this.ValidateReflectedName(this.QueryProcessor, s))
                                            {
                                                errorText = string.Format(
                                                    "Class Definition '{0}' with attribute definition '{1}' reflects input value '{2}' which is not a valid class attribute.",
                                                    this.Name, cad.Name, s);
                                                validationException =
                                                    new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                                validated = false;
                                                if (listener != null)
                                                {
                                                    listener.RaiseEvent(validationException, this);
                                                }

                                            }
                                        }
                                    }
                                  }
                                else
                                {
                                    errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' is missing the required input value.",
                                    this.Name, cad.Name);
                                    validationException =
                                    new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                    validated = false;
                                    if (listener != null)
                                    {
                                        listener.RaiseEvent(validationException, this);
                                    }
                                }
                                // A deadband is optional. With DeadbandType None it must convert
                                // to Double. With any other type it may be a literal, or, when it
                                // starts with '@' but not '@!', a name that must resolve through
                                // ValidateReflectedName.
                                if (caSI.Deadband != null && caSI.Deadband.Length > 0)
                                {
                                    if (caSI.DeadbandType == StatusIndicatorDeadbandType.None)
                                    {
                                        // Validate that it can be converted to a number.
                                        try
                                        {
                                            // The converted value is discarded; only whether
                                            // TypeCodeConverter throws matters.
                                            TypeCodeConverter.ConvertObject(caSI.Deadband,  TypeCode.Double);
                                        }
                                        catch ( Exception e1 )
                                        {
                                            errorText = string.Format(
                                                "Class Definition '{0}' with attribute definition '{1}' has deadband '{2}' which can not be converted to a Double. Error: {3}",
                                                this.Name, cad.Name, caSI.Deadband, e1.Message);
                                            validationException =
                                                new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                            validated = false;
                                            if (listener != null)
                                            {
                                                listener.RaiseEvent(validationException, this);
                                            }
                                        }
                                    }
                                    else if (!caSI.Deadband.StartsWith("@!"))
                                    {
                                        if (caSI.Deadband.StartsWith("@"))
                                        {
                                            // validate that the deadband reflects a class attribute and not
                                            // some other type of value.
                                            if (!this.ValidateReflectedName(this.QueryProcessor, caSI.Deadband))
                                            {
                                                errorText = string.Format(
                                                    "Class Definition '{0}' with attribute definition '{1}' has deadband '{2}' which does not reference a valid class attribute.",
                                                    this.Name, cad.Name, caSI.Deadband);
                                                validationException =
                                                    new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                                validated = false;
                                                if (listener != null)
                                                {
                                                    listener.RaiseEvent(validationException, this);
                                                }
                                            }
                                        }
                                    }
                                }

                                // indicatorsWithNullOperators gets one entry per operator whose
                                // Operator is None, so a single value holding two such operators
                                // also pushes the count above one.
                                ArrayList indicatorsWithNullOperators = new ArrayList();
                                Hashtable siValueNames = new Hashtable();
                                foreach (IStatusIndicatorValueDefinition sivd in caSI.StatusIndicatorValues)
                                {
                                    // Check for the case where more than one status indicator value
                                    // has a null operator.  This needs to be validated here.
                                    if (siValueNames.Contains(sivd.Name))
                                    {
                                        // A repeated value name is reported once per repeat, and
                                        // only the first occurrence is kept in siValueNames.
                                        errorText = string.Format(
                                        "Class Definition '{0}' with attribute definition '{1}' with status indicator value '{2}' is defined twice.",
                                            this.Name, cad.Name, sivd.Name);
                                        validationException =
                                            new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                        validated = false;
                                        if (listener != null)
                                        {
                                            listener.RaiseEvent(validationException, this);
                                        }
                                    }
                                    else
                                    {
                                        siValueNames.Add(sivd.Name, sivd);
                                    }
                                    // Operators whose Operator is None are not checked further,
                                    // whatever their value holds.
                                    foreach (IStatusIndicatorSelectionOperator siso in sivd.SelectionOperators)
                                    {
                                        if (siso.Operator == StatusIndicatorValueCompareOperator.None)
                                        {
                                            indicatorsWithNullOperators.Add(sivd);
                                        }
                                        else
                                        {
                                            // Literal comparison values must convert to the
                                            // indicator's InputValueType. Reflected ones follow
                                            // the same '@!' and '@' rules as the input value.
                                            if (! siso.IsReflected)
                                            {
                                                // Validate that it can be converted to a number.
                                                try
                                                {
                                                    // Conversion targets InputValueType rather than
                                                    // Double, so a comparison value like '12.5' fails
                                                    // for an integer input type.
                                                    TypeCodeConverter.ConvertObject( siso.Value,
                                                        caSI.InputValueType);
                                                }
                                                catch (Exception e1)
                                                {
                                                    errorText = string.Format(
                                                    "Class Definition '{0}' with attribute definition '{1}' with status indicator value '{2}': cannot convert comparison value '{3}' to '{4}'. Error: {5}.",
                                                        this.Name, cad.Name, sivd.Name, siso.Value,
                                                        caSI.InputValueType, e1.Message);
                                                    validationException =
                                                        new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                                    validated = false;
                                                    if (listener != null)
                                                    {
                                                        listener.RaiseEvent(validationException, this);
                                                    }
                                                }
                                            }

                                            else if (!siso.Value.StartsWith("@!"))
                                            {
                                                // Reflected values not starting with '@' are
                                                // accepted without a name check.
                                                if (siso.Value.StartsWith("@"))
                                                {
                                                    // validate that the comparison value reflects a class attribute and not
                                                    // some other type of value.
                                                    if (!this.ValidateReflectedName(this.QueryProcessor, siso.Value))
                                                    {
                                                        errorText = string.Format(
                                                            "Class Definition '{0}' with attribute definition '{1}' with status indicator value '{2}': comparison value '{3}' is not a valid class attribute.",
                                                            this.Name, cad.Name, sivd.Name, siso.Value);
                                                        validationException =
                                                            new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                                        validated = false;
                                                        if (listener != null)
                                                        {
                                                            listener.RaiseEvent(validationException, this);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (indicatorsWithNullOperators.Count > 1)
                                {
                                    errorText = "";
                                    StringBuilder optionList = new StringBuilder();
                                    foreach (IStatusIndicatorValueDefinition sivd in indicatorsWithNullOperators)
                                    {
                                        // errorText serves as the separator while listing names:
                                        // empty before the first, ', ' afterwards. So values A and
                                        // B become 'A, B'.
                                        optionList.AppendFormat("{0}{1}", errorText, sivd.Name);
                                        errorText = ", ";
                                    }
                                    errorText = string.Format(
                                        "Class Definition '{0}' with attribute definition '{1}' can have only one status indicator value with a null selection operator. The following all had null selection operators. ( {2} )",
                                        this.Name, cad.Name, optionList.ToString());
                                    validationException =
                                        new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                    validated = false;
                                    if (listener != null)
                                    {
                                        listener.RaiseEvent(validationException, this);
                                    }

                                }

                            }
                            else
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' is missing the expected metadata definition object.",
                                    this.Name, cad.Name);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Status Indicator", errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                            }

                            #endregion // Validate CAD for Status Indicator
                        }
                        else if (typeof(IDynamicDefinition).IsAssignableFrom
                            (cad.ValueType))
                        {
                            #region Validate CAD for DynamicData

                            // Dynamic attributes may not be arrays. Otherwise their default value
                            // must be obtainable, and any exception from GetDefaultValue(false) is
                            // reported with its message.
                            if (cad.IsArray)
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' is marked as an array but dynamic values cannot be configured as arrays..",
                                    this.Name, cad.Name);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Dynamic", errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                            }
                            else
                            {
                                // Validate that the attribute value can be converted to the proper type.
                                try
                                {
                                    // The value is discarded; only whether the call throws
                                    // matters.
                                    object temp = cad.GetDefaultValue(false);
                                }
                                catch (Exception e1)
                                {
                                    errorText = string.Format(
                                        "Class definition '{0}' with dynamic attribute definition '{1}'. " + e1.Message,
                                        this.Name, cad.Name);
                                    validationException =
                                        new ValidationException(iid, "Class Attribute Dynamic", errorText);
                                    validated = false;
                                    if (listener != null)
                                    {
                                        listener.RaiseEvent(validationException, this);
                                    }
                                }
                            }
                            #endregion // Validate CAD for DynamicData
                        }
                    }
                    else
                    {

                    #region Validate CAD for reference attribute

                    // Reference attributes are resolved in two steps: LookupReferenceClass with
                    // the stored reference string, then
                    // ClassAttributeDefinitionBuilder.LookupClassAttribute with the returned
                    // names. A null at either step is reported as an invalid reference.
                    string[] attributeNames = null;
                    IClassAttributeDefinition referencedAttribute = null;
                    IClassDefinition referenceClass = this.LookupReferenceClass(cad.ReferencedAttribute, out attributeNames);

                    if ( referenceClass != null)
                    {
                        referencedAttribute = ClassAttributeDefinitionBuilder.LookupClassAttribute(referenceClass, attributeNames);
                    }

                    // An unresolved reference skips the self and circular checks below, since both
                    // need the target attribute.
                    if (referencedAttribute == null)
                    {
                        errorText = string.Format(
                            "Class Definition '{0}' with attribute definition '{1}' references invalid class attribute '{2}'.",
                            this.Name, cad.Name, cad.ReferencedAttribute);
                        validationException =
                            new ValidationException(iid, "Class Attribute Reference", errorText);
                        validated = false;
                        if (listener != null)
                        {
                            listener.RaiseEvent(validationException, this);
                        }
                    }

                    if (referencedAttribute != null)
                    {
                        IList<string> attributeNameList = new List<string>();
                        attributeNameList.Add( this.Name + "." + cad.Name);
                        // Self-reference is detected by exact string match. In class Pump,
                        // attribute Flow referencing 'Pump.Flow' is rejected. The comparison is
                        // case-sensitive and uses the class name, not an ID.
                        if (attributeNameList.Contains(cad.ReferencedAttribute))
                        {
                            errorText = string.Format(
                                "Class Definition '{0}' with attribute definition '{1}' cannot reference" +
                                " itself.",
                                this.Name, cad.Name);
                            validationException =
                                new ValidationException(iid, "Class Attribute Self-Reference",
                                    errorText);
                            validated = false;
                            if (listener != null)
                            {
                                listener.RaiseEvent(validationException, this);
                            }
                        }
                        else if (!string.IsNullOrEmpty(referencedAttribute.ReferencedAttribute))
                        {
                            // Only one hop further is checked. If the target attribute references
                            // back to this attribute, or to the string this attribute uses for it,
                            // a circular reference is reported. Example: Pump.Flow pointing to
                            // Meter.Rate while Meter.Rate points to Pump.Flow.
                            attributeNameList.Add( cad.ReferencedAttribute );
                            if( attributeNameList.Contains( referencedAttribute.ReferencedAttribute ))
                            {
                                errorText = string.Format(
                                    "Class Definition '{0}' with attribute definition '{1}' and class definition '{2}' with attribute definition '{3}' have a" +
                                    " circular reference.",
                                    this.Name, cad.Name, referenceClass.Name, referencedAttribute.Name);
                                validationException =
                                    new ValidationException(iid, "Class Attribute Circular Reference",
                                        errorText);
                                validated = false;
                                if (listener != null)
                                {
                                    listener.RaiseEvent(validationException, this);
                                }
                        }
                    }
                }
                #endregion // Validate CAD for reference attribute
            }
                // Verify that the class attribute name only contains valid
                // characters and is not too short or long.
                string attributeName = cad.Name;
                // Name checks apply to every local attribute, whatever its kind: 1 to 50
                // characters, and none of '.', '@' or '"'. The '.' and '@' characters are the ones
                // the dotted and '@'-prefixed attribute paths above are parsed on.
                if (attributeName == null ||
                    attributeName.Length < 1 ||
                    attributeName.Length > 50 )
                {
                    errorText = string.Format(
                        "Class Attribute Definition Name length has to be between 1 and 50 characters.");
                    validationException =
                        new ValidationException(iid, "Class Attribute Definition Name Length", errorText);
                    validated = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent(validationException, this);
                    }
                }
                // A null name is reported by the length check above and skipped here.
                if (attributeName != null && attributeName.IndexOfAny(new char[] { '.', '@', '\"'}) >= 0)
                {
                    errorText = string.Format(
                        "Class Attribute Definition name '{0}' not allowed to contain restricted characters. ['.', '@', '\"']",
                        attributeName);
                    validationException =
                        new ValidationException(iid, "Class Attribute Definition Restricted Characters", errorText);
                    validated = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent(validationException, this);
                    }
                }
                // Verify that the class attribute description is not too long.
                errorText = cad.Description;
                // errorText is reused to hold the description before being replaced by the
                // message. A null description passes.
                if (errorText != null)
                {
                    if( errorText.Length > 255)
                    {
                        errorText = string.Format(
                            "Class Attribute Definition description length has to be 255 characters or less.");
                        validationException =
                            new ValidationException(iid, "Class Attribute Definition Description Length", errorText);
                        validated = false;
                        if (listener != null)
                        {
                            listener.RaiseEvent(validationException, this);
                        }
                    }
                }
            }
            // ValidateMap resolves names through the parent chain and the name lookups that the
            // fatal problems concern, so it runs only when none was found.
            if (fatalValidationException == false)
            {
                if (this.ValidateMap(queryProcessor, identifierFactory, listener) == false)
                {
                    validated = false;
                }
            }

            return validated;
        }

        /// <summary>
        /// Computed on every read by asking each class in the repository whether it descends from
        /// this one. Returns an empty list when QueryProcessor is not an IClassRepository.
        /// </summary>
        public List<IClassDefinition> DerivedClasses
        {
            get
            {
                List<IClassDefinition> derivedClasses = new List<IClassDefinition>();
                IClassRepository classRepository = this.QueryProcessor as IClassRepository;

                if( classRepository != null )
                {
                    foreach( IClassDefinition classDefinition in classRepository.Classes )
                    {
                        // IsChildOf is true for a class's own ID, hence the extra ID test that
                        // keeps this class out of its own list.
                        if( classDefinition.IsChildOf( this.ID ) && classDefinition.ID != this.ID )
                        {
                            derivedClasses.Add( classDefinition );
                        }
                    }
                }
                return derivedClasses;
            }
        }

        /// <summary>
        /// Recursive method to check for circular reference of embedded (contained) classes.
        /// </summary>
        /// <param name="levelCount"></param>
        /// <param name="path"></param>
        /// <param name="classDefList"></param>
        /// <param name="classDefinition"></param>
        /// <param name="identifierFactory"></param>
        /// <param name="listener"></param>
        private bool CheckForCircularEmbeddedClasses(int levelCount, string path,
            Hashtable classDefList, IClassDefinition classDefinition,
            IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // classDefList holds the IDs on the current embedding path. Each branch gets its own
            // copy before descending, so two attributes embedding the same class side by side are
            // not taken for a cycle; only a class that reappears on its own path is.
            IClassDefinition childClass;
            bool isValid = true;

            // Check for top level circular reference. That is cad in this
            // class references the same class as this class.
            if (levelCount == 0 && classDefList.Contains(classDefinition.ID))
            {
                // At the top level, embedding this very class is an error, reported with the
                // attribute name as path.
                isValid = false;
                if (listener != null)
                {
                    IIdentifier iid = null;
                    if (identifierFactory != null)
                    {
                        iid = identifierFactory.CreateIdentifier(this);
                    }
                    else
                    {
                        iid = base.CreateIdentifier();
                    }
                    string eText = string.Format(
                        "ClassAttribute '{0}' is embedding ClassDefinition '{1}' that will cause a circular reference.",
                        path, classDefinition.Name);
                    ValidationException exc =
                        new ValidationException(iid, "Restricted characters", eText);
                    listener.RaiseEvent(exc, this);
                }
            }

            foreach (IClassAttributeDefinition cad in classDefinition.ClassAttributeDefinitions)
            {
                childClass = cad.ReferencedClass;
                if (childClass != null)
                {
                    // A child already on the path closes a loop, and the error path is the dotted
                    // chain of attribute names, for example 'Motor.Housing'. That branch is not
                    // descended into, which ends the recursion there.
                    if (classDefList.Contains(cad.ReferencedClassID))
                    {
                        isValid = false;
                        if (listener != null)
                        {
                            IIdentifier iid = null;
                            if (identifierFactory != null)
                            {
                                iid = identifierFactory.CreateIdentifier(this);
                            }
                            else
                            {
                                iid = base.CreateIdentifier();
                            }
                            string path2 = string.Format("{0}.{1}", path, cad.Name);
                            string eText = string.Format(
                                "ClassAttribute '{0}' is embedding ClassDefinition '{1}' that will cause a circular reference.",
                                 path2, childClass.Name);
                            ValidationException exc =
                                new ValidationException(iid, "Restricted characters", eText);
                            listener.RaiseEvent(exc, this);
                        }
                    }
                    else
                    {
                        string path2 = string.Format("{0}.{1}", path, cad.Name);
                        // Copying before adding leaves the caller's set unchanged for the next
                        // sibling attribute.
                        Hashtable classDefList2 = new Hashtable(classDefList);
                        classDefList2.Add(childClass.ID, childClass);

                        if (!this.CheckForCircularEmbeddedClasses(levelCount + 1,
                            path2, classDefList2, childClass, identifierFactory, listener))
                        {
                            isValid = false;
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Checks that nameElements, from index on, name a chain of local attributes: every element
        /// but the last must embed a class, and the last must not. Example:
        /// ['Pump','Motor','Speed'] from index 1 needs Motor to embed a class holding Speed, and
        /// Speed to embed nothing. A path ending on an embedding attribute gives false.
        /// </summary>
        private bool ValidateClassAttributeName(IClassDefinition classDef,
                string[] nameElements, int index)
        {
            bool found = false;
            // Only each class's own ClassAttributeDefinitions are searched, not inherited ones. An
            // index past the end gives null and thus false.
            IClassAttributeDefinition cad = nameElements.Length > index ? classDef.ClassAttributeDefinitions.Find(nameElements[index]) : null;
            if (cad != null)
            {
                IClassDefinition refClassDef = cad.ReferencedClass;
                if (refClassDef != null)
                {
                    if (nameElements.Length > index + 1)
                    {
                        found = this.ValidateClassAttributeName(refClassDef, nameElements, index + 1);
                    }
                }
                else
                {
                    if (nameElements.Length == index + 1)
                    {
                        found = true;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Performs the appropriate validation checks to determine if the
        /// reflected property name is valid and applicable to this element.
        /// </summary>
        /// <param name="queryProcessor">Used to retrieve child elements.</param>
        /// <param name="reflectedPropertyName">Reflected property name being tested.</param>
        /// <returns>True if the reflection is valid, false otherwise.</returns>
        private bool ValidateReflectedName(IQueryProcessor queryProcessor, string reflectedPropertyName)
        {
            // Without the '@' prefix, only the literal names 'ID' and 'Name' are accepted.
            string[] validValues = { "ID", "Name" };

            bool nameFound = false;
            if (reflectedPropertyName != null && reflectedPropertyName.Length > 0)
            {
                if (reflectedPropertyName.StartsWith("@"))
                {
                    // The part after '@' is split on '.', and its first element is a class name.
                    // For example, '@Pump.Flow' checks Flow in class Pump. A bare '@Pump' has
                    // nothing at index 1 and is rejected.
                    string[] nameElements = reflectedPropertyName.Substring(1).Split('.');
                    if (nameElements.Length > 0)
                    {
                        IClassDefinition classDef = null;
                        // The own name is matched first, so a class can reflect its own attributes
                        // without a repository lookup.
                        if (this.Name == nameElements[0])
                        {
                            classDef = this;
                        }
                        else
                        {
                            IQuery searchParameters = new TypeQualifiedName(typeof(IClassDefinition), nameElements[0]);
                            classDef = (IClassDefinition)queryProcessor.Find(searchParameters);
                        }

                        if (classDef != null)
                        {
                            nameFound = this.ValidateClassAttributeName(classDef, nameElements, 1);
                        }
                    }
                }
                else
                {
                    foreach (string s in validValues)
                    {
                        if (s == reflectedPropertyName)
                        {
                            nameFound = true;
                            break;
                        }
                    }
                }
            }
            return nameFound;
        }

        /// <summary>
        /// Validates that a parameter value on a calculation or method is a valid reflected property
        /// and that its default value is of the appropriate type for the parameter.
        /// </summary>
        /// <param name="paramValue">The calculation parameter value being validated.</param>
        /// <param name="queryProcessor">Repository object that can be used to access
        ///     the class definitions and determine their reflected properties.</param>
        /// <param name="listener">The event listener to notify if a validation error is found.</param>
        /// <returns></returns>
        public bool ValidateParameterValue(IParameterValueBuilder paramValue, IQueryProcessor queryProcessor,
            IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // Reflected parameters have their property name checked, while literal ones must
            // convert to the parameter's DataType, with a null value accepted. Each failure is
            // reported through the listener and makes the method return false.
            bool validation = true;
            if (paramValue.ReflectedProperty)
            {
                // the param val is a reflected property, validate the property name.
                string parmDesc;
                // A ParameterDefinition ID of zero or less is labelled 'ReturnValue' in the
                // message; otherwise the parameter name is used.
                if (paramValue.ParameterDefinition.ID > 0)
                {
                    parmDesc = string.Format("Parameter '{0}'", paramValue.Name);
                }
                else
                {
                    parmDesc = "ReturnValue";
                }

                validation = ValidateReflectedName(queryProcessor, paramValue.ReflectedPropertyName);
                if (!validation)
                {
                    IIdentifier iid = null;
                    if (identifierFactory != null)
                    {
                        iid = identifierFactory.CreateIdentifier(this);
                    }
                    else
                    {
                        iid = base.CreateIdentifier();
                    }
                    string rpn = paramValue.ReflectedPropertyName;
                    string errorText = string.Format(
                        "Method Definition '{0}' with parameter '{1}' has invalid reflected property name '{2}'.",
                        this.Name, parmDesc, rpn == null ? "null" : rpn);
                    ValidationException validationException =
                        new ValidationException(iid, "Method Definition Reflected Property", errorText);
                    validation = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent(validationException, this);
                    }
                }
            }
            else
            {
                // Validate that the default value can be converted to the proper type.
                try
                {
                    // Value can be null on class creation. Insure value is not null, then proceed with conversion
                    if (paramValue.ParameterValue != null)
                        TypeCodeConverter.ConvertObject(paramValue.ParameterValue, paramValue.DataType);
                }
                catch (Exception)
                {
                    IIdentifier iid = null;
                    if (identifierFactory != null)
                    {
                        iid = identifierFactory.CreateIdentifier(this);
                    }
                    else
                    {
                        iid = base.CreateIdentifier();
                    }
                    string errorText = string.Format(
                        "Calculation Definition '{0}' with parameter '{1}' has default value '{2}' which cannot be converted to type '{3}'.",
                        this.Name, paramValue.Name, paramValue.ParameterValue, paramValue.DataType);
                    ValidationException validationException =
                        new ValidationException(iid, "Method Parameter Default Value", errorText);
                    validation = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent(validationException, this);
                    }
                }
            }
            return validation;
        }

        /// <summary>
        /// Check each reference to this class in other classes (including reference class in our card which may be circular),
        /// to insure each class is still in one of the other Class Maps as a value.  This should be called before a ClassAttributeDefinitionCAD is deleted.
        /// </summary>
        /// <returns>True if valid, otherwise false.</returns>
        public bool FullAttributeMapCheck()
        {
            // Delegates to the concrete collection with this class's repository and ID. The cast
            // requires the collection created in the constructor to be a
            // ClassAttributeDefinitionCollection.
            ClassAttributeDefinitionCollection classAttributeDefinitionCollection = (ClassAttributeDefinitionCollection) this.classAttributeDefinitions;
            return classAttributeDefinitionCollection.FullAttributeMapCheck(base.QueryProcessor, base.ID);
        }

        /// <summary>
        /// Validate the attribute map for this class as well as for all contained (embedded) classes.
        /// </summary>
        /// <param name="queryProcessor"></param>
        /// <returns></returns>
        public bool ValidateMap(IQueryProcessor queryProcessor,
            IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // Starts at this class with an empty prefix and without walking parents. The check
            // covers this class's own attributes and, recursively, those of the classes they
            // embed.
            return this.ValidateMap(this, string.Empty, false, queryProcessor,
                identifierFactory, listener);
        }

        /// <summary>
        /// Validate the attribute map for a class as well as for all classes that it
        /// contains or references.
        /// </summary>
        /// <param name="classDef"></param>
        /// <param name="queryProcessor"></param>
        /// <returns></returns>
        private bool ValidateMap(ClassDefinition classDef, string baseClassName, bool checkParentClass,
            IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // Each attribute of classDef is looked up as prefix plus name on this class, not on
            // classDef, so embedded attributes are checked through this class's map. Embedded
            // classes are checked with checkParentClass true, which adds their ancestors'
            // attributes under the same prefix.
            bool validated = true;
            ValidationException validationException;
            IIdentifier iid = null;
            string errorText;

            int uniqueID = 0;

            // If the class definition inherits other classes, check them first
            if (checkParentClass && classDef.ParentClass != null)
            {
                // Ancestors of an embedded class are checked under the same prefix as the class
                // itself, and their result is combined with this level's.
                if (!this.ValidateMap((ClassDefinition)classDef.ParentClass, baseClassName, true, queryProcessor, identifierFactory, listener))
                {
                    validated = false;
                }
            }

            // The prefix gains a trailing dot unless it is empty, so names read 'Attr' at the top
            // level and 'Motor.Attr' below it.
            string className = baseClassName;
            if (className != "")
            {
                className += ".";
            }
            foreach (IClassAttributeDefinition cad in classDef.classAttributeDefinitions)
            {
                // A result of 0 means no map entry. Example: with prefix 'Motor' and attribute
                // Speed, the path 'Motor.Speed' is resolved through LookupClassAttributeUniqueID.
                uniqueID = this.LookupClassAttributeUniqueID(className + cad.Name);
                if (uniqueID == 0)
                {
                    // The identifier is built once, on the first missing entry, and reused for
                    // later ones.
                    if (iid == null)
                    {
                        if (identifierFactory != null)
                        {
                            iid = identifierFactory.CreateIdentifier(this);
                        }
                        else
                        {
                            iid = base.CreateIdentifier();
                        }
                    }
                    errorText = string.Format(
                        "Class Definition '{0}' with attribute map entry for class attribute '{1}' was not found.",
                        this.Name, className + cad.Name);
                    validationException =
                        new ValidationException(iid, "Class Attribute Map Entry", errorText);
                    validated = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent(validationException, this);
                    }
                    else
                    {
                        // Without a listener, the first missing entry is thrown instead of
                        // collected, which ends the whole validation at that point.
                        throw validationException;
                    }
                }
                else if (cad.ValueType == typeof(IClassDefinition) && cad.ReferencedClass != null)
                {
                    // Check class attributes of embedded classes.
                    if (!this.ValidateMap(
                        (ClassDefinition)cad.ReferencedClass,
                        className + cad.Name, true,
                        queryProcessor, identifierFactory, listener))
                    {
                        validated = false;
                    }
                }
            }
            return validated;
        }

        #endregion
    }
}
