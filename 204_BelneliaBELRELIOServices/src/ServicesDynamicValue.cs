/*
 * Wraps one dynamic-data reading as an IDynamicValue whose state sits in public fields: the value
 * is kept as text plus a type code, and Value rebuilds a typed result from them on demand. Each
 * constructor fills those fields from a different source: an IDataValue returned by a
 * data-definition request, a raw value paired with its IDynamicValueReference or
 * IDynamicDataAttributeValue, or error text alone. The demand read in ScheduledDataController
 * wraps each found data value through the IDataValue constructor and each miss through the
 * error-text constructor with "No Value Read". The properties only read these fields; the
 * reference and raw value sit in private readonly fields.
 */
using System;
using System.Xml.Serialization;
using System.Text;

using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Services 
{
    #region Class ServicesDynamicValue
    [CLSCompliant(false)]
    public class ServicesDynamicValue : IDynamicValue
    {
        /// <summary>
        /// Text form of the value; Value converts it back to a number when valueTypeID says Numeric
        /// or Integer, so the two fields must always be set together.
        /// </summary>
        public string currentValue;
        /// <summary>
        /// Code from Class.ClassDataType; where a constructor has no branch for the value's type,
        /// it stays at zero.
        /// </summary>
        public int valueTypeID;
        public DateTime timeValid;
        public DateTime timeExpired;
        public int quality;
        /// <summary>
        /// Parallel with dataFieldValues: entry i of one pairs with entry i of the other, since
        /// every constructor fills or clones both together.
        /// </summary>
        public string[] dataFieldNames;
        public string[] dataFieldValues;
        public string dynamicSourceName;
        /// <summary>
        /// Empty on success; the error constructors and the non-valid branch of the IDataValue
        /// constructor put the failure description here.
        /// </summary>
        public string errorText;

        /// <summary>
        /// Baseline for the error constructors that chain here: empty text and arrays, quality
        /// Good, and both times at the same fixed date, all kept unless the chained constructor
        /// overwrites them.
        /// </summary>
        public ServicesDynamicValue()
        {
            currentValue = "";
            valueTypeID = 0;
            timeValid = new DateTime(1970,1,2);
            timeExpired = new DateTime(1970,1,2);
            quality = (int)Enterprise.IdentityValueQuality.Good;
            dataFieldNames = new string[0];
            dataFieldValues = new string[0];
            dynamicSourceName = "";
            errorText = "";
        }

        /// <summary>
        /// Does not chain to the default constructor, so a field this path skips keeps its type
        /// default; for example the name and value arrays stay null when the data value has no
        /// definition, and quality is not set here.
        /// </summary>
        public ServicesDynamicValue(IDataValue dataValue)
        {
            IDynamicDefinition dynamicDefinition = null;
            if (dataValue.DataDefinition != null)
            {
                dynamicDefinition = dataValue.DataDefinition.DynamicDefinition;
                if (dynamicDefinition != null)
                {
                    IDataFieldAttributeValue[] dataFields = dynamicDefinition.DataFieldAttributeValues(0);
                    this.dataFieldNames = new string[dataFields.Length];
                    this.dataFieldValues = new string[dataFields.Length];
                    for (int i=0;i<dataFields.Length;i++)
                    {
                        this.dataFieldNames[i] = dataFields[i].Name;
                        this.dataFieldValues[i] = dataFields[i].Value;
                    }
                }
            }

            // Only a Valid status yields a value; any other status leaves the value fields unset
            // and records the status and error log instead.
            if (dataValue.Status == DataValueStatus.Valid) 
            {
                if (dataValue.Samples.Length > 0)
                {
                    // Only the first sample is used, and its time and expiry become this value's
                    // times.
                    dynValue = dataValue.Samples[0].Value;
                    this.timeValid = dataValue.Samples[0].Time;
                    this.timeExpired = dataValue.Samples[0].TimeExpired;
                    // A definition's declared ValueType decides the type code over the sample's
                    // runtime type; without a definition the sample's own type decides, and float
                    // then also counts as Numeric.
                    if (dynamicDefinition != null)
                    {
                        if (dynamicDefinition.ValueType == typeof(string))
                        {
                            this.valueTypeID = (int)Class.ClassDataType.String;
                        }
                        else if (dynamicDefinition.ValueType == typeof(double))
                        {
                            this.valueTypeID = (int)Class.ClassDataType.Numeric;
                        }
                        else if (dynamicDefinition.ValueType == typeof(int))
                        {
                            this.valueTypeID = (int)Class.ClassDataType.Integer;
                        }
                        else
                        {
                            this.valueTypeID = (int)Class.ClassDataType.Undefined;
                        }
                    }
                    else
                    {
                        if (dynValue != null)
                        {
                            if (dynValue.GetType() == typeof(string))
                            {
                                this.valueTypeID = (int)Class.ClassDataType.String;
                            }
                            else if (dynValue.GetType() == typeof(double))
                            {
                                this.valueTypeID = (int)Class.ClassDataType.Numeric;
                            }
                            else if (dynValue.GetType() == typeof(float))
                            {
                                this.valueTypeID = (int)Class.ClassDataType.Numeric;
                            }
                            else if (dynValue.GetType() == typeof(int))
                            {
                                this.valueTypeID = (int)Class.ClassDataType.Integer;
                            }
                            else
                            {
                                this.valueTypeID = (int)Class.ClassDataType.Undefined;
                            }
                        }
                    }
                    // A null sample value becomes empty text, which Value returns as-is whatever
                    // the type code.
                    if (dynValue != null)
                    {
                        currentValue = dynValue.ToString();
                    }
                    else
                    {
                        currentValue = "";
                    }
                }
            
                this.errorText = "";
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // A status with two log entries gives the status line followed by two segments,
                // each beginning with a newline and naming that entry's source and message.
                sb.AppendFormat("DataValue Status: '{0}'", dataValue.Status.ToString());
                foreach (IErrorLogEntry logEntry in dataValue.ErrorLog)
                {
                    sb.AppendFormat(" \nError Source: {0}. Error: {1}",logEntry.ErrorSource,logEntry.ErrorMessage);
                }
                this.errorText = sb.ToString();
            }
        }

        /// <summary>
        /// Stores the reference and raw value in the private fields; the type code follows the
        /// exact runtime type, so a value such as a long or decimal matches no branch and leaves
        /// the code at zero.
        /// </summary>
        public ServicesDynamicValue(IDynamicValueReference dynamicValueReference, object dynValue, DateTime timeValid, DateTime timeExpired, int quality)
        {
            this.dynamicValueReference = dynamicValueReference;
            this.dynValue = dynValue;
            if (dynValue != null)
            {
                if (dynValue.GetType() == typeof(string))
                {
                    this.valueTypeID = (int)Class.ClassDataType.String;
                }
                else if (dynValue.GetType() == typeof(double))
                {
                    this.valueTypeID = (int)Class.ClassDataType.Numeric;

                }
                else if (this.dynValue.GetType() == typeof(float))
                {
                    this.valueTypeID = (int)Class.ClassDataType.Numeric;
                }
                else if (dynValue.GetType() == typeof(int))
                {
                    this.valueTypeID = (int)Class.ClassDataType.Integer;
                }
                currentValue = dynValue.ToString();
            }
            else
            {
                currentValue = "";
            }
            this.timeValid = timeValid;
            this.timeExpired = timeExpired;
            this.quality = quality;

            // Reads the source name through the reference without a null check, unlike the
            // error-text overload, so a null reference fails here.
            this.dynamicSourceName = dynamicValueReference.DynamicDataSourceDefinition.Name;
            IDataFieldAttributeValue[] dataFields = dynamicValueReference.DataFieldAttributeValues(0);
            this.dataFieldNames = new string[dataFields.Length];
            this.dataFieldValues = new string[dataFields.Length];
            for (int i=0;i<dataFields.Length;i++)
            {
                this.dataFieldNames[i] = dataFields[i].Name;
                this.dataFieldValues[i] = dataFields[i].Value;
            }

            this.errorText = "";
        }

        /// <summary>
        /// Uses is checks rather than exact type compares and has no float branch, so a float value
        /// keeps type code zero.
        /// </summary>
        public ServicesDynamicValue(IDynamicDataAttributeValue dynamicDataAttributeValue, object dynValue, DateTime timeValid, DateTime timeExpired, int quality)
        {

            if (dynValue != null)
            {
                if (dynValue is string)
                {
                    this.valueTypeID = (int)Class.ClassDataType.String;
                }
                else if (dynValue is double)
                {
                    this.valueTypeID = (int)Class.ClassDataType.Numeric;
                }
                else if (dynValue is int)
                {
                    this.valueTypeID = (int)Class.ClassDataType.Integer;
                }
                currentValue = dynValue.ToString();
            }
            else
            {
                currentValue = "";
            }
            this.timeValid = timeValid;
            this.timeExpired = timeExpired;
            this.quality = quality;

            if (dynamicDataAttributeValue != null)
            {
                this.dynamicSourceName = dynamicDataAttributeValue.DynamicSourceName;
                // Clones the caller's arrays so that later changes to the attribute value do not
                // alter this snapshot.
                this.dataFieldNames = (string[])dynamicDataAttributeValue.DataFieldNames.Clone();
                this.dataFieldValues = (string[])dynamicDataAttributeValue.DataFieldValues.Clone();
            }
            else
            {
                dynamicSourceName = "";
                this.dataFieldNames =  new string[0];
                this.dataFieldValues = new string[0];
            }
            this.errorText = "";
        }

        /// <summary>
        /// A null reference is accepted and yields an empty source name and empty arrays; times and
        /// quality come from the default constructor.
        /// </summary>
        public ServicesDynamicValue(IDynamicValueReference dynamicValueReference, string errorText)
            : this()
        {
            if (dynamicValueReference != null)
            {
                this.dynamicSourceName = dynamicValueReference.DynamicDataSourceDefinition.Name;
                IDataFieldAttributeValue[] dataFields = dynamicValueReference.DataFieldAttributeValues(0);
                this.dataFieldNames = new string[dataFields.Length];
                this.dataFieldValues = new string[dataFields.Length];
                for (int i=0;i<dataFields.Length;i++)
                {
                    this.dataFieldNames[i] = dataFields[i].Name;
                    this.dataFieldValues[i] = dataFields[i].Value;
                }
            }
            else
            {
                dynamicSourceName = "";
                this.dataFieldNames =  new string[0];
                this.dataFieldValues = new string[0];
            }
            this.errorText = errorText;
        }

        public ServicesDynamicValue(IDynamicDataAttributeValue dynamicDataAttributeValue, string errorText)
            : this()
        {
            if (dynamicDataAttributeValue != null)
            {
                this.dynamicSourceName = dynamicDataAttributeValue.DynamicSourceName;
                this.dataFieldNames = (string[])dynamicDataAttributeValue.DataFieldNames.Clone();
                this.dataFieldValues = (string[])dynamicDataAttributeValue.DataFieldValues.Clone();
            }
            else
            {
                dynamicSourceName = "";
                this.dataFieldNames =  new string[0];
                this.dataFieldValues = new string[0];
            }
            this.errorText = errorText;
        }

        public ServicesDynamicValue(string errorText)
            : this()
        {
            this.dataFieldNames = new string[0];
            this.dataFieldValues = new string[0];
            dynamicSourceName = "";
            this.dataFieldNames = new string[0];
            this.dataFieldValues = new string[0];
            this.errorText = errorText;
        }

        #region IDynamicValue Members

        /// <summary>
        /// The current value for the DynamicValue
        /// </summary>
        [XmlIgnore]  [SoapIgnore]
        public object Value
        {
            // Rebuilds a typed result from the stored text: with code Numeric, "2.5" returns the
            // double 2.5; with code Integer, "7" returns the int 7; empty text or any other code
            // returns the string itself. Both the ToString that made the text and these
            // conversions use the current culture.
            get 
            {
                if (currentValue != null && currentValue.Length > 0)
                {
                    if (valueTypeID == (int)Class.ClassDataType.Numeric)
                    {
                        return Convert.ToDouble(currentValue);
                    }
                    else if (valueTypeID == (int)Class.ClassDataType.Integer)
                    {
                        return Convert.ToInt32(currentValue);
                    }
                }
                return currentValue;
            }
        }

        /// <summary>
        /// The time that the value expired. If this value is expired at the time
        /// of the last request, then the value will be requested again from a data source.
        /// </summary>
        [XmlIgnore]  [SoapIgnore]
        public DateTime TimeExpired
        {
            get { return timeExpired; }
        }

        /// <summary>
        /// The dynamic value reference associated with this value.
        /// </summary>
        [XmlIgnore]  [SoapIgnore]
        public IDynamicValueReference DynamicValueReference
        {
            // Null for every instance not built by the IDynamicValueReference constructor with a
            // raw value, including those built from a data value or from error text.
            get { return dynamicValueReference; }
        }

        /// <summary>
        /// Quality of the value. As defined in the enumeration IdentityValueQuality.
        /// </summary>
        [XmlIgnore]  [SoapIgnore]
        public int Quality 
        {
            get { return quality; }
        }

        #endregion

        #region IValue Members

        /// <summary>
        /// Time that the value was last set.
        /// </summary>
        [XmlIgnore]  [SoapIgnore]
        public System.DateTime TimeValid
        {
            get { return timeValid; }
        }
        #endregion
        #region private data members
        #region readonly member variables
        /// <summary>
        /// Raw value as received; Value reads only currentValue, so this field does not affect what
        /// Value returns.
        /// </summary>
        private readonly object dynValue;
        private readonly IDynamicValueReference dynamicValueReference;
        #endregion
        #endregion
    }
    #endregion
}
