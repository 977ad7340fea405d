/*
 * Serializes a calculation definition to XML. WriteXml opens one element named by NameTag in
 * NamespaceURI, writes the key and audit info, then passes the definition to the inherited
 * WriteHistorizedInstances. For each slice, WriteBELRELIOHistoricalPropertiesOuterXml writes the
 * calculation's own fields, the optional referenced assembly and namespace lists, and the base
 * class's historical properties. It ends with a CalculationParameterDefinitions element holding
 * the return value and then each other parameter, both written by writeParameter. Every element
 * uses the same namespace, and values are turned into text by
 * TimespanElementXmlWriter.XmlConvertToString.
 */
using System;
using System.Xml;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// CalculationDefinitionXmlWriter
    /// </summary>
    public class CalculationDefinitionXmlWriter : Belnelia.BELRELIO.Class.ClassedItemXmlWriter, IXmlWriter
    {
        #region Declarations/Constructors

        /// <summary>
        /// CalculationDefinitionXmlWriter constructor
        /// </summary>
        /// <param name="identifierConverter"></param>
        public CalculationDefinitionXmlWriter(IIdentifierConverter identifierConverter)
            : base(identifierConverter) { }

        /// <summary>
        /// diagnosticLog
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CalculationDefinitionXmlWriter));

        #endregion

        #region Public Methods

        /// <summary>
        /// WriteXml
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="obj"></param>
        public override void WriteXml(XmlWriter writer, object obj)
        {
            // The type check runs before anything is written, so a rejected object leaves the
            // writer untouched. The ArgumentException goes through LogHelper.Throwing with the
            // diagnostic log at Info level, and whatever that returns is thrown.
            if (!this.SupportedType.IsInstanceOfType(obj))
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "WriteXml",
                    new ArgumentException("Not supported type", "obj"));

            // Opens the outer element, which the WriteEndElement at the end of this method closes,
            // so every write in between must keep the element nesting balanced.
            writer.WriteStartElement(NameTag, NamespaceURI);

            // This cast cannot fail, because SupportedType is ICalculationDefinition and the check
            // above has already rejected anything else.
            ICalculationDefinition cd = (ICalculationDefinition)obj;

            // The key and audit info go before the historized instances; each historized slice is
            // written through WriteBELRELIOHistoricalPropertiesOuterXml below.
            WriteBELRELIOKey(writer, cd);
            WriteAuditInfo(writer, cd);
            WriteHistorizedInstances(writer, cd, Class.Constants.CalculationDefinitionHistorizedInstanceName);

            // Closes the calculation definition element opened above; if an exception is thrown
            // part way through, this line is never reached and the element stays open in the
            // writer.
            writer.WriteEndElement();
        }

        /// <summary>
        /// SupportedType
        /// </summary>
        public override Type SupportedType
        {
            get
            {
                // Besides describing the writer, this type drives the guard in WriteXml: any
                // object that does not implement ICalculationDefinition is rejected there.
                return typeof(ICalculationDefinition);
            }
        }

        /// <summary>
        /// NamespaceURI
        /// </summary>
        public override string NamespaceURI
        {
            get
            {
                return BELRELIO.Class.Constants.NamespaceURI;
            }
        }

        /// <summary>
        /// NameTag
        /// </summary>
        public override string NameTag
        {
            get
            {
                return BELRELIO.Class.Constants.CalculationDefinitionName;
            }
        }

        /// <summary>
        /// WriteBELRELIOHistoricalPropertiesOuterXml
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="slice"></param>
        /// <param name="obj"></param>
        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, object obj)
        {
            // The slice is cast directly to ICalculationDefinition, so an ITimespanElement that
            // does not implement it raises InvalidCastException; the obj argument is only passed
            // on to the base call below.
            ICalculationDefinition calcDefinitionSlice = (ICalculationDefinition)slice;

            // The seven scalar fields, group ID through ComplexCSharpCode, are written
            // unconditionally in this fixed order, so they always come before any optional
            // section.
            writer.WriteElementString(BELRELIO.Class.Constants.GroupID, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calcDefinitionSlice.CalculationGroupID));

            writer.WriteElementString(BELRELIO.Class.Constants.EngineID, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calcDefinitionSlice.CalculationEngineID));

            writer.WriteElementString(BELRELIO.Class.Constants.CalculationType, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calcDefinitionSlice.CalculationType));

            writer.WriteElementString(BELRELIO.Class.Constants.EngineNodeIdentifier, NamespaceURI,
                 TimespanElementXmlWriter.XmlConvertToString(
                 calcDefinitionSlice.EngineNodeIdentifier));

            writer.WriteElementString(BELRELIO.Class.Constants.Code, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calcDefinitionSlice.Code));

            writer.WriteElementString(BELRELIO.Class.Constants.ExecutionTimeOut, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                calcDefinitionSlice.ExecutionTimeOut));

            writer.WriteElementString(BELRELIO.Class.Constants.ComplexCSharpCode, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calcDefinitionSlice.ComplexCSharpCode));

            // An empty array writes no ReferencedAssemblies wrapper at all rather than an empty
            // one; the array is read through Length, so it has to be non-null here.
            if (calcDefinitionSlice.ReferencedAssemblies.Length > 0)
            {
                WriteStringArray(writer, "ReferencedAssemblies", "ReferencedAssembly",
                    calcDefinitionSlice.ReferencedAssemblies);
            }

            // The namespace list follows the same rule: its section appears only when at least one
            // namespace is listed, and it always comes after the assemblies section.
            if (calcDefinitionSlice.ReferencedNamespaces.Length > 0)
            {
                WriteStringArray(writer, "ReferencedNamespaces", "ReferencedNamespace",
                    calcDefinitionSlice.ReferencedNamespaces);
            }

            // The base class writes its own historical properties here, which places them between
            // the optional reference lists and the parameter section in the output.
            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

            // This wrapper is written even when ParameterDefinitions is empty, because the return
            // value always goes into it first.
            writer.WriteStartElement(BELRELIO.Class.Constants.CalculationParameterDefinitions, NamespaceURI);

            // Write Return Parameter
            writeParameter(writer, calcDefinitionSlice.ReturnValue);

            // Write the remaining calc parameters, if there are any
            if (calcDefinitionSlice.ParameterDefinitions.Count > 0)
            {
                // The other parameters follow the return value in the collection's enumeration
                // order; an empty collection skips this call, and the wrapper then holds only the
                // return value.
                WriteCalculationParameters(writer, calcDefinitionSlice.ParameterDefinitions);
            }

            writer.WriteEndElement();

        }

        /// <summary>
        /// WriteStringArray
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="sectionName"></param>
        /// <param name="itemName"></param>
        /// <param name="items"></param>
        private void WriteStringArray(XmlWriter writer, string sectionName, string itemName, string[] items)
        {
            // Writes sectionName as a wrapper with one itemName child per array entry, in array
            // order, and writes duplicates as they are; for example {"a", "b"} gives a wrapper
            // with two item elements holding a and b.
            writer.WriteStartElement(sectionName, NamespaceURI);

            foreach (string item in items)
            {
                writer.WriteElementString(itemName, NamespaceURI,
                    TimespanElementXmlWriter.XmlConvertToString(item));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// WriteReturnValueParameter
        /// </summary>
        private void WriteReturnValueParameter(XmlWriter writer, IParameterDefinition parameter)
        {
            writer.WriteStartElement(BELRELIO.Class.Constants.ReturnValue, NamespaceURI);

            writer.WriteElementString(BELRELIO.Class.Constants.Description, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 parameter.Description));

            if (parameter.DefaultValue == null)
            {
                writer.WriteElementString(BELRELIO.Class.Constants.DefaultValue, NamespaceURI,
                    string.Empty);
            }
            else
            {
                writer.WriteElementString(BELRELIO.Class.Constants.DefaultValue, NamespaceURI,
                    TimespanElementXmlWriter.XmlConvertToString(
                     parameter.DefaultValue));
            }

            writer.WriteElementString(BELRELIO.Class.Constants.CanOverride, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 parameter.CanOverride));

            writer.WriteEndElement();
        }

        /// <summary>
        /// WriteCalculationParameters
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="calculationParameters"></param>
        private void WriteCalculationParameters(XmlWriter writer, IParameterDefinitionCollection calculationParameters)
        {
            // Writes each parameter through writeParameter in the collection's enumeration order.
            foreach (IParameterDefinition calculationParameter in calculationParameters)
            {
                writeParameter(writer, calculationParameter);
            }
        }

        /// <summary>
        /// writeParameter
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="calculationParameter"></param>
        private void writeParameter(XmlWriter writer, IParameterDefinition calculationParameter)
        {
            // Each parameter becomes one element holding, in order, its key, an optional
            // description, DataType, DefaultValue, Mode, CanOverride, ReflectedProperty and
            // DynamicDataBindingMode.
            writer.WriteStartElement(BELRELIO.Class.Constants.CalculationParameterDefinition, NamespaceURI);

            // The parameter's key is written through the same inherited WriteBELRELIOKey used for
            // the calculation definition itself.
            WriteBELRELIOKey(writer, calculationParameter);

            // Description is left out entirely when it is null or empty, unlike DefaultValue
            // below, which always produces an element.
            if (calculationParameter.Description != null && calculationParameter.Description.Length > 0)
            {
                writer.WriteElementString(BELRELIO.Class.Constants.Description, NamespaceURI,
                    TimespanElementXmlWriter.XmlConvertToString(
                     calculationParameter.Description));
            }

            // For the return value, the data type is read from the owning definition's ReturnValue
            // rather than from the parameter. That needs the parameter to be the concrete
            // CalculationParameterDefinition; any other IParameterDefinition in ReturnValue mode
            // raises InvalidCastException.
            if (calculationParameter.Mode == ParameterModes.ReturnValue)
            {
                BpdTypeConverter.WriteBpdType(writer, BELRELIO.Class.Constants.DataType, NamespaceURI,
                    ((CalculationParameterDefinition)calculationParameter).CalculationDefinition.ReturnValue.DataType);
            }
            else
            {
                BpdTypeConverter.WriteBpdType(writer, BELRELIO.Class.Constants.DataType, NamespaceURI,
                    calculationParameter.DataType);
            }

            // A null default is written as an empty DefaultValue element, so in the output a null
            // default and an empty-string default look the same.
            if (calculationParameter.DefaultValue == null)
            {
                writer.WriteElementString(BELRELIO.Class.Constants.DefaultValue, NamespaceURI, string.Empty);
            }
            else
            {
                writer.WriteElementString(BELRELIO.Class.Constants.DefaultValue, NamespaceURI,
                    TimespanElementXmlWriter.XmlConvertToString(
                     calculationParameter.DefaultValue));
            }

            // Mode and DynamicDataBindingMode are enum values and CanOverride and
            // ReflectedProperty are booleans; all of them pass through XmlConvertToString just
            // like the string fields.
            writer.WriteElementString(BELRELIO.Class.Constants.Mode, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calculationParameter.Mode));

            writer.WriteElementString(BELRELIO.Class.Constants.CanOverride, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calculationParameter.CanOverride));

            writer.WriteElementString(BELRELIO.Class.Constants.ReflectedProperty, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calculationParameter.ReflectedProperty));

            writer.WriteElementString(BELRELIO.Class.Constants.DynamicDataBindingMode, NamespaceURI,
                TimespanElementXmlWriter.XmlConvertToString(
                 calculationParameter.DynamicDataBindingMode));
            writer.WriteEndElement();

        }
        #endregion
    }
}
