/*
 * Reads and writes the "ClassInstances" part of a classed item's timeslice XML. On write, each
 * class value of the timeslice element is emitted recursively through nested class values and
 * arrays, and each leaf value is formatted by its runtime type; items a value refers to are
 * collected into the shared referencedItems table. On read, a chain of nested loops each consumes
 * one element level from the XmlReader: ClassInstances, ClassInstance, ClassAttribute, then
 * ClassAttributeValue or ClassAttributeClass, which loops back into ClassAttribute. Each loop
 * records the reader depth on entry and stops at the end tag of that depth, so the caller resumes
 * right after the element. Each finished ClassInstance is turned into class value metadata and
 * added to every timeslice builder.
 */
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.Enterprise.Repository;
using log4net;
using log4net.Core;
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    /// <summary>
    /// Abstract base that adds class-value reading and writing on top of the displayed-item
    /// timeslice handling it inherits.
    /// </summary>
    public abstract class SynchClassedItemTimeslice : SynchDisplayedItemTimeslice
    {
        #region Fields (3)

        /// <summary>
        /// Shared by every instance; passed to LogHelper for the debug traces and the exceptions
        /// thrown below.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(SynchClassedItemTimeslice));
        /// <summary>
        /// Converts the ArrayElementSelectionPolicy attribute text into the enum using
        /// invariant-culture conversion; text that names no member makes the conversion throw.
        /// </summary>
        private static TypeConverter classValueArraySelectionPolicyConverter = TypeDescriptor.GetConverter(typeof(ClassValueArraySelectionPolicy));
        /// <summary>
        /// Converts the ArrayElementAction attribute text into the ArrayAction enum in the same
        /// way.
        /// </summary>
        private static TypeConverter arrayActionConverter = TypeDescriptor.GetConverter(typeof(ArrayAction));

        #endregion Fields

        #region Constructors (2)

        public SynchClassedItemTimeslice(ISynchDocumentContext synchDocumentContext)
            : base(synchDocumentContext)
        {
        }

        public SynchClassedItemTimeslice(SynchItemDefinition synchItemDefinition) :
            base(synchItemDefinition)
        {
        }

        #endregion Constructors

        #region Methods (9)

        #region protected methods

        /// <summary>
        /// Dispatch hook for one child element of the instance: only ClassInstances is handled
        /// here, and any other element name goes to the base class unchanged.
        /// </summary>
        protected override void ReadSyncInstanceElements(System.Xml.XmlReader reader, ITimespanElementBuilder[] builders)
        {
            if (reader.LocalName == "ClassInstances")
            {
                ReadClassInstances(reader, builders);
            }
            else
            {
                base.ReadSyncInstanceElements(reader, builders);
            }
        }

        /// <summary>
        /// Base data is written first, so ClassInstances always follows the inherited elements. The
        /// element is cast to IClassedItem, and a timeslice element that does not implement it
        /// throws InvalidCastException.
        /// </summary>
        protected override void WriteTimesliceData(XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
        {
            base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
            //ClassedItemInstance

            Belnelia.BELRELIO.Class.IClassedItem ci = (Belnelia.BELRELIO.Class.IClassedItem)te;
            // When there are no class values, the whole ClassInstances element is left out instead
            // of being written empty.
            if (ci.ClassValues.Count > 0)
            {
                // The wrapper uses NamespaceURI, while its children use
                // BelrelioCommonNamespaceURI, matching the split the reader relies on by local
                // name only.
                writer.WriteStartElement("ClassInstances", NamespaceURI);
                foreach (IClassValue v in ci.ClassValues)
                {
                    writer.WriteStartElement("ClassInstance", BelrelioCommonNamespaceURI);
                    // The class is written by name with no IdentifierType attribute;
                    // ReadClassInstance defaults a missing IdentifierType to "Name", so this form
                    // reads back.
                    writer.WriteElementString("Identifier", BelrelioCommonNamespaceURI, v.ClassDefinition.Name);
                    WriteClassValues(writer, v, referencedItems);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion protected methods

        #region private methods

        /// <summary>
        /// Writes one ClassAttribute element per attribute value of cv and recurses for embedded
        /// classes. Attributes whose value is null are skipped entirely, so only set values appear.
        /// </summary>
        private void WriteClassValues(XmlTextWriter writer, IClassValue cv, Hashtable referencedItems)
        {
            int arrayI;
            object value;
            int uomID;
            foreach (IClassAttributeValue cav in cv)
            {
                value = cav.Value;
                uomID = cav.UnitOfMeasureID;
                if (value != null)
                {
                    //write out the class attribute values that are set
                    writer.WriteStartElement("ClassAttribute", BelrelioCommonNamespaceURI);
                    writer.WriteAttributeString("Name", cav.ClassAttributeDefinition.Name);
                    // For arrays, ArraySize records the full length including null slots. Null
                    // elements are not written, but arrayI still advances, so each written element
                    // keeps its original index. For example, [a, null, c] gives ArraySize 3 and
                    // elements with selection values 0 and 2.
                    if (value is object[])
                    {
                        writer.WriteAttributeString("ArraySize", ((object[])value).Length.ToString());
                        arrayI = 0;
                        // A positive ReferencedClassID makes every array element be treated as a
                        // class value; the foreach casts each one to IClassValue.
                        if (cav.ClassAttributeDefinition.ReferencedClassID > 0)
                        {
                            foreach (IClassValue refCv in (object[])value)
                            {
                                if (refCv != null)
                                {
                                    writer.WriteStartElement("ClassAttributeClass", BelrelioCommonNamespaceURI);
                                    // Every array element is written as an Add at an explicit
                                    // index, so the reader places it by position.
                                    writer.WriteAttributeString("ArrayElementAction", "Add");
                                    writer.WriteAttributeString("ArrayElementSelectionPolicy", "Index");
                                    writer.WriteAttributeString("ArrayElementSelectionValue", arrayI.ToString());
                                    // Recursion writes the nested class's attributes directly
                                    // inside ClassAttributeClass, with no Identifier element.
                                    WriteClassValues(writer, refCv, referencedItems);
                                    writer.WriteEndElement();
                                }
                                arrayI++;
                            }
                        }
                        else
                        {
                            foreach (object caValue in (object[])value)
                            {
                                if (caValue != null)
                                {
                                    writer.WriteStartElement("ClassAttributeValue", BelrelioCommonNamespaceURI);
                                    writer.WriteAttributeString("ArrayElementAction", "Add");
                                    writer.WriteAttributeString("ArrayElementSelectionPolicy", "Index");
                                    writer.WriteAttributeString("ArrayElementSelectionValue", arrayI.ToString());
                                    // The attribute-level unit of measure is passed down for every
                                    // element, so each double element carries the same
                                    // UnitOfMeasure.
                                    WriteClassAttributeValue(writer, caValue, uomID, referencedItems);
                                    writer.WriteEndElement();
                                }
                                arrayI++;
                            }
                        }
                    }
                    else if (value is IClassValue)
                    {
                        // embedded CLASS
                        writer.WriteStartElement("ClassAttributeClass", BelrelioCommonNamespaceURI);
                        // A single embedded class value gets no array attributes, unlike the array
                        // case above.
                        WriteClassValues(writer, (IClassValue)value, referencedItems);
                        writer.WriteEndElement();
                    }
                    else
                    {
                        //simple value
                        writer.WriteStartElement("ClassAttributeValue", BelrelioCommonNamespaceURI);
                        WriteClassAttributeValue(writer, value, uomID, referencedItems);
                        writer.WriteEndElement();
                    }
                    // Closes the ClassAttribute opened for this attribute value.
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Formats one leaf value as a Value element, choosing the branch by exact runtime type for
        /// primitives and by IsAssignableFrom for the interface types. A type that matches no
        /// branch is logged and raises InvalidOperationException.
        /// </summary>
        private void WriteClassAttributeValue(XmlTextWriter writer, object caValue, int uomID, Hashtable referencedItems)
        {
            Type objectType = caValue.GetType();
            // The "ff" specifier keeps two fractional digits and does not round, for example
            // seconds 9.1289 become "09.12". The literal 'Z' is appended without converting the
            // DateTime to UTC.
            if (objectType == typeof(DateTime))
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, ((DateTime)caValue).ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'ff'Z'"));
            else if (objectType == typeof(double))
            {
                // XmlConvert gives culture-independent text. A UnitOfMeasure element, written by
                // ID, follows only when uomID is positive.
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, XmlConvert.ToString((double)caValue));
                if (uomID > 0)
                {
                    writer.WriteStartElement("UnitOfMeasure", BelrelioCommonNamespaceURI);
                    writer.WriteAttributeString("IdentifierType", "ID");
                    writer.WriteValue(uomID);
                    writer.WriteEndElement();
                }
            }
            else if (typeof(IDynamicDefinition).IsAssignableFrom(objectType))
            {
                // A dynamic definition is written as its reference string, followed by source and
                // sub-source elements, each only when its ID is positive.
                IDynamicDefinition dd = (IDynamicDefinition)caValue;
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, dd.DataReferenceString);
                if (dd.DynamicDataSourceDefinitionID > 0)
                {
                    writer.WriteStartElement("DynamicDataSource", BelrelioCommonNamespaceURI);
                    writer.WriteAttributeString("IdentifierType", "ID");
                    writer.WriteValue(dd.DynamicDataSourceDefinitionID);
                    writer.WriteEndElement();
                }
                if (dd.SubDataSourceDefinitionID > 0)
                {
                    writer.WriteStartElement("DynamicDataSubSource", BelrelioCommonNamespaceURI);
                    writer.WriteAttributeString("IdentifierType", "ID");
                    writer.WriteValue(dd.SubDataSourceDefinitionID);
                    writer.WriteEndElement();
                }
            }
            else if (typeof(IUriValue).IsAssignableFrom(objectType))
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, ((IUriValue)caValue).GetString());
            else if (typeof(IIdentifier).IsAssignableFrom(objectType))
            {
                // The identifier is resolved through the document context. The found item's own
                // identifier is recorded once, and the ContainsKey check keeps Hashtable.Add from
                // throwing on a duplicate key when several values refer to the same item.
                IRepositoryItem item = SynchDocumentContext.FindItemDefinition((IIdentifier)caValue);
                if (item != null)
                {
                    IIdentifier identifier = item.CreateIdentifier();
                    if (!referencedItems.ContainsKey(identifier))
                        referencedItems.Add(identifier, identifier);
                    // The item type tag is built from the identifier's ComponentID and
                    // CollectionID. For example, 7 and 3 give "{7,3,}". The cast requires the
                    // identifier to be an IIdentifierID.
                    string belrelioTypeID = "{" + ((IIdentifierID)identifier).ComponentID.ToString() + "," + ((IIdentifierID)identifier).CollectionID.ToString() + ",}";
                    writer.WriteStartElement("Value", BelrelioCommonNamespaceURI);
                    writer.WriteAttributeString("IdentifierType", "ID");
                    writer.WriteAttributeString("IdentifierItemType", belrelioTypeID);
                    writer.WriteValue(item.ID);
                    writer.WriteEndElement();
                }
                else
                    throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemTimeslice", "WriteClassAttributeValue", new InvalidOperationException(string.Format("Item referenced by Identifier '{0}' not found.", caValue)));
            }
            else if (objectType == typeof(IClassAttributeDefinition))
            {
            }
            else if (typeof(IClassAttributeStatusIndicator).IsAssignableFrom(objectType))
            {
                IClassAttributeStatusIndicator cav = (IClassAttributeStatusIndicator)caValue;
                // A status indicator is written as its MetaData text only.
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, cav.MetaData);
            }
            else if (objectType == typeof(bool))
            {
                // XmlConvert writes booleans as lowercase "true" or "false", which
                // XmlConvert.ToBoolean on the reading side accepts.
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, XmlConvert.ToString((bool)caValue));
            }
            else if (objectType == typeof(int))
            {
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, XmlConvert.ToString((int)caValue));
            }
            else if (objectType == typeof(string))
            {
                writer.WriteElementString("Value", BelrelioCommonNamespaceURI, caValue.ToString());
            }
            else
                throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemTimeslice", "WriteClassAttributeValue", new InvalidOperationException("Unsupported ClassAttribute Value Type: " + objectType.ToString()));
        }

        /// <summary>
        /// Called with the reader on the ClassInstances start tag. End tags deeper than the start
        /// depth belong to children and are skipped. The first end tag at or above that depth ends
        /// the loop, leaving the reader on the closing tag.
        /// </summary>
        private void ReadClassInstances(XmlReader reader, ITimespanElementBuilder[] builders)
        {
            int initialDepth = reader.Depth;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement) //and in 'ClassInstances' element
                {
                    if (reader.Depth > initialDepth)
                        continue;
                    break;
                }
                // Text, whitespace, comments and empty elements are ignored, so an empty
                // ClassInstance element adds nothing.
                if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
                    continue;
                // start processing when the depth is +1 init, because all the elements we're
                // about to parse below are in a child element of the initial depth
                // so instead of calling reader.ReadAttributeValue, which we've already done,
                // we might as well start parsing the elements here
                if (reader.LocalName == "ClassInstance")
                {
                    // The callee reads through its own end tag, so this loop continues with the
                    // next sibling.
                    ReadClassInstance(reader, builders);
                }
                else
                {
                    // Any child other than ClassInstance aborts the whole read, reporting the
                    // document key, the element name and its line and position.
                    throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemInstance", "ReadClassInstances",
                        new InvalidOperationException(string.Format("Document '{0}': Unsupported 'ClassInstances' element. '{1}'. Line: {2}. Position: {3}.",
                            SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
                }
            }
        }

        /// <summary>
        /// Builds the metadata of one class value. Identifier must come before any ClassAttribute,
        /// because the metadata builder cvmdb is created only when Identifier is read.
        /// </summary>
        private void ReadClassInstance(XmlReader reader, ITimespanElementBuilder[] builders)
        {
            IClassedItemBuilder cib = null;
            IClassValueMetaData cvmd = null;
            IClassValueMetaDataBuilder cvmdb = null;
            int initialDepth = reader.Depth;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement) //and in 'ClassInstance' element
                {
                    if (reader.Depth > initialDepth)
                        continue;
                    break;
                }
                if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
                    continue;
                // start processing when the depth is +1 init, because all the elements we're
                // about to parse below are in a child element of the initial depth
                // so instead of calling reader.ReadAttributeValue, which we've already done,
                // we might as well start parsing the elements here
                string elementName = reader.LocalName;
                if (elementName == "Identifier")
                {
                    // The classed item builder is looked up once, on the first Identifier. Only
                    // builders[0] is tested for the type here, yet the final loop casts every
                    // builder, so all of them must be IClassedItemBuilder.
                    if (cib == null)
                    {
                        //get the builder - the first is a classedItem builder
                        if (builders.Length > 0 && builders[0] is IClassedItemBuilder)
                            cib = (IClassedItemBuilder)builders[0];
                        if (cib == null)
                            throw new InvalidOperationException("No Classed Item Builder available");
                    }
                    // this is (hopefully) a classDef, so create cvmdb
                    string identifierType = reader.GetAttribute("IdentifierType"); //Name or ID
                    // ReadString takes the element's text. An IdentifierType given in the document
                    // selects the lookup kind, otherwise "Name" is used.
                    string identifierValue = reader.ReadString();
                    if (!string.IsNullOrEmpty(identifierValue))
                    {
                        if (string.IsNullOrEmpty(identifierType))
                            identifierType = "Name";
                        IIdentifier identifier = CreateQuery(
                            typeof(IClassDefinition),
                            identifierType,
                            identifierValue);
                        // A second Identifier in the same ClassInstance replaces cvmdb, so
                        // attributes added before it are not part of the metadata created at the
                        // end.
                        cvmdb = cib.CreateClassValueMetaDataBuilder(identifier);
                        LogHelper.Debug(logger, "SynchClassedItemInstance", "ReadClassInstance", "ClassValues for ClassDefinition: '{0}'", identifier);
                    }
                    else
                    {
                        // An empty or missing class identifier is a hard error rather than a
                        // skipped instance.
                        throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemInstance", "ReadClassInstance",
                            new InvalidOperationException("Missing required value for 'ClassInstance' element 'Identifier'"));
                    }
                }
                else if (elementName == "ClassAttribute")
                {
                    // Name is required. ArraySize and DeleteValue are optional and parsed with
                    // XmlConvert, so malformed text throws a FormatException.
                    string cavName = reader.GetAttribute("Name");
                    string cavArraySize = reader.GetAttribute("ArraySize");
                    string cavDeleteValue = reader.GetAttribute("DeleteValue");
                    if (string.IsNullOrEmpty(cavName))
                    {
                        throw LogHelper.Throwing(logger, Level.Info, "SynchClassesItemInstance", "ReadClassInstance",
                            new InvalidOperationException("Missing Required XML Attribute. 'ClassAttribute Name'."));
                    }
                    IClassAttributeValueMetaDataBuilder cavmdb = cvmdb.AddClassAttribute(cavName);
                    if (!string.IsNullOrEmpty(cavArraySize))
                        cavmdb.ArraySize = XmlConvert.ToInt32(cavArraySize);
                    if (!string.IsNullOrEmpty(cavDeleteValue))
                        cavmdb.DeleteValue = XmlConvert.ToBoolean(cavDeleteValue);

                    LogHelper.Debug(logger, "SynchClassedItemInstance", "ReadClassInstance",
                        "ClassAttributeValue: '{0}', ArraySize: '{1}'. DeleteValue: '{2}'", cavName, cavmdb.ArraySize, cavmdb.DeleteValue);
                    // Hands over the reader still on the ClassAttribute start tag;
                    // ReadClassAttribute consumes the element through its end tag.
                    ReadClassAttribute(reader, cavmdb);
                }
                else
                {
                    throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemInstance", "ReadClassInstance",
                        new InvalidOperationException(string.Format("Document '{0}': Unsupported 'ClassInstance' element. '{1}'. Line: {2}. Position: {3}.",
                            SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
                }
            }
            // When no Identifier was seen, nothing is added. Otherwise one metadata object is
            // created and the same instance is added to each builder.
            if (cvmdb != null)
            {
                cvmd = cvmdb.CreateClassValueMetaData();
                foreach (ITimespanElementBuilder builder in builders)
                    ((IClassedItemBuilder)builder).AddClassValueMetaData(cvmd);
            }
        }

        /// <summary>
        /// Reads the children of one ClassAttribute: plain values go to an instance builder, and
        /// embedded classes go to a referenced-class builder that recurses back through
        /// ReadClassAttributeClass.
        /// </summary>
        private void ReadClassAttribute(XmlReader reader, IClassAttributeValueMetaDataBuilder cavmdb)
        {
            int initialDepth = reader.Depth;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement) //and in 'ClassAttribute' element
                {
                    if (reader.Depth <= initialDepth)
                        break;
                    continue;
                }
                if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
                    continue;
                // start processing when the depth is +1 init, because all the elements we're
                // about to parse below are in a child element of the initial depth
                // so instead of calling reader.ReadAttributeValue, which we've already done,
                // we might as well start parsing the elements here
                if (reader.LocalName == "ClassAttributeValue")
                {
                    string arrayAction = reader.GetAttribute("ArrayElementAction");
                    string arraySelection = reader.GetAttribute("ArrayElementSelectionPolicy");
                    string arraySelectionValue = reader.GetAttribute("ArrayElementSelectionValue");
                    // Each ClassAttributeValue adds a new instance builder, so repeated elements
                    // accumulate as separate array entries.
                    IClassAttributeValueMetaDataInstanceBuilder cavmdib = cavmdb.AddClassAttributeValue();
                    if (!string.IsNullOrEmpty(arrayAction))
                        cavmdib.ArrayAction = (ArrayAction)arrayActionConverter.ConvertFromInvariantString(arrayAction);
                    // fromapi reference - "Default array selection is ArrayIndex with selection value 0."
                    ClassValueArraySelectionPolicy arraySelectionPolicy = ClassValueArraySelectionPolicy.ArrayIndex;
                    if (!string.IsNullOrEmpty(arraySelection))
                        arraySelectionPolicy = (ClassValueArraySelectionPolicy)classValueArraySelectionPolicyConverter.ConvertFromInvariantString(arraySelection);
                    // With no policy attribute, ArrayIndex is used. The selection value is passed
                    // as raw text and may be null.
                    cavmdib.ArrayElementSelection(arraySelectionPolicy, arraySelectionValue);
                    ReadClassAttributeValue(reader, cavmdib);
                }
                else if (reader.LocalName == "ClassAttributeClass")
                {
                    string arrayAction = reader.GetAttribute("ArrayElementAction");
                    string arraySelection = reader.GetAttribute("ArrayElementSelectionPolicy");
                    string arraySelectionKey = reader.GetAttribute("ArrayElementSelectionKey");
                    string arraySelectionValue = reader.GetAttribute("ArrayElementSelectionValue");
                    IClassValueMetaDataBuilder cvmdb2 = cavmdb.AddReferencedClass();
                    if (!string.IsNullOrEmpty(arrayAction))
                        cvmdb2.ArrayAction = (ArrayAction)arrayActionConverter.ConvertFromInvariantString(arrayAction);
                    // Here the default is the enum's zero value rather than an explicit
                    // ArrayIndex, and a selection key is also read, which plain values do not
                    // take.
                    ClassValueArraySelectionPolicy arraySelectionPolicy = new ClassValueArraySelectionPolicy();
                    if (!string.IsNullOrEmpty(arraySelection))
                        arraySelectionPolicy = (ClassValueArraySelectionPolicy)classValueArraySelectionPolicyConverter.ConvertFromInvariantString(arraySelection);
                    cvmdb2.SetArraySelectionPolicy(arraySelectionPolicy, arraySelectionKey, arraySelectionValue);
                    LogHelper.Debug(logger, "SynchClassedItemInstance", "ReadClassAttribute",
                        "ClassAttributeClass: Embedded Class. ArrayAction: '{0}'. Selection Policy: '{1}'. Selection Key: '{2}'. Selection Value: '{3}'.",
                        cvmdb2.ArrayAction, cvmdb2.ArraySelectionPolicy, cvmdb2.ArraySelectionKey, cvmdb2.ArraySelectionValue);
                    // Recursion handles the nested class's own ClassAttribute children with the
                    // new referenced-class builder.
                    ReadClassAttributeClass(reader, cvmdb2);
                }
                else
                {
                    throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemInstance", "ReadClassAttribute",
                        new InvalidOperationException(string.Format("Document '{0}': Unsupported ClassAttribute element. '{1}'. Line: {2}. Position: {3}.",
                            SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
                }
            }
        }

        /// <summary>
        /// Reads the body of an embedded class, which holds only ClassAttribute children. These are
        /// handled like those of a ClassInstance, except that no Identifier is read and Name is not
        /// checked before AddClassAttribute.
        /// </summary>
        private void ReadClassAttributeClass(XmlReader reader, IClassValueMetaDataBuilder cvmdb)
        {
            int initialDepth = reader.Depth;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement) //and in 'ClassAttributeClass' element
                {
                    if (reader.Depth <= initialDepth)
                        break;
                    continue;
                }
                if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
                    continue;
                // start processing when the depth is +1 init, because all the elements we're
                // about to parse below are in a child element of the initial depth
                // so instead of calling reader.ReadAttributeValue, which we've already done,
                // we might as well start parsing the elements here
                if (reader.LocalName == "ClassAttribute")
                {
                    string cavName = reader.GetAttribute("Name");
                    string cavArraySize = reader.GetAttribute("ArraySize");
                    string cavDeleteValue = reader.GetAttribute("DeleteValue");
                    IClassAttributeValueMetaDataBuilder cavmdb = cvmdb.AddClassAttribute(cavName);
                    if (!string.IsNullOrEmpty(cavArraySize))
                        cavmdb.ArraySize = XmlConvert.ToInt32(cavArraySize);
                    if (!string.IsNullOrEmpty(cavDeleteValue))
                        cavmdb.DeleteValue = XmlConvert.ToBoolean(cavDeleteValue);
                    // Mutual recursion with ReadClassAttribute allows classes nested to any depth.
                    // Each level stops at its own end tag.
                    ReadClassAttribute(reader, cavmdb);
                }
                else
                {
                    throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemInstance", "ReadClassAttributeClass",
                        new InvalidOperationException(string.Format("Document '{0}': Unsupported 'ClassAttributeClass' element. '{1}'. Line: {2}. Position: {3}.",
                            SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
                }
            }
        }

        /// <summary>
        /// Fills one value instance from its Value element and optional lookup elements. A later
        /// Value in the same element overwrites the earlier text.
        /// </summary>
        private void ReadClassAttributeValue(XmlReader reader, IClassAttributeValueMetaDataInstanceBuilder cavmdib)
        {
            int initialDepth = reader.Depth;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement) //and in 'ClassAttributeValue' element
                {
                    if (reader.Depth > initialDepth)
                        continue;
                    break;
                }
                if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
                    continue;
                // start processing when the depth is +1 init, because all the elements we're
                // about to parse below are in a child element of the initial depth
                // so instead of calling reader.ReadAttributeValue, which we've already done,
                // we might as well start parsing the elements here
                if (reader.LocalName == "Value")
                {
                    // The identifier attributes are stored as raw strings, possibly null.
                    // Interpreting them is left to the instance builder.
                    cavmdib.ValueIdentifierType = reader.GetAttribute("IdentifierType");
                    cavmdib.ValueIdentifierItemType = reader.GetAttribute("IdentifierItemType");
                    cavmdib.ValueString = reader.ReadString(); 
                }
                else
                {
                    string elementName = reader.LocalName;
                    // The data source, sub-source and unit of measure are given by reference, not
                    // by GUID. Each is turned into a query for its definition type, and
                    // IdentifierType defaults to "Name".
                    if (elementName == "DynamicDataSource" || elementName == "DynamicDataSubSource" ||
                        elementName == "UnitOfMeasure")
                    {
                        //the value of each of these aren't guids, they're names
                        //so we have to find the corresponding definition
                        string identifierType = reader.GetAttribute("IdentifierType"); //Name or ID
                        string identifierValue = reader.ReadString();
                        if (string.IsNullOrEmpty(identifierType))
                            identifierType = "Name";
                        if (elementName == "DynamicDataSource")
                            cavmdib.DynamicDataSourceIdentifier = CreateQuery(typeof(IDynamicDataSourceDefinition), identifierType, identifierValue);
                        else if (elementName == "DynamicDataSubSource")
                            cavmdib.DynamicDataSubSourceIdentifier = CreateQuery(typeof(ISqlQueryDefinition), identifierType, identifierValue);
                        else if (elementName == "UnitOfMeasure")
                            cavmdib.UnitOfMeasureIdentifier = CreateQuery(typeof(IUnitOfMeasureDefinition), identifierType, identifierValue);
                    }
                    else
                    {
                        throw LogHelper.Throwing(logger, Level.Info, "SynchClassedItemInstance", "ReadClassAttributeValue",
                            new InvalidOperationException(string.Format("Document '{0}': Unsupported 'ClassAttributeValue' element. '{1}'. Line: {2}. Position: {3}.",
                                SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
                    }
                }
            }
            // The array details are logged only when an ArrayAction other than Default was set.
            if (cavmdib.ArrayAction == ArrayAction.Default)
                LogHelper.Debug(logger, "SynchClassedItemInstance", "ReadClassAttributeValue", "ClassAttributeValue: Value '{0}'.", cavmdib.ValueString);
            else
                LogHelper.Debug(logger, "SynchClassedItemInstance", "ReadClassAttributeValue", "ClassAttributeValue: Value '{0}'. ArrayAction: '{1}'. Array Selection: '{2}'. ArrayIndex: '{3}'. ArrayValue: '{4}'",
                    cavmdib.ValueString, cavmdib.ArrayAction, cavmdib.ArraySelectionPolicy, cavmdib.ArraySelectionIndex, cavmdib.ArraySelectionValue);
        }

        #endregion private methods

        #endregion Methods
    }
}
