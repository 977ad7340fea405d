/*
 * Holds one stored calculation's settings (group and engine IDs, calculation type, code,
 * referenced assemblies and namespaces, timeout, and parameter and return-value definitions) in
 * readonly fields. These are filled either from a builder or from serialized data. The repository
 * uses the class for three things: validation, which checks stored text sizes, the presence of
 * code and each parameter's default value or reflected property path, and reports failures to a
 * listener; comparison, which diffs properties and position-matched parameters against another
 * item; and filling data rows. GenerateCode appends C# source for the calculation to a shared
 * StringBuilder. Execute and GetExecuter hand the definition to a new CalculationExecuter.
 */
using System;
using System.Data;
using System.Reflection;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation.Engine;
using Belnelia.BELRELIO.Class;
using System.Text;
using log4net;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// This class implements the Calculation Definition.
    /// </summary>
    [Serializable()]
    public class CalculationDefinition : ClassedItem, ICalculationDefinition
    {
        #region Constructors
        /// <summary>
        /// Constructs a Calculation Definition.
        /// </summary>
        /// <param name="timespan">Timespan object describing the object's properties.</param>
        /// <param name="builder">The parameter builder for creating the Calculation Definition.</param>
        internal CalculationDefinition(Timespan timespan, ICalculationDefinitionBuilder builder) : base(timespan, builder)
        {
            // Every field is copied from the builder once here and never reassigned afterwards.
            groupID = builder.CalculationGroupID;
            engineID = builder.CalculationEngineID;
            calculationType = builder.CalculationType;
            engineNodeIdentifier = builder.EngineNodeIdentifier;
            returnDataType = builder.ReturnDataType;
            referencedAssemblies = builder.ReferencedAssemblies;
            referencedNamespaces = builder.ReferencedNamespaces;
            code = builder.Code;
            // This flag decides in GenerateCode whether code is pasted in as a whole method body
            // or wrapped as a single expression.
            complexCSharpCode = builder.ComplexCSharpCode;
            executionTimeOut = builder.ExecutionTimeOut;
            // The builder's parameter collection builder must be a
            // CalculationParameterDefinitionCollectionBuilder, otherwise this cast throws
            // InvalidCastException. The created definitions receive this instance as their owner.
            parameterDefinitions = ((CalculationParameterDefinitionCollectionBuilder)builder.ParameterDefinitionsBuilder).CreateParameterDefinitionCollection(this);
            // The return value is a separate parameter definition, also owned by this instance,
            // built from the builder's return-value settings.
            returnValue = new CalculationParameterDefinition(this, builder.ReturnValue);
        }

        /// <summary>
        /// Constructor used for deserialization
        /// </summary>
        protected CalculationDefinition(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialization restores every field written by GetObjectData.
            groupID = (int)info.GetValue(Constants.GroupID, typeof(int));
            // Each key must match the one written in GetObjectData, and the requested type must
            // match the stored value, or GetValue throws during deserialization.
            engineID = (int)info.GetValue(Constants.EngineID, typeof(int));
            calculationType = (CalculationTypes)info.GetValue(Constants.CalculationType, typeof(CalculationTypes));
            engineNodeIdentifier = (string)info.GetValue(Constants.EngineNodeIdentifier, typeof(string));
            returnDataType = (TypeCode)info.GetValue(Constants.ReturnDataType, typeof(TypeCode));
            code = (string)info.GetValue(Constants.Code, typeof(string));
            executionTimeOut = (int)info.GetValue(Constants.ExecutionTimeOut, typeof(int));
            referencedAssemblies = (string[])info.GetValue(Constants.ReferencedAssemblies, typeof(string[]));
            referencedNamespaces = (string[])info.GetValue(Constants.ReferencedNamespaces, typeof(string[]));
            complexCSharpCode = (bool)info.GetValue(Constants.ComplexCSharpCode, typeof(bool));
            // The parameter collection and the return value come back as serialized objects,
            // rather than being rebuilt through a builder as in the other constructor.
            parameterDefinitions = (IParameterDefinitionCollection)info.GetValue(Constants.CalculationParameterDefinitions, typeof(IParameterDefinitionCollection));
            returnValue = (IParameterDefinition)info.GetValue(Constants.ReturnValue, typeof(IParameterDefinition));
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Required by ISerializable for Serializing an instance of this class.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first. The keys added below must stay in step with the
            // deserialization constructor, because a renamed or dropped key makes GetValue fail
            // there.
            base.GetObjectData(info, context);
            info.AddValue(Constants.GroupID, groupID);
            info.AddValue(Constants.EngineID, engineID);
            // The (object) casts select the AddValue(string, object) overload, and the
            // deserialization constructor casts these values back to the same types.
            info.AddValue(Constants.CalculationType, (object)calculationType);
            info.AddValue(Constants.EngineNodeIdentifier, (object)engineNodeIdentifier);
            info.AddValue(Constants.ReturnDataType, (object)returnDataType);
            info.AddValue(Constants.Code, (object)code);
            info.AddValue(Constants.ExecutionTimeOut, executionTimeOut);
            info.AddValue(Constants.ReferencedAssemblies, referencedAssemblies);
            info.AddValue(Constants.ReferencedNamespaces, referencedNamespaces);
            info.AddValue(Constants.ComplexCSharpCode, complexCSharpCode);
            info.AddValue(Constants.CalculationParameterDefinitions, parameterDefinitions);
            info.AddValue(Constants.ReturnValue, returnValue);
        }

        /// <summary>
        /// Determines if the object is valid in the context of a query processor.  For example, in the context of the validation method,
        /// Classes that use IDs can detect if the IDs are invalid.
        /// </summary>
        /// <param name="queryProcessor">The query processor.</param>
        /// <param name="identifierFactory">The IdentifierFactory used to create an IIdentifier if the item detects invalid data.</param>
        /// <param name="listener">The ValidationEvent listener that is notified when invalid data is detected.</param>
        /// <returns>True if the element is valid, otherwise False</returns>
        public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // Starts from the base result and then runs every check without stopping at the first
            // failure, so the listener hears about all problems in one pass. retVal only ever
            // moves from true to false.
            bool retVal = base.ValidateElement(queryProcessor, identifierFactory, listener);

            //Check the sizes of the code and referenced namespaces and assemblies against the database storage limits.
            if (!validateStringLengths(queryProcessor, identifierFactory, listener))
                retVal = false;

            // The return value is checked only when it has a non-empty default value; an empty
            // default is accepted as it is.
            if (ReturnValue.DefaultValue != null && ReturnValue.DefaultValue.Length > 0 && !ValidateParameter(ReturnValue, queryProcessor, identifierFactory, listener))
                retVal = false;

            // Every parameter is validated. ValidateParameter skips the conversion check for an
            // empty default but still checks a reflected property's path.
            foreach (IParameterDefinition paramDef in parameterDefinitions)
                if (!ValidateParameter(paramDef, queryProcessor, identifierFactory, listener))
                    retVal = false;

            return retVal;
        }

        /// <summary>
        /// Implementation of IRepositoryItem.DoCompareTo()
        /// </summary>
        protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // Base properties are compared first, and this type's own properties are then added to
            // the same results builder.
            base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

            ICalculationDefinition calculationDefinition = null;
            Object otherValue = null;
            // A compared item of another type leaves calculationDefinition null, so each property
            // below is compared against null, the same as when there is no other item.
            if (crBuilder.ComparedItem.Item == null || crBuilder.ComparedItem.Item is ICalculationDefinition)
                calculationDefinition = (ICalculationDefinition)crBuilder.ComparedItem.Item;

            // otherValue is overwritten only while calculationDefinition is set. When it is null,
            // otherValue stays null for every property below.
            if (calculationDefinition != null)
                otherValue = calculationDefinition.CalculationGroupID;

            ComparePropertyValue(crBuilder, null, "CalculationGroupID", groupID, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.CalculationEngineID;

            ComparePropertyValue(crBuilder, null, "CalculationEngineID", engineID, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.CalculationType;

            ComparePropertyValue(crBuilder, null, "CalculationType", calculationType, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.ReturnDataType;

            ComparePropertyValue(crBuilder, null, "ReturnDataType", this.ReturnDataType, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.EngineNodeIdentifier;

            ComparePropertyValue(crBuilder, null, "EngineNodeIdentifier", engineNodeIdentifier, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.Code;

            ComparePropertyValue(crBuilder, null, "Code", code, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.ComplexCSharpCode;

            ComparePropertyValue(crBuilder, null, "ComplexCSharpCode", complexCSharpCode, otherValue, baseItemIsNew, reportOnlyDifferences);

            if (calculationDefinition != null)
                otherValue = calculationDefinition.ExecutionTimeOut;

            ComparePropertyValue(crBuilder, null, "ExecutionTimeOut", this.ExecutionTimeOut, otherValue, baseItemIsNew, reportOnlyDifferences);

            // Parameter results are gathered under one "Parameters" difference node, with one
            // child node per parameter position.
            ItemDifference paramsDiff = new ItemDifference("Parameters", null);
            ItemDifference paramDiff;
            IParameterDefinition paramDef;
            IParameterDefinition otherParamDef;
            int maxParams;

            // Parameters are matched by position, not by name, up to the longer of the two lists.
            // For example, 3 parameters here against 2 in the other item produce a third node that
            // compares this item's parameter with null.
            maxParams = parameterDefinitions.Count;

            if (calculationDefinition != null && calculationDefinition.ParameterDefinitions.Count > maxParams) 
                maxParams = calculationDefinition.ParameterDefinitions.Count;

            for (int i = 0; i < maxParams; i++) 
            {
                if (i < parameterDefinitions.Count)
                    paramDef = parameterDefinitions.ParameterDefinitionAt(i);
                else
                    paramDef = null;

                if (calculationDefinition != null && i < calculationDefinition.ParameterDefinitions.Count)
                    otherParamDef = calculationDefinition.ParameterDefinitions.ParameterDefinitionAt(i);
                else
                    otherParamDef = null;
                
                // At each index at least one side exists, because the loop stops at the longer
                // list's count. The node is named after this item's parameter or, past the end of
                // this list, after the other item's.
                paramDiff = new ItemDifference(paramDef != null ? paramDef.Name : otherParamDef.Name, paramsDiff);

                CompareParameter(paramDiff, paramDef, otherParamDef, baseItemIsNew, reportOnlyDifferences);
                paramsDiff.AddDifference(paramDiff);
            }

            // The node is added to the results only if at least one parameter node recorded data.
            if (paramsDiff.HasData)
                crBuilder.AddDifference(paramsDiff);
        }

        /// <summary>
        /// Helper function for performing property comparisons of Calculation Definitions.
        /// </summary>
        private void CompareParameter(ItemDifference paramDiff, 
            IParameterDefinition paramDef, IParameterDefinition otherParamDef,
            bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // Compares ten parameter properties in a fixed order under paramDiff. A missing
            // definition on either side contributes null for every property.
            Object otherValue = null;
            Object thisValue = null;

            if (paramDef != null)
                thisValue = paramDef.Name;
            if (otherParamDef != null)
                otherValue = otherParamDef.Name;

            ComparePropertyValue(null, paramDiff, "Name", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            // Both values are reset before each property, so a missing definition is compared as
            // null rather than carrying over the previous property's value.
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.Description;
            if (otherParamDef != null)
                otherValue = otherParamDef.Description;

            ComparePropertyValue(null, paramDiff, "Description", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.ID;
            if (otherParamDef != null)
                otherValue = otherParamDef.ID;

            ComparePropertyValue(null, paramDiff, "ID", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.Guid;
            if (otherParamDef != null)
                otherValue = otherParamDef.Guid;

            ComparePropertyValue(null, paramDiff, "Guid", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.DataType;
            if (otherParamDef != null)
                otherValue = otherParamDef.DataType;

            ComparePropertyValue(null, paramDiff, "DataType", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.DefaultValue;
            if (otherParamDef != null)
                otherValue = otherParamDef.DefaultValue;

            ComparePropertyValue(null, paramDiff, "DefaultValue", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.DynamicDataBindingMode;
            if (otherParamDef != null)
                otherValue = otherParamDef.DynamicDataBindingMode;

            ComparePropertyValue(null, paramDiff, "DynamicDataBindingMode", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.Mode;
            if (otherParamDef != null)
                otherValue = otherParamDef.Mode;

            ComparePropertyValue(null, paramDiff, "Mode", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            // ReflectedProperty is compared only as a flag; the property path itself is held in
            // DefaultValue, which is compared above.
            if (paramDef != null)
                thisValue = paramDef.ReflectedProperty;
            if (otherParamDef != null)
                otherValue = otherParamDef.ReflectedProperty;

            ComparePropertyValue(null, paramDiff, "ReflectedProperty", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.CanOverride;
            if (otherParamDef != null)
                otherValue = otherParamDef.CanOverride;

            ComparePropertyValue(null, paramDiff, "CanOverride", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
            if (paramDef != null)
                thisValue = paramDef.Index;
            if (otherParamDef != null)
                otherValue = otherParamDef.Index;

            ComparePropertyValue(null, paramDiff, "Index", thisValue, otherValue, baseItemIsNew, reportOnlyDifferences);
            thisValue = null;
            otherValue = null;
        }

        /// <summary>
        /// Implementation of IRepositoryItem.FillDataRow()
        /// </summary>
        public override void FillDataRow(DataRow dataRow)
        {
            // Base columns are filled first.
            base.FillDataRow(dataRow);

            // Each column is written only if the row's table defines it, so a table that holds a
            // subset of these columns can be filled without error. Referenced assemblies,
            // namespaces, the complex-code flag and parameters are not written to the row.
            if (dataRow.Table.Columns.Contains(Constants.GroupID))
                dataRow[Constants.GroupID] = this.groupID;
            if (dataRow.Table.Columns.Contains(Constants.EngineID))
                dataRow[Constants.EngineID] = this.engineID;
            if (dataRow.Table.Columns.Contains(Constants.CalculationType))
                dataRow[Constants.CalculationType] = this.calculationType;
            if (dataRow.Table.Columns.Contains(Constants.EngineNodeIdentifier))
                dataRow[Constants.EngineNodeIdentifier] = this.engineNodeIdentifier;
            if (dataRow.Table.Columns.Contains(Constants.ReturnDataType))
                dataRow[Constants.ReturnDataType] = this.returnDataType;
            if (dataRow.Table.Columns.Contains(Constants.Code))
                dataRow[Constants.Code] = this.code;
            if (dataRow.Table.Columns.Contains(Constants.ExecutionTimeOut))
                dataRow[Constants.ExecutionTimeOut] = this.executionTimeOut;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Assists with validating a Parameter's reflected property by verifying the reflected property points to
        /// a valid class attribute.
        /// </summary>
        private bool ValidateClassAttributeName(IClassDefinition classDef, string[] nameElements, int index)
        {
            // Walks a dotted attribute path one element per call. It starts at the given index in
            // nameElements and looks up that element among classDef's attribute definitions; an
            // unknown attribute name returns false.
            bool retVal = false;

            IClassAttributeDefinition classAttrDef = classDef.ClassAttributeDefinitions.Find(nameElements[index]);
            if (classAttrDef != null)
            {
                IClassDefinition refClassDef = classAttrDef.ReferencedClass;
                if (refClassDef != null)
                {
                    // An attribute that references another class must be followed by more
                    // elements, which are looked up on the referenced class. A path that ends on
                    // such an attribute stays false.
                    if (nameElements.Length > index + 1)
                    {
                        retVal = ValidateClassAttributeName(refClassDef, nameElements, index + 1);
                    }
                }
                else
                {
                    // An attribute with no referenced class is valid only as the last element. For
                    // "Order.Customer.Name", Customer on Order must reference a class that has a
                    // plain attribute Name; any element after Name fails.
                    if (nameElements.Length == index + 1)
                        retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Validates the reflected property.
        /// </summary>
        private bool ValidateReflectedName(IQueryProcessor queryProcessor, string reflectedPropertyName)
        {
            // Without "@", only the exact, case-sensitive names "ID" and "Name" are accepted.
            string[] builtIns = { "ID", "Name" };

            bool retVal = false;
            // A null or empty name is invalid.
            if (reflectedPropertyName != null && reflectedPropertyName.Length > 0)
            {
                // A leading "@" marks a class attribute path; any other name must be one of the
                // built-ins.
                if (reflectedPropertyName.StartsWith("@"))
                {
                    // The first element after "@" is the class name, and at least one attribute
                    // must follow it: "@Order" alone is reported as invalid.
                    string[] nameElements = reflectedPropertyName.Substring(1).Split(new char[] { '.' });
                    // Dropping "@" and splitting on '.' turns "@Order.Total" into ["Order",
                    // "Total"]. Element 0 is looked up as a class through the query processor, and
                    // the attribute walk starts at element 1.
                    if (nameElements.Length > 1)
                    {
                        IQuery query = new TypeQualifiedName(typeof(IClassDefinition), nameElements[0]);
                        // A class name that the query processor does not find leaves the result
                        // false.
                        IClassDefinition thisClass = (IClassDefinition)queryProcessor.Find(query);
                        if (thisClass != null)
                        {
                            retVal = ValidateClassAttributeName(thisClass, nameElements, 1);
                        }
                    }
                }
                else
                {
                    foreach (string s in builtIns)
                    {
                        if (s == reflectedPropertyName)
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Validates a parameters default value.
        /// </summary>
        public bool ValidateParameter(IParameterDefinition paramDef, 
            IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, 
            IValidationEventListener listener)
        {
            // For a reflected property, the default value holds the property path to check.
            // Otherwise it holds a literal that must convert to the parameter's data type.
            bool retVal = true;

            if (paramDef.ReflectedProperty)
            {
                string paramString;
                // A positive ID marks a real parameter and names it in the message; otherwise the
                // definition is reported as the return value.
                if (paramDef.ID > 0)
                    paramString = String.Format("Parameter ('{0}')", paramDef.Name);
                else
                    paramString = "ReturnValue";

                retVal = ValidateReflectedName(queryProcessor, paramDef.DefaultValue);
                if (!retVal)
                {
                    // The identifier for the error comes from the supplied factory when there is
                    // one, otherwise from CreateIdentifier on this item.
                    IIdentifier identifier = null;
                    if (identifier == null)
                        if (identifierFactory != null)
                            identifier = identifierFactory.CreateIdentifier(this);
                        else
                            identifier = CreateIdentifier();
                    // A null default is printed as the word null in the message.
                    string defValue = paramDef.DefaultValue;
                    string errorMsg = String.Format("Calculation Definition ('{0}') -- {1}. Reflected Property Name '{2}' is invalid.",
                        Name, paramString, (defValue == null ? "null" : defValue));
                    ValidationException validExpn =
                        new ValidationException(identifier, "Calculation Definition Reflected Property", errorMsg);
                    retVal = false;
                    // Without a listener the failure is still returned; only the event is not
                    // raised.
                    if (listener != null)
                        listener.RaiseEvent(validExpn, this);
                }
            }
            else
            {
                // Any exception from the conversion, of whatever type, is turned into a validation
                // failure instead of escaping ValidateParameter. A null or empty default skips the
                // conversion and passes.
                try
                {
                    /* ConvertObject() will verify that the default value can be converted to the data type
                    of the parameter. */
                    if (!String.IsNullOrEmpty(paramDef.DefaultValue))
                        TypeCodeConverter.ConvertObject(paramDef.DefaultValue, paramDef.DataType);                    
                }
                catch (Exception)
                {
                    IIdentifier identifier = null;
                    if (identifier == null)
                        if (identifierFactory != null)
                            identifier = identifierFactory.CreateIdentifier(this);
                        else
                            identifier = CreateIdentifier();
                    string errorMsg = String.Format("Calculation Definition ('{0}') -- Parameter ('{1}'). Default Value '{2}' can not be converted to Typeof ('{3}').",
                        Name, paramDef.Name, paramDef.DefaultValue, paramDef.DataType);
                    ValidationException validExpn =
                        new ValidationException(identifier, "Calculation Parameter Default Value", errorMsg);
                    retVal = false;

                    if (listener != null)
                        listener.RaiseEvent(validExpn, this);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Performs a check to ensure that the defined referenced assembly, namespaces and code lengths do not exceed the maximum
        /// allowed sizes for their corresponding fields in the database.
        /// </summary>
        private bool validateStringLengths(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // The three checks run independently, so one call can raise up to three events. The
            // identifier is created when the first failure needs it and is reused by later
            // failures.
            bool retVal = true;
            string errorMsg = String.Empty;
            ValidationException validExpn = null;
            IIdentifier identifier = null;

            // The measured length is that of the generated XML text, wrappers included, not the
            // number of assemblies. A length of 1000 characters or more fails.
            if(this.ReferencedAssembliesXml.Length >= 1000)
            {
                if (identifier == null)
                    if (identifierFactory != null)
                        identifier = identifierFactory.CreateIdentifier(this);
                    else
                        identifier = CreateIdentifier();

                errorMsg = String.Format("Calculation Definition ('{0}') -- Maximum size exceeded for Referenced Assemblies.", this.Name);
                validExpn = new ValidationException(identifier, "Calculation Referenced Assemblies", errorMsg);
                retVal = false;

                if (listener != null)
                    listener.RaiseEvent(validExpn, this);
            }

            if (this.ReferencedNamespacesXml.Length >= 1000)
            {
                if (identifier == null)
                    if (identifierFactory != null)
                        identifier = identifierFactory.CreateIdentifier(this);
                    else
                        identifier = CreateIdentifier();

                errorMsg = String.Format("Calculation Definition ('{0}') -- Maximum size exceeded for Referenced Namespaces.", this.Name);
                validExpn = new ValidationException(identifier, "Calculation Referenced Namespaces", errorMsg);
                retVal = false;

                if (listener != null)
                    listener.RaiseEvent(validExpn, this);
            }

            // The code checks apply only to C# calculations, so engine-based calculations pass
            // with empty code.
            if (calculationType == CalculationTypes.CSharpCode)
            {
                // Code that is null, empty or whitespace only is reported as missing. Otherwise a
                // length of 3000 or more fails, so 3000 characters fails and 2999 passes.
                if (String.IsNullOrEmpty(this.code) || String.IsNullOrEmpty(this.code.Trim()) || this.code.Length >= 3000)
                {
                    if (identifier == null)
                        if (identifierFactory != null)
                            identifier = identifierFactory.CreateIdentifier(this);
                        else
                            identifier = CreateIdentifier();

                    // The same condition is re-tested to choose between the missing-code message
                    // and the oversize message.
                    if (string.IsNullOrEmpty(this.code) || string.IsNullOrEmpty(this.code.Trim()))
                        errorMsg = String.Format("Calculation Definition ('{0}') -- No source code is defined.", this.Name);
                    else
                        errorMsg = String.Format("Calculation Definition ('{0}') -- Maximum size exceeded for Code. Code length is {1} characters. Maximum is 3000.", this.Name, this.code.Length);

                    validExpn = new ValidationException(identifier, "Calculation Code", errorMsg);
                    retVal = false;

                    if (listener != null)
                        listener.RaiseEvent(validExpn, this);
                }
            }

            return retVal;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates and runs an instance of the calculation definition.
        /// </summary>
        public Object Execute(IReflectedItem item, params object[] Args)
        {
            try
            {
                // Each call builds its own executer bound to this definition and the given
                // reflected item, then passes the arguments through to it.
                ICalculationExecuter executer = new CalculationExecuter(this);
                executer.ReflectedItem = item;
                return executer.Execute(Args);
            }
            catch (Exception expn)
            {
                throw expn;
            }
        }
        #endregion


        #region ICalculationGroupDefinition Implementation

        /// <summary>
        /// Gets the unique id for the parent calculation group.
        /// </summary>
        public Int32 CalculationGroupID
        {
            get
            {
                return groupID; 
            }
        }

        /// <summary>
        /// Gets the calculation group the definition belongs to.
        /// </summary>
        public ICalculationGroupDefinition CalculationGroup
        {
            get
            {
                // The group is looked up by groupID on every read rather than cached.
                return (ICalculationGroupDefinition)Find(typeof(ICalculationGroupDefinition), groupID);
            }
        }
        /// <summary>
        /// Gets the unique id for the Calculation Engine that executes this calculation definition.
        /// </summary>
        public Int32 CalculationEngineID
        {
            get
            {
                return engineID;
            }
        }

        /// <summary>
        /// The Calculation Engine that executes this calculation definition.
        /// </summary>
        public ICalculationEngineDefinition CalculationEngine
        {
            get
            {
                // The engine is looked up by engineID on every read. GenerateCode relies on this
                // lookup for calculations that are not C# code.
                return (ICalculationEngineDefinition)Find(typeof(ICalculationEngineDefinition), engineID);
            }
        }

        /// <summary>
        /// Gets the type of calculation for this definition.
        /// </summary>
        public CalculationTypes CalculationType
        {
            get
            {
                return calculationType;
            }
        }

        /// <summary>
        /// Gets the identifier used by the calculation engine to determine the environment in which to execute the calculation.
        /// </summary>
        public string EngineNodeIdentifier
        {
            get
            {
                return engineNodeIdentifier;
            }
        }

        /// <summary>
        /// Gets the TypeCode of the value returned from the calculation.
        /// </summary>
        public TypeCode ReturnDataType
        {
            get
            {
                return returnDataType;
            }
        }

        /// <summary>
        /// Gets the code for the calculation.
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
        }

        /// <summary>
        /// Gets a value indicating if this calculation is a simple expression or a complex code snippet
        /// </summary>
        public bool ComplexCSharpCode
        {
            get
            {
                return complexCSharpCode;
            }
        }

        /// <summary>
        /// Gets the maximum amount of time to wait for the calculation to complete.
        /// </summary>
        public Int32 ExecutionTimeOut
        {
            get
            {
                return executionTimeOut;
            }
        }

        /// <summary>
        /// Gets the InputParameterDefinitions collection.  An empty collection is returned if the user definition takes no parameters.
        /// </summary>
        public IParameterDefinitionCollection ParameterDefinitions
        {
            get
            {
                return parameterDefinitions;
            }
        }

        /// <summary>
        /// Gets an instance of the code for the user definition
        /// </summary>
        public ICalculationExecuter GetExecuter()
        {
            return getCalculationExecuter();
        }

        /// <summary>
        /// Gets the OutputReturnValueDefinition for the calculation.
        /// </summary>
        public IParameterDefinition ReturnValue
        {
            get
            {
                return returnValue;
            }
        }

        /// <summary>
        /// Gets a string array of the namespaces that need to be referenced by the code.
        /// </summary>
        public string[] ReferencedNamespaces 
        { 
                get{ return referencedNamespaces; }
        }

        /// <summary>
        /// Gets a string array of the assemblies that need to be referenced by the code.
        /// </summary>
        public string[] ReferencedAssemblies
        {
                get{ return referencedAssemblies; }
        }
        #endregion

        #region IClassedItem Implementation

        internal IClassRepository Repository
        {
            get
            {
                // QueryProcessor must actually be a ClassRepository, otherwise this cast throws
                // InvalidCastException.
                return (ClassRepository)QueryProcessor;
            }
        }

        internal IClassRepositoryController Controller
        {
            get
            {
                // The controller is reached through RepositoryBase, so the repository must also
                // derive from RepositoryBase.
                return ((IClassRepositoryController)((RepositoryBase)this.Repository).Controller);
            }
        }
        #endregion

        #region Private/Internal Properties
        internal String ReferencedAssembliesXml
        {
            get
            {
                // Rebuilt from the array on every read; validateStringLengths measures this text
                // against its limit.
                return CalculationDefinitionBuilder.generateXmlString(Constants.RefAssm, Constants.Assm, referencedAssemblies);
            }
        }

        internal String ReferencedNamespacesXml
        {
            get
            {
                return CalculationDefinitionBuilder.generateXmlString(Constants.RefNs, Constants.Ns, referencedNamespaces);
            }
        }
        #endregion

        #region Private/Helper Methods
        private ICalculationExecuter getCalculationExecuter()
        {
            // Returns a fresh executer on every call, just as Execute builds one per call.
            return new CalculationExecuter(this);
        }

        private string GetDataTypeString(TypeCode dataTypeCode)
        {
            // TypeCode.Empty marks a calculation with no return value and becomes the C# keyword
            // void. Any other TypeCode prints its enum name, so Double gives "Double".
            if (dataTypeCode == TypeCode.Empty)
                return "void";
            else
                return dataTypeCode.ToString();
        }

        private string FormatFunctionName()
        {
            // The ID makes the name unique per definition, so ID 7 gives "Calc_7". C# calculations
            // put their body in a private "_Calc_7", which the public wrapper calls.
            return String.Format("Calc_{0}", ID);
        }

        private void AddFunctionWrapper(StringBuilder sb)
        {
            string separator = "";

            // Emits the public wrapper for C# calculations, where each parameter arrives as an
            // IParameterValue with a "_pv_" prefix, e.g. "public Double Calc_7(IParameterValue
            // _pv_x)".
            sb.AppendFormat("\n        public {0} {1}(", GetDataTypeString(ReturnDataType), FormatFunctionName());
            foreach (IParameterDefinition param in ParameterDefinitions)
            {
                sb.AppendFormat("{0}IParameterValue _pv_{1}", separator, param.Name);
                separator = ", ";
            }
            sb.Append(")\n        {\n");

            foreach (IParameterDefinition param in ParameterDefinitions)
            {
                // Input and InputOutput parameters are unpacked into a typed local by casting the
                // boxed Value. Output parameters get a declared local that the private method
                // assigns through out. Any other mode makes code generation throw.
                if (param.Mode == ParameterModes.Input || param.Mode == ParameterModes.InputOutput)
                    sb.AppendFormat("            {0} {1} = ({0}) _pv_{1}.Value;\n", GetDataTypeString(param.DataType), param.Name);
                else if (param.Mode == ParameterModes.Output)
                    sb.AppendFormat("            {0} {1};\n", param.DataType, param.Name);
                else
                    throw new InvalidOperationException(String.Format("The only support Parameter Modes for arguments are 'Input', 'InputOutput' and 'Output'. The Mode for Parameter '{0}' is '{1}'", param.Name, param.Mode));
            }

            // With a return type, the private method's result is kept in _retVal_; for void, the
            // call stands alone.
            if (ReturnDataType != TypeCode.Empty)
                sb.AppendFormat("\n            {0} _retVal_ = _{1}(", ReturnDataType, FormatFunctionName());
            else
                sb.AppendFormat("\n            _{0}(", FormatFunctionName());

            separator = "";
            foreach (IParameterDefinition param in ParameterDefinitions)
            {
                // Arguments get "out " or "ref " as their mode requires, so they match the private
                // method's signature written by AddMethodProlog.
                sb.AppendFormat("{0}{1}{2}", separator, GetParamterModeModifier(param.Mode), param.Name);
                separator = ", ";
            }
            sb.Append(");\n\n");
   
            // After the call, InputOutput and Output values are copied back into their
            // IParameterValue so the caller sees the results.
            foreach (IParameterDefinition param in ParameterDefinitions)
            {
                if (param.Mode == ParameterModes.InputOutput || param.Mode == ParameterModes.Output)
                    sb.AppendFormat("            _pv_{0}.Value = {0};\n", param.Name);
            }

            if (ReturnDataType != TypeCode.Empty)
                sb.Append("            return _retVal_;\n");
            sb.Append("        }\n");
        }

        private void AddMethodProlog(StringBuilder sb)
        {
            string separator = "";

            sb.AppendFormat("\n        // FunctionName: {0}", this.Name);
            // C# calculations get a private, underscore-prefixed method with typed parameters,
            // which the wrapper calls, e.g. "private Double _Calc_7(Double x)". Other calculations
            // get the public Calc_ method directly, taking IParameterValue arguments.
            sb.AppendFormat("\n        {0} {1} {2}{3}(", this.CalculationType == CalculationTypes.CSharpCode ? "private" : "public", GetDataTypeString(ReturnDataType), this.CalculationType != CalculationTypes.CSharpCode ? "" : "_", FormatFunctionName());
            foreach (IParameterDefinition param in ParameterDefinitions)
            {
                if (this.CalculationType == CalculationTypes.CSharpCode)
                    sb.AppendFormat("{0}{1}{2} {3}", separator, GetParamterModeModifier(param.Mode), param.DataType, param.Name);
                else
                    sb.AppendFormat("{0}IParameterValue {1}", separator, param.Name);

                separator = ", ";
            }
            sb.Append(")\n");
            sb.Append("        {\n");
        }

        private string GetParamterModeModifier(ParameterModes mode)
        {
            // Input and any other unlisted mode take no modifier.
            switch (mode)
            {
                case ParameterModes.Output:
                    return "out ";
                case ParameterModes.InputOutput:
                    return "ref ";
                default:
                    return "";
            }
        }

        private void AddMethodEpilog(StringBuilder sb)
        {
            // The closing line repeats the calculation's name as a marker that pairs with the
            // FunctionName line written by AddMethodProlog.
            sb.Append("        }  // FunctionEnd: ");
            sb.AppendFormat("{0}\n", this.Name);
        }
        #endregion

        #region Interanl Methods
        /// <summary>
        /// Appends to the caller's StringBuilder, so several definitions can be written into one
        /// source text. The prolog opens the method brace and the epilog closes it, so the body
        /// must be appended between them.
        /// </summary>
        public void GenerateCode(StringBuilder sb)
        {
            if (CalculationType == CalculationTypes.CSharpCode)
                AddFunctionWrapper(sb);

            AddMethodProlog(sb);

            if (CalculationType == CalculationTypes.CSharpCode)
            {
                // Complex code is copied verbatim as the method body and must contain its own
                // return. Simple code is treated as one expression: "x * 2" with Double becomes
                // "return (Double)(x * 2);", or becomes a single statement when the return type is
                // void.
                if (ComplexCSharpCode)
                    sb.AppendFormat("{0}\n", this.code);
                else
                {
                    if (ReturnDataType != TypeCode.Empty)
                        sb.AppendFormat("            return ({0})({1});\n", ReturnDataType, this.code);
                    else
                        sb.AppendFormat("            {0};\n", this.code);
                }
            }
            else
            {
                // The generated body calls ExecuteCalcEngineMethod with the engine ID, the
                // engine's assembly and class names, the node identifier and then each parameter
                // by name, and casts the result to the return type. If the engine is not found, an
                // exception is thrown instead of writing a body.
                ICalculationEngineDefinition calculationEngineDefinition = this.CalculationEngine;
                if (calculationEngineDefinition != null)
                {
                    sb.AppendFormat("            int engineID = {0};\n", CalculationEngineID);
                    sb.AppendFormat("            return ({0}) ExecuteCalcEngineMethod(engineID, \"{1}\", \"{2}\", \"{3}\"", ReturnDataType, calculationEngineDefinition.AssemblyName, calculationEngineDefinition.ClassName, engineNodeIdentifier);
                    foreach (IParameterDefinition param in ParameterDefinitions)
                        sb.AppendFormat(", {0}", param.Name);
                    sb.Append(");\n");
                }
                else
                    throw new InvalidOperationException(String.Format("CalculationEngine for ID: '{0}' not found.", CalculationEngineID));
            }

            AddMethodEpilog(sb);
        }
        #endregion

        #region Private Data
        /// <summary>
        /// All fields are readonly and are set only by the two constructors.
        /// </summary>
        readonly private Int32 groupID;
        readonly private Int32 engineID;
        readonly private CalculationTypes calculationType;
        readonly private String engineNodeIdentifier;

        readonly private String[] referencedNamespaces;
        readonly private String[] referencedAssemblies;
        readonly private System.TypeCode returnDataType;
        readonly private String code;
        readonly private Boolean complexCSharpCode;
        readonly private Int32 executionTimeOut;
        readonly private IParameterDefinitionCollection parameterDefinitions;
        readonly private IParameterDefinition returnValue;

        private static readonly ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(CalculationDefinition));
        #endregion
    }
}
