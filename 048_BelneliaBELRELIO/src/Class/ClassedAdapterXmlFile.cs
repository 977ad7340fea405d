/*
 * Reads the child elements of class-value and category sections from an XmlReader and turns them
 * into builder calls or field values on a category object. LoadClassValue walks one section up to
 * its end tag, collecting IDs, index, type, value text, unit and sort code, and hands nested
 * BELRELIOQuantity elements to ReadBelrelioQuantity, which writes back through refs. After the
 * section ends it picks one of several builder calls, using CreateDataValue to turn the value text
 * into a typed object. Each loop records the current element in currSection and leaves the reader
 * on the end tag it stopped at, so the caller's own loop resumes after that element.
 */
using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.Class
{
    /// <summary>
    /// Adds no state beyond a per-type logger; the constructor passes everything to the base
    /// adapter.
    /// </summary>
    public abstract class ClassedAdapterXmlFile : DisplayedItemXmlAdapter
    {
        /// <summary>
        /// One static logger shared by all instances; the methods below fetch it through the
        /// DiagnosticLog override.
        /// </summary>
        static readonly log4net.ILog diagLog = log4net.LogManager.GetLogger( typeof( ClassedAdapterXmlFile ) );

        #region properties
        protected override log4net.ILog DiagnosticLog
        {
            get { return diagLog; }
        }
        #endregion

        #region constructors and initialization
        public ClassedAdapterXmlFile( IComponentServices componentSvcs, IComponentSpecification componentSpec, XmlReader reader )
            : base( componentSvcs, componentSpec, reader )
        {
        }
        #endregion

        #region Load utility methods
        /// <summary>
        /// Reads a BELRELIOQuantity element up to its end tag and writes index, value text, type and
        /// unit back through the refs, so it must be called while the reader is on the BELRELIOQuantity
        /// start tag. Refs not matched inside keep their earlier values.
        /// </summary>
        private void ReadBelrelioQuantity(XmlReader reader, ref string dataValueString, ref int valueIndex, ref string valueType, ref int uomID )
        {

            // DataType and OtherDataType are held here rather than written straight into
            // valueType, because either may come first; they are combined after each node is read.
            string datatype = null;
            string otherDataType = null;
            
            log4net.ILog diagLog = DiagnosticLog;
            while( reader.Read() )
            {
                if( XmlNodeType.Element == reader.NodeType )
                {
                    this.currSection = "LoadBelrelioQuantity: " + reader.LocalName;
                    if( diagLog.IsDebugEnabled )
                    {
                        diagLog.Debug( "     LoadBelrelioQuantity: " + reader.LocalName );
                    }
                    
                    // Element names not listed are skipped. ReadString leaves the reader on the
                    // child's end tag, so the end-tag check below sees that child's name, not
                    // BELRELIOQuantity.
                    switch( reader.LocalName )
                    {
                        case "Index":
                            // XmlConvert.ToInt32 throws FormatException on empty or non-integer
                            // text, which aborts the whole load.
                            valueIndex = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                            break;
                        case "DataType":
                            datatype = reader.ReadString();
                            break;
                        case "OtherDataType":
                            otherDataType = reader.ReadString();
                            break;
                        case "ValueString":
                            dataValueString = reader.ReadString();
                            break;
                        case "UnitOfMeasure":
                            uomID = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                            break;
                    }
                }
                    
                    // break out on end of properties
                if (reader.LocalName == "BELRELIOQuantity"
                    && XmlNodeType.EndElement == reader.NodeType )
                {
                    // Stopping on the BELRELIOQuantity end tag hands the reader back positioned so
                    // LoadClassValue's loop continues with the next sibling.
                    break;
                }

                // Re-evaluated after every node, so order does not matter: with DataType "Other"
                // and OtherDataType "integer", valueType ends as "integer" either way. If
                // OtherDataType is absent, valueType becomes null, and CreateDataValue then yields
                // no value.
                if( datatype != null && datatype == "Other")
                    valueType = otherDataType;
                else if( datatype != null )
                    valueType = datatype;
            }
        }

        /// <summary>
        /// Collects a section's fields, then adds an applied class, a typed data entry, or a
        /// class-only entry, depending on which fields were found.
        /// </summary>
        protected override void LoadClassValue( XmlReader reader, IRepositoryItemBuilder builder, string section )
        {
            // For any other builder nothing is read, so the reader stays where the caller left it.
            if( builder is IClassedItemBuilder)
            {
                int classID = 0;
                int uniqueID = 0;
                long parentHashcode = 0;
                // -1 marks "no index read"; it selects the single-valued AddDataEntry overload
                // below.
                int valueIndex = -1;
                string valueType = null;
                string dataValueString = null;
                int uomID = 0;
                int sortCode = 0;

                IClassedItemBuilder classBuilder = (IClassedItemBuilder)builder;
                // This cast is unconditional and throws InvalidCastException if the builder
                // implements IClassedItemBuilder but not IClassValueDataCacheBuilder.
                IClassValueDataCacheBuilder cacheBuilder = (IClassValueDataCacheBuilder)builder;

                log4net.ILog diagLog = DiagnosticLog;
                while( reader.Read() )
                {
                    if( XmlNodeType.Element == reader.NodeType )
                    {
                        this.currSection = "LoadClassValue: " + reader.LocalName;
                        if( diagLog.IsDebugEnabled )
                        {
                            diagLog.Debug( "     LoadClassValue: " + reader.LocalName );
                        }

                        switch( reader.LocalName )
                        {
                            // Both element names fill the same classID, so if both appear the
                            // later one wins.
                            case "ClassDefinitionID":
                            case "ClassID":
                                classID = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                                break;
                            case "UniqueID":
                                uniqueID = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                                break;
                            case "ParentHashCode":
                                parentHashcode = System.Xml.XmlConvert.ToInt64( reader.ReadString() );
                                break;
                            case "ValueIndex":
                                valueIndex = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                                break;
                            case "ValueType":
                                valueType = reader.ReadString();
                                break;
                            case "DataValue":
                                dataValueString = reader.ReadString();
                                break;
                            case "UnitOfMeasure":
                                uomID = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                                break;
                            case "BELRELIOQuantity":
                                // Fields inside BELRELIOQuantity overwrite any DataValue, ValueIndex,
                                // ValueType or UnitOfMeasure read earlier in the same element, and
                                // later siblings can overwrite them again.
                                ReadBelrelioQuantity(reader, ref dataValueString, ref valueIndex,  ref valueType,  ref uomID);
                                break;
                            case "SortIndex":
                                sortCode = System.Xml.XmlConvert.ToInt32( reader.ReadString() );
                                break;
                        }
                    }
                    
                    // break out on end of attributes
                    if (reader.LocalName == section
                        && XmlNodeType.EndElement == reader.NodeType )
                    {
                        // The end tag searched for is the section name passed in, so the caller
                        // must pass the enclosing element's local name.
                        break;
                    }
                }

                // A missing, zero or negative class ID adds nothing at all.
                if( 0 < classID )
                {
                    // The cast to the concrete ClassedItemBuilder throws if a different
                    // IClassedItemBuilder implementation is passed.
                    if( "AppliedClass" == valueType )
                    {
                        ((ClassedItemBuilder)classBuilder).AddAppliedClass( classID, sortCode );
                    }
                    else if( 0 < uniqueID && dataValueString != null)
                    {
                        // A null result, from a null or unrecognised type name, drops the entry
                        // without any builder call.
                        object dataValue = CreateDataValue( valueType, dataValueString );
                        if( dataValue != null )
                        {
                            if( 0 == parentHashcode )
                            {
                                // A zero parent hash code is replaced by the hash of an empty
                                // string, so entries without a ParentHashCode all share one parent
                                // key.
                                parentHashcode = ComputeFw11StringHashcode.GetHashCode("" );
                            }
                            // A value index below zero, which is the default when neither
                            // ValueIndex nor a BELRELIOQuantity Index was read, adds a single-valued
                            // entry; zero or more adds an indexed entry.
                            if( valueIndex < 0 )
                            {
                                // Example: ValueType "double", DataValue "2.5", no index read, so
                                // valueIndex stays -1 and the value 2.5 is added here.
                                cacheBuilder.AddDataEntry( classID, uniqueID, parentHashcode, dataValue, uomID );
                            }
                            else
                            {
                                cacheBuilder.AddDataEntry( classID, uniqueID, parentHashcode, valueIndex, dataValue, uomID );
                            }
                        }
                    }
                    else
                    {
                        // Reached when the ID is positive but UniqueID is zero or missing, or no
                        // value text was read; only the class ID is recorded.
                        cacheBuilder.AddDataEntry( classID );
                    }
                }
            }
        }

        /// <summary>
        /// Maps a case-sensitive type name to a parser; a null or unlisted name returns null. Parse
        /// errors from XmlConvert surface as exceptions.
        /// </summary>
        private object CreateDataValue( string valueType, string dataValueString )
        {
            object value = null;

            switch( valueType )
            {
                case "string":
                case "classAttributeStatusIndicator":
                    value = dataValueString;
                    break;
                case "boolean":
                    // Lowercasing lets "True" or "FALSE" through, since XmlConvert.ToBoolean
                    // accepts only lowercase "true"/"false" or "1"/"0".
                    value = System.Xml.XmlConvert.ToBoolean( dataValueString.ToLower() );
                    break;
                case "double":
                    value = System.Xml.XmlConvert.ToDouble( dataValueString );
                    break;
                case "datetime":
                    // Utc mode converts the parsed time to UTC, so an offset in the text becomes a
                    // UTC DateTime.
                    value = System.Xml.XmlConvert.ToDateTime( dataValueString, System.Xml.XmlDateTimeSerializationMode.Utc);
                    break;
                case "identifier":
                    value = RepositoryQueryFactory.Instance.ParseIdentifier( dataValueString );
                    break;
                case "urivalue":
                    value = new UriValue( null, dataValueString );
                    break;
                case "integer":
                    value = System.Xml.XmlConvert.ToInt32( dataValueString );
                    break;
                case "dynamicdefinitioninteger":
                    value = DynamicDefinition.Parse( null, dataValueString, typeof( int ) );
                    break;
                case "dynamicdefinitiondouble":
                    value = DynamicDefinition.Parse( null, dataValueString, typeof( double ) );
                    break;
                case "dynamicdefinitionstring":
                    value = DynamicDefinition.Parse( null, dataValueString, typeof( string ) );
                    break;
            }
            return value;
        }

        /// <summary>
        /// Copies up to four known child values into the given category until the end element named
        /// endTag. Children that are absent leave the category's fields as they were.
        /// </summary>
        protected void ReadCategory( string endTag, XmlReader reader, BELRELIOCategory category )
        {
            log4net.ILog diagLog = DiagnosticLog;

            while( reader.Read() )
            {
                if( XmlNodeType.Element == reader.NodeType )
                {
                    this.currSection = "ReadCategory: " + reader.LocalName;
                    if (diagLog.IsDebugEnabled)
                    {
                        diagLog.Debug("     ReadCategory: " + reader.LocalName);
                    }

                    switch (reader.LocalName)
                    {
                        case "ItemComponentID":
                            // Non-integer text throws FormatException, leaving the category partly
                            // filled.
                            category.itemComponentID = System.Xml.XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "ItemCollectionID":
                            category.itemCollectionID = System.Xml.XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "ClassifierPropertyName":
                            category.classifierPropertyName = reader.ReadString();
                            break;
                        case "ClassifierPropertyValue":
                            category.classifierPropertyValue = reader.ReadString();
                            break;
                    }
                }
                    
                    // break out on end of attributes
                if (reader.LocalName == endTag
                    && XmlNodeType.EndElement == reader.NodeType )
                {
                    // As in LoadClassValue, the reader is left on endTag's end element for the
                    // caller to continue from.
                    break;
                }
            }                        
        }
        #endregion
    }
}
