using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class
{
    /// <summary>定義一個類別的屬性。</summary>
    /// <remarks>此介面定義識別符的最小集合，它支援屬性、預設值、最小值、最大值、實際單位、值類型(單位)、參考類型與型態驗證。</remarks>
    /// <example>此例顯示使用此類別型態的方式。
    /// 您也可以檢視<see cref="Substance.PhysicalPropertyData.GetToken(int, int)"/>方法來查看如何建立這種實體。
    /// <code>
    ///     private static string ToString(IClassAttributeDefinition cdt) {
    ///        double min = Convert.ToDouble(cdt.MinimumValue);
    ///        double max = Convert.ToDouble(cdt.MaximumValue);
    ///        double dft = Convert.ToDouble(cdt.GetDefaultValue(true));
    ///        IUnitOfMeasureDefinition umtDft = cdt.DefaultUOM;
    ///        IQuantityTypeDefinition qtyt = cdt.QuantityType;
    ///        return "Name: " + cdt.Name +
    ///                " Description: " + cdt.Description +
    ///                " Data type: " + cdt.ValueType.ToString() +
    ///                " Minimum: " + min +
    ///                " Maximum: " + max +
    ///                " Default: " + dft +
    ///                " Default unit of measurement: " + umtDft.Name +
    ///                " Unit of measurement quantity type: " + qtyt.Name;
    ///  }
    /// 
    /// </code>
    /// </example>
    /// @xrefitem 類別 "屬性定義" "屬性定義清單"
    public class ClassAttributeDefinition : ClassAttributeDefinitionBase {

        #region Static Fields

        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeDefinition));

        #endregion

        #region Instance Fields

        private readonly string defaultValue;
        private readonly IComparable minimumValue;
        private readonly IComparable maximumValue;
        private readonly int defaultUomID;
        private readonly int quantityTypeID;
        private readonly Type valueType;
        private readonly int referenceClassID;
        private IClassDefinition referenceClass;
        private readonly bool isArray;
        private readonly ICategory initialValueCategory;
        private ICategory valueCategory;            // if null, initialValueCategory is parsed to produce valueCategory. 
        private IClassAttributeMetaData attributeMetaData;
        private object parsedDefaultValue;
        

        #endregion

        #region Constructor

        /// <summary>Initializes a new instance of the <see cref="ClassAttributeDefinition"/> class.</summary>
        /// <param name="classDefinition">The <see cref="IClassDefinition "/> in which to place this <see cref="IClassAttributeDefinition"/>.</param>
        /// <param name="classAttributeName">This class attribute's name.</param>
        /// <param name="id">This class attribute's ID.</param>
        /// <param name="guid">This class attribute's GUID.</param>
        /// <param name="description">This class attribute's description.</param>
        public ClassAttributeDefinition(IClassDefinition classDefinition, string classAttributeName, int id, Guid guid, string description)
            :
            base(classDefinition, classAttributeName, id, guid, description) {
            this.defaultValue = null;
            this.minimumValue = null;
            this.maximumValue = null;
            this.defaultUomID = 0;
            this.quantityTypeID = 0;
            this.valueType = typeof(Object);
            this.referenceClassID = 0;
            this.isArray = false;
            this.initialValueCategory = null;
        }


        /// <summary>Initializes a new instance of the <see cref="ClassAttributeDefinition"/> class by using a builder.</summary>
        /// <param name="classDefinition">The <see cref="IClassDefinition "/> in which to place this <see cref="IClassAttributeDefinition"/>.</param>
        /// <param name="builder">The <see cref="IClassAttributeDefinitionBuilder "/> that contains the parameters used to create this <see cref="IClassAttributeDefinition"/>.</param>

        public ClassAttributeDefinition(IClassDefinition classDefinition, IClassAttributeDefinitionBuilder builder)
            : base(classDefinition, builder) {

            if (classDefinition == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classDefinition"));
            }
            if (builder == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("builder"));
            }
            // nameStr is set by the base constructor, which runs before this body, so the name
            // check sees the final name.
            if ((this.nameStr == null) || (this.nameStr.Length == 0)) {
                throw new InvalidNameException("The ClassAttributeDefinition requires a Name.");
            }

            // The builder's AttributeMetaData string is stored as the default value text, so
            // DefaultValue, GetDefaultValue and AttributeMetaData all read this one field; this
            // cast throws InvalidCastException for any other IClassAttributeDefinitionBuilder
            // implementation.
            this.defaultValue = ((ClassAttributeDefinitionBuilder)builder).AttributeMetaData;
            this.minimumValue = builder.MinimumValue;
            this.maximumValue = builder.MaximumValue;
            this.defaultUomID = builder.DefaultUOMID;
            this.quantityTypeID = builder.QuantityTypeID;
            this.valueType = builder.ValueType;
            this.referenceClassID = builder.ReferenceClassID;
            this.isArray = builder.IsArray;
            // The null check runs after every field is assigned, so a missing value type fails
            // construction here before any category is chosen.
            if (this.valueType == null) {
                throw new InvalidOperationException("The ClassAttributeDefinition required a Value Type.");
            }

            // Only an exact IIdentifier value type keeps the builder's category; every other type,
            // including types derived from IIdentifier, gets a null initial category.
            if (this.valueType == typeof(IIdentifier)) {
                this.initialValueCategory = builder.ValueCategory;
            } else {
                this.initialValueCategory = null;
            }
        }

        #endregion

        #region ClassAttributeDefinition Members
        /// <summary>Gets the minimum value of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>A <see cref="IComparable "/> that is the minimum value of this <see cref="IClassAttributeDefinition"/>.
        /// </value>
        /// <example>In this example, an <see cref="IClassDefinition">class definition</see> is checked for validation limits on text attributes.
        /// <code>
        ///      private void CheckTextAttributesMaximumLength(IClassDefinition cd) {
        /// 	        foreach(IClassAttributeDefinition cat in cd.Attributes) {
        /// 		        if(cat.ValueType.Equals(typeof(string))) {
        /// 			        Console.WriteLine("Current Maxlength of " + cat.Name + " is: " + cat.MaximumValue);
        /// 		        }
        /// 	        }
        ///      }
        /// </code>
        /// </example>
        public override System.IComparable MinimumValue {
            get { return this.minimumValue; }
        }

        /// <summary>Gets the maximum value of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>A <see cref="IComparable "/> that is the maximum value of this <see cref="IClassAttributeDefinition"/>.
        /// </value>
        /// <example>In this example, the maximum value for the DefaultUOM attribute of the class Substance.AdvancedPhysProp is obtained.
        /// <code>
        ///    IClassAttributeDefinition cad = classDefinition.Attributes["DefaultUOM"];
        ///    int i = (Int32) cad.MaximumValue;
        /// </code>
        /// </example>
        public override System.IComparable MaximumValue {
            get { return this.maximumValue; }
        }

        /// <summary>Gets the default value of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>A value that is the default value of this <see cref="IClassAttributeDefinition"/>.
        /// </value>
        /// <example>In this example, the default value for a method reference attribute of <see cref="DMCAttributeReference"/> is provided and casted.
        /// <code>
        ///    IClassAttributeDefinition cad = referenceDefinition.Attributes["reference"];
        ///    string s = (string) cad.DefaultValue;
        /// </code>
        /// </example>
        public override string DefaultValue {
            get {
                // For calculation and status indicator attributes the stored text is metadata
                // rather than a value, so callers see an empty default; this test uses exact type
                // equality while GetDefaultValue uses IsAssignableFrom.
                if (this.valueType == typeof(ICalculationDefinition) || this.valueType == typeof(IClassAttributeStatusIndicator)) {
                    return string.Empty;
                } else {
                    return this.defaultValue;
                }
            }
        }

        /// <summary>Gets the default value of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <param name="ignoreErrors">Ignore invalid values.</param>
        /// <returns>A value that is the default value of this <see cref="IClassAttributeDefinition"/>.
        /// </returns>
        /// <example>In this example, the default value for a method reference attribute of <see cref="DMCAttributeReference"/> is provided and casted.
        /// <code>
        ///    IClassAttributeDefinition cad = referenceDefinition.Attributes["reference"];
        ///    string s = (string) cad.GetDefaultValue(false);
        /// </code>
        /// </example>
        public override Object GetDefaultValue(bool ignoreErrors) {
            // An empty or null default text, or a calculation or status indicator type, skips
            // parsing and returns whatever parsedDefaultValue already holds, which is null unless
            // it was cached earlier.
            if (!String.IsNullOrEmpty(this.defaultValue) &&
                !(typeof(ICalculationDefinition).IsAssignableFrom(this.valueType) || typeof(IClassAttributeStatusIndicator).IsAssignableFrom(this.valueType))) {
                // The parsed value is cached after the first successful call, so the ignoreErrors
                // flag of later calls has no effect once a non-null value exists; a null result is
                // retried on every call.
                if (this.parsedDefaultValue == null) {
                    this.parsedDefaultValue = ClassAttributeValueBuilder.CreateDefaultValue(classDef.QueryProcessor, this.valueType, this.defaultValue, !ignoreErrors);
                }
                // Dynamic definitions are re-evaluated on every call, not only when first parsed,
                // using the qualified name "Class.Attribute" as context, e.g. "Substance.Density".
                if (this.parsedDefaultValue != null && typeof(IDynamicDefinition).IsAssignableFrom(this.parsedDefaultValue.GetType())) {
                    IDynamicDefinition dynDef = this.parsedDefaultValue as IDynamicDefinition;
                    dynDef.EvaluateDataFieldAttributeValues(null, ClassDefinition.Name + "." + this.Name);
                }
            }
            return this.parsedDefaultValue;
        }

        /// <summary>Gets the meta data required to build the default value of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>A string that contains the meta data required to build the default value of this <see cref="IClassAttributeDefinition"/></value>.
        /// <example>In this example, the meta data for a table attribute is provided and casted.
        /// <code>
        ///    IClassAttributeDefinition cad = referenceDefinition.Attributes["reference"];
        ///    if ( typeof (IDynamicDefinition).IsAssignableFrom(cad.ValueType )) {
        ///        string s = (string) cad.AttributeMetaData;
        ///    }
        /// </code>
        /// </example>
        public override string AttributeMetaData {
            get { return this.defaultValue; }
        }


        /// <summary>Gets whether this <see cref="IClassAttributeDefinition"/> is an array.</summary>
        /// <value><b>True</b> if this <see cref="IClassAttributeDefinition"/>
        /// is an array; otherwise, <b>false</b>.</value>
        /// <example>This example shows how to display the definitions of all attributes of a particular class and whether or not they are arrays.
        /// <code>
        /// 
        /// IServiceNode node = AppContext.Instance.ActiveNodes.PrimaryProductionNode;
        /// dataRepository = (IRepository) node.GetService( typeof(IClassRepository) );
        /// Guid classGuid = new Guid("{805BE3E8-1553-11D7-98D3-00C0F005DC66}");
        /// IClassDefinition definition = (IClassDefinition) dataRepository.FindByID(classGuid, DateTime.Now);
        /// foreach (IClassAttributeDefinition attr in definition.Attributes)
        /// {                    
        ///    Console.WriteLine("Attribute " + attr.Name + " is " + (attr.IsArray? "" : "not ") + "array.");
        /// }
        /// </code>
        /// </example>
        public override bool IsArray {
            get { return this.isArray; }
        }

        public override IClassAttributeMetaData ClassAttributeMetaData {
            get {
                // Metadata objects are created lazily once and cached; the branch order matters
                // because a calculation or status indicator type must be handled before the
                // general IDynamicDefinition check.
                if (this.valueType == typeof(ICalculationDefinition)) {
                    if (this.attributeMetaData == null) {
                        // The calculation metadata is given no owning attribute, unlike the status
                        // indicator below, which receives this instance.
                        this.attributeMetaData = new CalculationMethodMetaData(classDef.QueryProcessor, (ClassAttributeDefinition)null, this.defaultValue, ReadOnly);
                    }
                    return this.attributeMetaData;
                } else if (this.ValueType == typeof(IClassAttributeStatusIndicator)) {
                    if (this.attributeMetaData == null) {
                        this.attributeMetaData = new ClassAttributeStatusIndicator(classDef.QueryProcessor, this, this.defaultValue);
                    }
                    return this.attributeMetaData;
                }
                else if (typeof(IDynamicDefinition).IsAssignableFrom(this.ValueType)) {
                    if (this.attributeMetaData == null) {
                        this.attributeMetaData = DynamicDefinition.Parse(classDef.QueryProcessor, this.defaultValue, this.ValueType);
                    }
                    return this.attributeMetaData;
                } else {
                    // Types that are not calculation, status indicator or dynamic definitions have
                    // no metadata, so callers must handle null.
                    return null;
                }
            }
        }

        /// <summary>Gets the ID of the default unit of measure of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <b>int</b> that is the ID of of the default unit of measure of this <see cref="IClassAttributeDefinition"/>.</value>.
        /// <example>This example shows how to display all unit of measure based class attributes.
        /// A <see cref="IClassDefinition"/> is passed which represents the class you wish to remove attributes.
        /// <code>
        /// 
        /// public void printUOMNames(IClassDefinition definition) {
        ///    foreach (IClassAttributeDefinition attr in definition.Attributes)
        ///    {
        ///        int uomid = attr.DefaultUOMID;
        ///        if (uomid != 0)
        ///        {
        ///           Console.WriteLine(attr.Name);
        ///        }
        ///    }
        /// }
        /// </code>
        /// </example>
        public override int DefaultUOMID {
            get { return this.defaultUomID; }
        }

        /// <summary>Gets the default unit of measure of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <see cref="IUnitOfMeasureDefinition"/> that is the default unit of measure of this <see cref="IClassAttributeDefinition"/>.</value>
        /// <example>This example shows how to display all the conversion factors for all unit of measure based class attributes.
        /// A <see cref="IClassDefinition"/> and a value is passed.
        /// <code>
        /// 
        /// public void printUOMNames(IClassDefinition definition, double val) {
        ///    foreach (IClassAttributeDefinition attr in definition.Attributes)
        ///    {
        ///        IUnitOfMeasureDefinition uom = attr.DefaultUOM;
        ///        if (uom != null)
        ///        {
        ///            double valu = uom.ConvertToBaseUnitOfMeasure(val);
        ///            Console.WriteLine("Attribute " + attr.Name + " converted by " + uom.Name + " from " + val +
        ///                               " to the base unit of measure " + valu + ".");
        ///        }
        ///    }
        /// }
        /// </code>
        /// </example>
        public override IUnitOfMeasureDefinition DefaultUOM {
            get {
                // An ID of zero means no default unit; otherwise the unit is looked up again on
                // every access and is not cached, unlike ReferencedClass.
                if (defaultUomID != 0) {
                    ITypeQualifiedQuery cdi = new TypeQualifiedIdentifier(typeof(IUnitOfMeasureDefinition), defaultUomID);
                    return (IUnitOfMeasureDefinition)classDef.QueryProcessor.Find(cdi);
                } else {
                    return null;
                }
            }
        }

        /// <summary>Gets the ID of the <see cref="QuantityTypeDefinition"/> of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <b>int</b> that is the ID of the <see cref="QuantityTypeDefinition"/>of this <see cref="IClassAttributeDefinition"/>.</value>.
        /// <example>This example shows how to acces the quantity type of this attribute.
        /// <code>
        ///    IClassDefinition definition = ("Config.DMCAbstractClassProperty");
        ///    IClassAttributeDefinition attr = (IClassAtttributeDefinition) definition.Atttributes["Units"];
        ///    int qTypeID  = ctdef.QuantityTypeID;
        /// </code>
        /// </example>
        public override int QuantityTypeID {
            get { return this.quantityTypeID; }
        }

        /// <summary>Gets the <see cref="QuantityTypeDefinition"/> of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <see cref="QuantityTypeDefinition"/> that is the quantity type definition of this <see cref="IClassAttributeDefinition"/>.</value>
        /// <example>In this example, The quantity type of the Length elements of the Segment unit of measure base were checked. 
        /// If the they are of different types, a message is displayed to the user.
        /// <code>
        /// 	private void CheckEncoding(IClassRepository o, Guid nameToCheck, string attrName1, string attrName2) {
        /// 			IClassDefinition class2Check = (IClassDefinition) o.FindByID(nameToCheck,
        /// 				DateTime.Now);
        /// 			IClassAttributeDefinition theAttr = (IClassAttributeDefinition)
        /// 				class2Check.Attributes[attrName1];
        /// 			IQuantityTypeDefinition theType1 = theAttr.QuantityType;
        /// 			theAttr = (IClassAttributeDefinition)
        /// 				class2Check.Attributes[attrName2];
        /// 			IQuantityTypeDefinition theType2 = theAttr.QuantityType;
        /// 			if ( theType1.QuantityTypeID != theType2.QuantityTypeID ){
        ///                 GeneralHelper.MessageBox.Show ( "Error, Unit of Measurement base type" + class2Check.Name + 
        ///                        " has different quantity types for it's " + attrName1 + " and " + attrName2 + 
        ///                       " attributes.\r\n\r\n", "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
        ///             }
        /// 	}
        /// 	public IClassDefinition FindByName(string s) {
        /// 		ILogicalQuery cdi = new TypeQualifiedNamedQuery(typeof(IClassDefinition), s);
        /// 			return(IClassDefinition) classDef.QueryProcessor.Find(cdi);	
        ///     
        /// 	}
        /// 
        /// 	CheckEncoding(uomBac,FindByName("Actual.LAUOM.UnitOfMeasureBase").Guid,
        /// 		"LengthNumerator","LengthDenominator");
        /// </code>
        /// </example>
        public override IQuantityTypeDefinition QuantityType {
            get {
                // Zero means the attribute has no quantity type; the lookup is repeated on each
                // access.
                if (this.quantityTypeID != 0) {
                    ITypeQualifiedQuery cdi = new TypeQualifiedIdentifier(typeof(IQuantityTypeDefinition), quantityTypeID);
                    return (IQuantityTypeDefinition)classDef.QueryProcessor.Find(cdi);
                } else {
                    return null;
                }
            }
        }

        /// <summary>Gets the referenced <see cref="IClassDefinition"/> of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <see cref="IClassDefinition"/> that is the referenced class definition of this <see cref="IClassAttributeDefinition"/>.</value>
        /// <example>In this example, all referenced class members that are referenced from the Graph.General Class are obtained and printed to the user.
        /// <code>
        ///    IClassDefinition cd = (IClassDefinition) dataRepository.FindByName("Graph.General");
        ///    foreach(IClassAttributeDefinition cad in cd.Attributes) {
        ///       if(IIdentifier.Equals(cad.ValueType)) {
        ///          Guid g = (Guid) cd.Guid;
        ///          Console.WriteLine ( "  ATTRIBUTE: " + cad.Name );
        ///          IClassDefinition cd2 = cad.ReferencedClass;
        ///          IEnumerator i = cat.MembersAtTime(DateTime.UtcNow);
        ///          while (i.MoveNext()) {
        ///             IClassMember im = (IClassMember) i.Current;
        ///             Console.WriteLine(" VALUE " + im.Name);
        ///        }
        /// }
        /// </code>
        /// </example>
        public override IClassDefinition ReferencedClass {
            get {
                // The referenced class is cached only once found; if the lookup returns null it is
                // repeated on the next access.
                if ((this.referenceClass == null) && (referenceClassID != 0)) {
                    ITypeQualifiedQuery cdi = new TypeQualifiedIdentifier(typeof(IClassDefinition), referenceClassID);
                    this.referenceClass = (IClassDefinition)classDef.QueryProcessor.Find(cdi);
                }
                return this.referenceClass;
            }
        }

        /// <summary>Gets the ID of the referenced <see cref="IClassDefinition"/> of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <b>int</b> that is the ID of the referenced class definition of this <see cref="IClassAttributeDefinition"/>.</value>
        /// <example>In this example, the definition name of the referenced class is printed to the user.
        /// <code>
        ///         Console.WriteLine ( "Refering Class Name: " + cat.ReferencedClass() );
        ///         Console.WriteLine ( "Refering Class Guid: " + cat.ReferencedClassID );
        /// }
        /// </code>
        /// </example>
        public override int ReferencedClassID {
            get { return this.referenceClassID; }
        }

        /// <summary>Gets the value <see cref="Type"/> of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <see cref="Type"/> that is the value type of this <see cref="IClassAttributeDefinition"/>.</value>
        /// <example>In this example, the data type of the attribute MaximumWorkspaces is determined by the if and else if statements.
        /// <code>
        /// 	private void DataTypeDescriptionEditor(object sender, System.EventArgs e) {
        /// 		if(this.txtClassComponents.SelectedIndex != -1) {
        /// 			IClassDefinition cd = (IClassDefinition) txtClassComponents.SelectedItem;
        /// 			IEnumerator i = cd.AttributesAtTime(DateTime.UtcNow);
        /// 			this.lblDataType.Text = " ";
        /// 			while(i.MoveNext()) {
        /// 				IClassAttributeDefinition cat = (IClassAttributeDefinition) i.Current;
        /// 				if(cat is IClassAttributeDefinition) {
        /// 					if(cat.ValueType.Equals(typeof(System.Int32))) {
        /// 						if(cat.Name.Equals("MaximumWorkspaces")) {
        /// 							this.lblDataType.Text = "Integer  " + ".  This value is the maximum number of workspaces.";
        /// 						}
        /// 					}
        /// 					if(cat.ValueType.Equals(typeof(System.Boolean))) {
        /// 						if(cat.Name.Equals("Simultaneous Workspaces")) {
        /// 							this.lblDataType.Text = "Boolean  " + ".  This value determines whether or not one user can use more than one workspace at once.";
        /// 						}
        /// 					}
        ///                   if(cat.Name.Equals("Workspace")) {
        /// 							this.lblDataType.Text = "Guid  " + ".  This value is an identifier representing a Workspace reference.";
        /// 						}
        /// 					if(cat.ValueType.Equals(typeof(System.DateTime))) {
        /// 						if(cat.Name.Equals("Test Time")) {
        /// 							this.lblDataType.Text = "DateTime  " + ".  This value is a date and time value.";
        /// 						}
        /// 				}
        /// 			}
        /// 		}
        /// 	}
        /// </code>
        /// </example>
        public override Type ValueType {
            get { return this.valueType; }
        }

        /// <summary>Gets the value <see cref="ICategory"/> of this <see cref="IClassAttributeDefinition"/>.</summary>
        /// <value>An <see cref="ICategory"/> that is the value type of this <see cref="IClassAttributeDefinition"/>
        /// if it is a reference; otherwise, null.</value>
        public override ICategory InitialValueCategory{
            get { return this.initialValueCategory; }
        }

        /// <summary>Represents a collection of <see cref="IIdentifer">indentifiers</see> which defines the range of valid values for this attribute when it is a reference.
        /// <remarks>
        /// Valid only if ValueType is assignable to <see cref="IIdentifier"/>.
        /// If the initial value category is null, the category of all items is returned.
        /// </remarks>
        /// </summary>
        public override ICategory ValueCategory {
            get {
                // A null from the first branch or the fall-through leaves valueCategory null, so
                // the conversion is retried next time.
                if (this.valueCategory == null) {
                    IReflectedPropertyCategory propertyCategory = this.initialValueCategory as IReflectedPropertyCategory;
                    if (propertyCategory != null) {
	                    // This cast assumes the query processor is a ClassRepository and throws
	                    // InvalidCastException otherwise.
	                    ClassRepository classRepository = (ClassRepository)classDef.QueryProcessor;
                        this.valueCategory = classRepository.ConvertReflectedPropertyCategory(propertyCategory);
                    } else if (this.initialValueCategory == null) {
                        // With no initial category the shared all-items category is returned
                        // without being cached, so valueCategory stays null.
                        return ClassRepository.AllItemCategory;
	                } else {
                        this.valueCategory = this.initialValueCategory;
                    }
                }
                return this.valueCategory;
            }
        }

        /// <summary>Retrieves the standard values this <see cref="IClassAttributeDefinition"/> can have at a given time.</summary>
        /// <param name="atTime">The date and time to get the standard values for.</param>
        /// <returns>An array of objects containing standard values.</returns>
        public override object[] GetStandardValues(System.DateTime atTime) {
            if (classDef.QueryProcessor is RepositoryBase) {
                // ValueCategory never returns null from its no-category path, so every attribute
                // type supplies a category query here, even non-reference types.
                return ((RepositoryBase)classDef.QueryProcessor).GetStandardValues(this.valueType, this.ValueCategory.CreateCategoryMemberAtQuery(atTime));
            } else {
                // A query processor that is not a RepositoryBase yields an empty array rather than
                // null.
                return new object[]{ };
            }
        }

        /// <summary>Indicates whether the values returned from GetStandardValues  are exclusive.</summary>
        /// <returns>true if the object returned by GetStandardValues  is exhaustive; false if there may be other valid values.</returns>
        public override bool GetStandardValuesExclusive() {
            // Only reference attributes have an exhaustive value list; any other type may take
            // values outside the standard list.
            if (this.valueType == typeof(IIdentifier)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>Returns a <b>System.Object</b> containing the parsed value of the specified
        /// string.</summary>
        /// <param name="s">A string representation of the value to parse. Can't be null.</param>
        /// <returns>A System.Object containing the parsed value of the specified
        /// string.</returns>
        /// <exception cref="ArgumentNullException">The specified string is the null reference.</exception>
        public override object ParseValue(String s) {
            // A null provider lets Double.Parse and Int32.Parse fall back to the current culture.
            return this.ParseValue(s, null);
        }

        /// <summary>Returns a <b>System.Object</b> containing the parsed value of the specified
        /// string using culture-dependent formatting information specified by the provider.</summary>
        /// <param name="s">A string representation of the value to parse. Cannot be null.</param>
        /// <param name="provider">An instance of <see cref="IFormatProvider"/> that
        /// provides culture-dependent formatting information.</param>
        /// <returns>A <b>System.Object</b> containing the parsed value of the specified
        /// string using culture-dependent formatting information specified by the provider.</returns>
        /// <exception cref="ArgumentNullException">The specified string is the null reference.</exception>
        /// <exception cref="FormatException">The specified string does not match the valueType of this attribute
        /// definition, such as 1.23 for an integer attribute.</exception>
        public override object ParseValue(String s, IFormatProvider provider) {
            if (s == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ParseValue", new ArgumentNullException("s"));
            }
            // Only Double, Int32 and exact IIdentifier types are parsed; every other type,
            // including DateTime and Boolean, is returned as the unchanged string.
            if (this.valueType == typeof(Double)) {
                // Parse errors from Double.Parse and Int32.Parse propagate as FormatException or
                // OverflowException, e.g. "1.23" for an Int32 attribute, or "3000000000" which
                // exceeds Int32.MaxValue.
                return Double.Parse(s, provider);
            } else if (this.valueType == typeof(Int32)) {
                return Int32.Parse(s, provider);
            } else if (this.valueType == typeof(IIdentifier)) {
                IIdentifier result = Belnelia.Enterprise.Repository.Query.RepositoryQueryFactory.Instance.ParseIdentifier(s);
                // The factory signals unparseable text by returning null, which is turned into a
                // FormatException here.
                if (result == null) {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ParseValue", new System.FormatException(s.ToString() + " could not be converted to an identifier."));
                }
                return result;
            } else { 
                return s;
            }
        }


        /// <summary>Returns whether a specified object is a valid value for this attribute.</summary>
        /// <param name="val">The value to validate. It cannot be null.</param>
        /// <param name="uom">The UOM of the specified value. This parameter must be null if QuantityTypeId is zero
        /// and must be non null it QuantityTypeId is nonzero. </param>
        /// <returns><b>True</b> if the specified value is a valid value for this attribute; otherwise, <b>false</b>.</returns>
        /// <exception cref="ArgumentNullException">Specified value is null reference.</exception>
        public override bool IsValid(object val, IUnitOfMeasureDefinition uom) {
            if (val == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsValid", new ArgumentNullException("val"));
            }
            //check that the specified object is of the expected type
            if (!ClassAttributeValue.IsValidValueType(this.valueType, val)) {
                return false;
            }

            //check range, taking uom into account
            if (this.QuantityTypeID != 0) { //quantity types, must have valid uom.
                // A quantity typed attribute requires a unit with every value; a missing unit
                // makes the value invalid instead of raising an exception.
                if (uom == null) {
                    return false;
                }
                // A unit from another quantity type is still accepted if it is listed among this
                // quantity type's member units, matched by ID.
                if (uom.QuantityTypeID != this.QuantityTypeID) {
                    //if the uom is not a valid uom for this attribute, it's not valid.
                    bool found = false;
                    foreach (IUnitOfMeasureDefinition possibleUom in this.QuantityType.MemberUnitOfMeasures) {
                        if (uom.ID == possibleUom.ID) {
                            found = true;
                            break;
                        }
                    }
                    if (!found) {
                        return false;
                    }
                }
                // Only Double values can carry a quantity type, because unit conversion below
                // works on doubles.
                if (this.valueType != typeof(Double)) {
                    return false;
                }
                // Without a default unit no range check is done for quantity types, so min and max
                // are ignored in that case.
                if (this.DefaultUOMID != 0) { //quantity type with default uom
                    double convertedValue = (double)val;
                    // Limits are expressed in the default unit, so a value in another unit is
                    // converted through the base unit first; e.g. 2 km with a default of metres
                    // becomes 2000 before the comparison.
                    if (uom.ID != this.DefaultUOMID) {
                        double baseValue = uom.ConvertToBaseUnitOfMeasure((double)val);
                        convertedValue = this.DefaultUOM.ConvertFromBaseUnitOfMeasure(baseValue);
                    }
                    if (this.minimumValue != null) {
                        // CompareTo is called on the stored limit with a boxed double, so the
                        // limit must itself be comparable with a double or CompareTo may throw.
                        if (this.minimumValue.CompareTo(convertedValue) > 0) {
                            return false; //new value is too small.
                        }
                    }
                    if (this.maximumValue != null) {
                        if (this.maximumValue.CompareTo(convertedValue) < 0) {
                            return false;// new value is too large.
                        }
                    }
                }

            } else { //non quantity types
                // Attributes without a quantity type reject any unit, even one that would be
                // harmless.
                if (uom != null) {
                    return false;
                }
                if (this.minimumValue != null) {
                    // Limits are compared in the value's own type, e.g. a minimum of 0 rejects -1
                    // for an Int32 attribute.
                    if (this.minimumValue.CompareTo(val) > 0) {
                        return false; //new value is too small.
                    }
                }
                if (this.maximumValue != null) {
                    if (this.maximumValue.CompareTo(val) < 0) {
                        return false;// new value is too large.
                    }
                }
            }

            //check category for type assignable to IIdentifier
            if (this.ValueCategory != null && val is IIdentifier && !this.ValueCategory.IsPotentialMatch(val as IIdentifier)) {
                return false;
            }

            return true;
        }

        #endregion
    } //end ClassAttributeDefinition
}
