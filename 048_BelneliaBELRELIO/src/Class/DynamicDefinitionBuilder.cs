/*
 * Collects settings for a dynamic data definition and turns them into an IDynamicDefinition.
 * Callers set the source definition ID or name, the sub-source ID and the value type. They then
 * either set a ready reference string or pass attribute values, from which CreateReferenceString
 * builds a tag string. Create checks the settings, writes them into brace-delimited text and hands
 * that text to DynamicDefinition.Parse. Clear resets every setting except the ID.
 */
using System;
using System.Linq;
using System.Text;

namespace Belnelia.BELRELIO.Class 
{
    public class DynamicDefinitionBuilder : BELRELIO.DataDefinition.IDynamicDefinitionBuilder
    {
        #region Private Data Members

        int id;
        int dynamicDataSourceDefinitionID;
        string dynamicDataSourceDefinitionName;
        int subDataSourceDefinitionID;
        string dataReferenceString;
        /// <summary>
        /// Stays null until it is set; Create refuses to run without it and accepts only int,
        /// double and string.
        /// </summary>
        System.Type valueType = null;

        #endregion

        #region Constructors

        public DynamicDefinitionBuilder()
        {
        }

        #endregion

        #region Interface

        /// <summary>
        /// Writes each attribute with a non-empty value as a lowercased element inside the tag,
        /// with optional Reflected and tok attributes, and wraps the value in CDATA. Every value
        /// must also implement IDataFieldAttribute, since its name and required flag are read
        /// through that cast. A required attribute with a null value throws
        /// InvalidOperationException; an empty value passes that check but is left out.
        /// </summary>
        public static string CreateReferenceString(Type valueType, BELRELIO.DataDefinition.IDataFieldAttributeValue[] dataFieldAttributeValues)
        {
            // Stays true unless an attribute named datatype, in any letter case, has a non-empty
            // value; in that case no datatype element is added from valueType.
            bool setTempDataType = true; // This is attempt to set temporary data type in an XML String if other than default data type are used.

            string separatorToken;
            System.Text.StringBuilder tagBuilder = new System.Text.StringBuilder();
            tagBuilder.Append("<tag>");
            foreach (BELRELIO.DataDefinition.IDataFieldAttributeValue dataFieldAttributeValue in dataFieldAttributeValues)
            {
                if (((BELRELIO.DataDefinition.IDataFieldAttribute)dataFieldAttributeValue).Required && dataFieldAttributeValue.Value == null)
                {
                    throw new InvalidOperationException(string.Format("Value not defined for required Attribute '{0}'", ((BELRELIO.DataDefinition.IDataFieldAttribute)dataFieldAttributeValue).Name));
                }

                if (dataFieldAttributeValue.Value != null && dataFieldAttributeValue.Value.Length > 0)
                {
                    if (string.Compare(((BELRELIO.DataDefinition.IDataFieldAttribute)dataFieldAttributeValue).Name, "datatype", true) == 0)
                        setTempDataType = false;

                    tagBuilder.AppendFormat("<{0}", ((BELRELIO.DataDefinition.IDataFieldAttribute)dataFieldAttributeValue).Name.ToLower());
                    if (dataFieldAttributeValue.ReflectedProperty)
                    {
                        tagBuilder.AppendFormat(" Reflected=\"true\"");
                    }

                    separatorToken = dataFieldAttributeValue.SeparatorToken;
                    if (separatorToken != null && separatorToken.Length > 0)
                    {
                        tagBuilder.AppendFormat(" tok=\"{0}\"", separatorToken);
                    }

                    tagBuilder.AppendFormat("><![CDATA[{0}]]></{1}>", dataFieldAttributeValue.Value, ((BELRELIO.DataDefinition.IDataFieldAttribute)dataFieldAttributeValue).Name.ToLower());
                }
            }

            // Example: a single attribute "Address" with value "40001", no separator and valueType
            // int gives
            // <tag><address><![CDATA[40001]]></address><datatype>integer</datatype></tag>. A
            // valueType outside int, double and string, including null, throws
            // ArgumentOutOfRangeException, but only when this element must be added.
            if (setTempDataType == true)
            {
                if (valueType == typeof(int))
                {
                    tagBuilder.Append("<datatype>integer</datatype>");
                }
                else if (valueType == typeof(double))
                {
                    tagBuilder.Append("<datatype>double</datatype>");
                }
                else if (valueType == typeof(String))
                {
                    tagBuilder.Append("<datatype>string</datatype>");
                }
                else
                {
                    throw new ArgumentOutOfRangeException("valueType", valueType, "Expected Int, Double or String");
                }
            }

            tagBuilder.Append("</tag>");
            return tagBuilder.ToString();          
        }

        public void InitializeDataReferenceString(BELRELIO.DataDefinition.IDataFieldAttributeValue[] dataFieldAttributeValues)
        {
            // Uses the builder's current ValueType, so ValueType must be set before this is
            // called.
            DataReferenceString = CreateReferenceString(this.valueType, dataFieldAttributeValues);
        }

        public BELRELIO.DataDefinition.IDynamicDefinition Create(BELRELIO.DataDefinition.IDataFieldAttributeValue[] dataFieldAttributeValues)
        {
            InitializeDataReferenceString(dataFieldAttributeValues);
            return Create();
        }

        /// <summary>
        /// Checks, in order, that the source definition ID is above zero, the reference string is
        /// non-empty, and the value type is non-null and supported; the first failure throws
        /// InvalidOperationException. The parsed text puts the name in the source slot when one is
        /// set and the numeric ID otherwise. For example, ID 5, source ID 3, no name, sub-source 0,
        /// int and reference R give "{5, 3, 0, integer, R}".
        /// </summary>
        public BELRELIO.DataDefinition.IDynamicDefinition Create()
        {
            BELRELIO.DataDefinition.IDynamicDefinition returnValue = null;

            if (dynamicDataSourceDefinitionID > 0)
            {
                if (dataReferenceString != null && dataReferenceString.Length > 0)
                {
                    if (valueType != null)
                    {
                        if (valueType == typeof(Int32) || valueType == typeof(double) || valueType == typeof(string))
                        {
                            string typeName = null;
                            if (valueType == typeof(int))
                            {
                                typeName = "integer";
                            }
                            else if (valueType == typeof(double))
                            {
                                typeName = "double";
                            }
                            else if (valueType == typeof(string))
                            {
                                typeName = "string";
                            }
                            else
                            {
                                throw new InvalidOperationException(string.Format("Unsupported 'ValueType'. Expected Int, Double or String. Found: '{0}'", valueType));
                            }

                            System.Text.StringBuilder builder = new System.Text.StringBuilder();
                            builder.Append("{");

                            builder.AppendFormat("{0}, {1}, {2}, {3}, {4}", id, string.IsNullOrEmpty(dynamicDataSourceDefinitionName) ? dynamicDataSourceDefinitionID.ToString() : dynamicDataSourceDefinitionName.ToString(), subDataSourceDefinitionID, typeName, dataReferenceString);

                            builder.Append("}");
                            returnValue = DynamicDefinition.Parse(null, builder.ToString(), valueType);
                        }
                        else
                        {
                            throw new InvalidOperationException(string.Format("Unsupported ValueType. '{0}'", valueType.Name));
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException("Value Type not defined");
                    }
                }
                else
                {
                    throw new InvalidOperationException("DataReferenceString is not defined");
                }
            }
            else
            {
                throw new InvalidOperationException("DynamicDataSourceDefinition ID not defined");
            }

            return returnValue;
        }

        /// <summary>
        /// The ID is not reset here, so it carries over to the next definition built.
        /// </summary>
        public void Clear()
        {
            dynamicDataSourceDefinitionID = 0;
            dynamicDataSourceDefinitionName = null;
            subDataSourceDefinitionID = 0;
            dataReferenceString = null;
            valueType = null;
        }

        public int DynamicDataSourceDefinitionID
        {
            get { return dynamicDataSourceDefinitionID; }
            set { dynamicDataSourceDefinitionID = value; }
        }

        public string DynamicDataSourceDefinitionName
        {
            get { return dynamicDataSourceDefinitionName; }
            set { dynamicDataSourceDefinitionName = value; }
        }

        public int SubDataSourceDefinitionID
        {
            get { return subDataSourceDefinitionID; }
            set { subDataSourceDefinitionID = value; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string DataReferenceString
        {
            get { return dataReferenceString; }
            set { dataReferenceString = value; }
        }

        public BELRELIO.DataDefinition.IDataFieldAttribute[] DataFieldAttributes(int communicationTypeID)
        {
            return null;
        }

        public BELRELIO.DataDefinition.IDataFieldAttributeValue[] DataFieldAttributeValues(int communicationTypeID)
        {
            return null;
        }

        public System.Type ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }
        #endregion
    }
}
