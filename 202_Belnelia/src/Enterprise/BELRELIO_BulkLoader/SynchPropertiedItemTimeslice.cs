/*
 * Extends a classed item timeslice so it can read and write a PhysicalProperties block in synch
 * XML documents. On read, ReadSyncInstanceElements claims the PhysicalProperties element and walks
 * it through three nested, depth-bounded loops (properties, one property, one value). These loops
 * resolve property definitions and units of measure through SynchDocumentContext.Find and apply
 * the results to every builder passed in; all other elements go to the base class. On write,
 * WriteTimesliceData emits the base data and then one PhysicalProperty per property value, naming
 * it by ID. Unknown elements and unresolved references throw an InvalidOperationException through
 * LogHelper.Throwing, with the document key and the line and position.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	using System;
	using System.Collections;
	using System.Xml;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.DynamicData;
	using Belnelia.BELRELIO.Property;
	using log4net;
	using log4net.Core;

	/// <summary>
	/// Casts without checking: timespan elements written here must implement IPropertiedItem, and
	/// builders read into must implement IPropertiedItemBuilder, otherwise an InvalidCastException
	/// is raised.
	/// </summary>
	public abstract class SynchPropertiedItemTimeslice : SynchClassedItemTimeslice 
	{
		#region Constructors

		/// <summary>
		/// Constructs an instance of a SynchPropertiedItemTimeslice.
		/// </summary>
        /// <param name="synchDocumentContext"></param>
		public SynchPropertiedItemTimeslice(ISynchDocumentContext synchDocumentContext) : base(synchDocumentContext) {
		}

		/// <summary>
		/// Constructs an instance of a SynchPropertiedItemTimeslice based on a template.
		/// </summary>
		public SynchPropertiedItemTimeslice(SynchItemDefinition synchItemDefinition) : base(synchItemDefinition) {
		}
		#endregion
		#region Private Variables

		/// <summary>
		/// Used only to log the exceptions raised through LogHelper.Throwing, at Info level.
		/// </summary>
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchPropertiedItemTimeslice));

		#endregion
         
		#region Implementation of SynchDynamicItemTimeslice Members

        protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder [] builders) {
            // The match is on local name only, so the element's namespace is not checked here.
            if (reader.LocalName == "PhysicalProperties") {
				ReadPhysicalProperties(reader, builders);
            }
            else {
                base.ReadSyncInstanceElements(reader, builders);
            }
        }

		/// <summary>
		/// Write the Instance data to the output.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="changeLogEntry"></param>
		/// <param name="te"></param>
		/// <param name="referencedItems"></param>
		protected override void WriteTimesliceData(XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems) {
			// The base content is written first, so PhysicalProperties always follows it inside
			// the timeslice.
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);

			IPropertiedItem propertiedItem = (IPropertiedItem) te;
			// With no property values, no PhysicalProperties element is written at all.
			if (propertiedItem.PropertyValues.Count > 0) {
				writer.WriteStartElement("PhysicalProperties", NamespaceURI);
				foreach (IPropertyValue pv in propertiedItem.PropertyValues) {
					writer.WriteStartElement("PhysicalProperty", NamespaceURI);
					writer.WriteStartElement("Name", NamespaceURI);
					// The name is written as a numeric ID with IdentifierType "ID", which
					// ReadPhysicalProperty resolves through its TypeQualifiedIdentifier branch.
					writer.WriteAttributeString("IdentifierType", "ID");
					writer.WriteValue(pv.PropertyDefinitionID);
					writer.WriteEndElement();
					WritePropertyValue(writer, pv, referencedItems);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		#endregion

		/// <summary>
		/// Doubles go through XmlConvert so the text does not depend on culture (1.5 is written as
		/// "1.5", never "1,5"); other values use ToString. A UnitOfMeasure element is written only
		/// when UOMID is positive. Minimum and maximum are cast to double, so they must hold boxed
		/// doubles when present.
		/// </summary>
		private void WritePropertyValue(XmlTextWriter writer, IPropertyValue pv, Hashtable referencedItems) {
			writer.WriteStartElement("PhysicalPropertyValue", NamespaceURI);
			writer.WriteElementString("Value", NamespaceURI, pv.Value is double ? XmlConvert.ToString((double) pv.Value) : pv.Value.ToString());
			if (pv.UOMID > 0) {
				writer.WriteStartElement("UnitOfMeasure", NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(pv.UOMID);
				writer.WriteEndElement();
			}
			if (pv.MinimumValue != null) {
				writer.WriteElementString("MinimumValue", NamespaceURI, XmlConvert.ToString((double) pv.MinimumValue));
			}
			if (pv.MaximumValue != null) {
				writer.WriteElementString("MaximumValue", NamespaceURI, XmlConvert.ToString((double) pv.MaximumValue));
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Starts on the PhysicalProperties start tag and reads until an end tag at that depth or
		/// shallower. Each non-empty PhysicalProperty child is handed to ReadPhysicalProperty; any
		/// other non-empty child throws, and empty elements are skipped.
		/// </summary>
		private void ReadPhysicalProperties(XmlReader reader, ITimespanElementBuilder [] builders) {
			// Read until matching end element is found.
			int startDepth = reader.Depth;
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					// Example: if PhysicalProperties is at depth 3, its children and their end
					// tags are at depth 4, so only its own end tag at depth 3 stops the loop.
					if (reader.Depth <= startDepth) {
						return;
					}
				} else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
					if (reader.LocalName == "PhysicalProperty") {
						bool deletePropertyValue = false; 
						// The attribute is looked up in NamespaceURI, so an unprefixed DeleteValue
						// attribute, which has no namespace in XML, is not seen.
						string deleteString = reader.GetAttribute("DeleteValue", NamespaceURI);
						if (!string.IsNullOrEmpty(deleteString)) {
							// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
							// surrounding whitespace; any other text throws a FormatException.
							deletePropertyValue = XmlConvert.ToBoolean(deleteString);
						}
						ReadPhysicalProperty(reader, deletePropertyValue, builders);
					}
					else {
						throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalProperties",
							new InvalidOperationException(string.Format("Document '{0}': Unsupported PhysicalProperties element. '{1}'. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
							);
					}
				}
			}
		}

		/// <summary>
		/// Keeps state across the children of one PhysicalProperty, so Name must come before
		/// PhysicalPropertyValue: pd is set only by Name. Name first loads the definition's default
		/// unit, minimum, maximum and value type, and the value element can then override them.
		/// When deleting, the property is removed from every builder as soon as Name is resolved,
		/// and later values are parsed but not stored.
		/// </summary>
		private void ReadPhysicalProperty(XmlReader reader, bool deletePropertyValue, ITimespanElementBuilder [] builders) {
			string propertyDefinitionName;
			IPropertyDefinition pd = null;
			Type propertyValueType = null;
			object propertyValue = null;
			IComparable min = null;
			IComparable max = null;
			int uomID = 0;

			// Read until matching end element is found
			int startDepth = reader.Depth;
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Depth <= startDepth) {
						return;
					}
				} else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
					if (reader.LocalName == "Name"){
						string identifierType = reader.GetAttribute("IdentifierType");
						// If the name text is empty, no lookup happens and pd stays null, so a
						// following PhysicalPropertyValue throws the "Name not found" error.
						propertyDefinitionName = reader.ReadString();
						if (!string.IsNullOrEmpty(propertyDefinitionName)) {
							ITypeQualifiedQuery qualifiedQuery = null;
							// A missing IdentifierType or "Name" means look up by name. "ID" means
							// the text is parsed with XmlConvert.ToInt32, and non-numeric text
							// throws a FormatException.
							if (string.IsNullOrEmpty(identifierType) || identifierType == "Name") { // based on the name
								qualifiedQuery = new TypeQualifiedName(typeof(IPropertyDefinition), propertyDefinitionName);
							} else if (identifierType == "ID") { // based on the ID
                                qualifiedQuery = new TypeQualifiedIdentifier(typeof(IPropertyDefinition), XmlConvert.ToInt32(propertyDefinitionName));
							} else {
								throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalProperty",
									new InvalidOperationException(string.Format("Document '{0}': Unsupported IdentifierType attribute '{1}'. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                                    );
							}
														
							pd = (IPropertyDefinition) SynchDocumentContext.Find(qualifiedQuery);
							if (pd != null) {
								// The definition's defaults are copied so that a value without its
								// own UnitOfMeasure, MinimumValue or MaximumValue keeps them.
								uomID = pd.DefaultUOMID;
								min = pd.MinimumValue;
								max = pd.MaximumValue;
								propertyValueType = pd.ValueType;
								if (deletePropertyValue) {
									foreach(ITimespanElementBuilder builder in builders) {
										IPropertiedItemBuilder pib = (IPropertiedItemBuilder) builder;
										pib.PropertyValues.Remove(pd.ID);
									}
								}
							} else {
								throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalProperty",
									new InvalidOperationException(string.Format("Document '{0}': Property Definition '{1}' not found. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, propertyDefinitionName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                                    );
							}
						}
					} else if (reader.LocalName == "PhysicalPropertyValue"){
						if (pd != null) {
							// The ref parameters let the nested reader override the value and the
							// defaults in place.
							ReadPhysicalPropertyValue(reader, propertyValueType, ref propertyValue, ref min, ref max, ref uomID);
							foreach(ITimespanElementBuilder builder in builders) {
								IPropertiedItemBuilder pib = (IPropertiedItemBuilder) builder;
                                // Example: with DeleteValue="true" and a Value of 5, the property
                                // was already removed at Name time and the 5 is parsed, which
                                // still validates its format, then discarded.
                                if (!deletePropertyValue) {
                                    // Every builder receives the same value, limits and unit under
                                    // the definition's ID.
                                    pib.PropertyValues.Replace(pd.ID, propertyValue, min, max, uomID);
                                }
							}
						} else {
							throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalProperty",
								new InvalidOperationException(string.Format("Document '{0}': Required XML element 'Name' not found. Line: {1}. Position: {2}.", this.SynchItemDefinition.DocumentKey, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                                );
						}
					}
					else {
						throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalProperty",
							new InvalidOperationException(string.Format("Document '{0}': Unsupported PhysicalProperties element. '{1}'. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                            );
					}
				}
			}
		}

		/// <summary>
		/// Reads the optional children Value, UnitOfMeasure, MinimumValue and MaximumValue in any
		/// order, writing results through the ref parameters. The definition's value type decides
		/// how Value is parsed: double and int use culture-invariant XmlConvert (for example
		/// "2.5"), and any other type keeps the raw string. A missing Value leaves propertyValue as
		/// it was.
		/// </summary>
		private void ReadPhysicalPropertyValue(XmlReader reader, Type propertyValueType, ref object propertyValue, ref IComparable min, ref IComparable max, ref int uomID) {
			// Read until matching end element is found.
			int startDepth = reader.Depth;
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Depth <= startDepth) {
						return;
					}
				} else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
					if (reader.LocalName == "Value") {
						if (propertyValueType == typeof(double)) {
							double d = XmlConvert.ToDouble(reader.ReadString());
							propertyValue = d;
						} else if (propertyValueType == typeof(int)) {
							int i = XmlConvert.ToInt32(reader.ReadString());						
							propertyValue = i;
						} else {
							propertyValue = reader.ReadString();
						}
					} else if (reader.LocalName == "UnitOfMeasure") {
						string uomIdentifierType = reader.GetAttribute("IdentifierType");
						IQuery q = null;
						if (string.IsNullOrEmpty(uomIdentifierType) || uomIdentifierType == "Name") {
							q = new TypeQualifiedName(typeof(Belnelia.BELRELIO.UOM.IUOM), reader.ReadString());
						} else if (uomIdentifierType == "ID") {
							// An ID of 0 or less builds no query, so uomID keeps the definition's
							// default; for example "0" leaves DefaultUOMID in place.
							int uomId = XmlConvert.ToInt32(reader.ReadString());
							if (uomId > 0) {
								q = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.UOM.IUOM), uomId);
							}
						} else {
							throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalPropertyValue",
								new InvalidOperationException(string.Format("Document '{0}': Unsupported IdentifierType attribute '{1}'. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                                );
						}
						// A found unit replaces uomID with its ID; if the query finds nothing, an
						// exception is thrown that quotes the query.
						if (q != null) {
							Belnelia.BELRELIO.UOM.IUOM uom = (Belnelia.BELRELIO.UOM.IUOM) SynchDocumentContext.Find(q);
							if (uom != null) {
								uomID = uom.ID;
							} else {
								throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalPropertyValue",
									new InvalidOperationException(string.Format("Document '{0}': UnitOfMeasure identified by '{1}' not found. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, q.ToString(), LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                                    );
							}
						}
 					} else if (reader.LocalName == "MinimumValue") {
						// Limits are parsed as double whatever the property's value type is, and
						// are stored as boxed doubles.
						min = XmlConvert.ToDouble(reader.ReadString());
					} else if (reader.LocalName == "MaximumValue") {
						max = XmlConvert.ToDouble(reader.ReadString());
					} else {
						throw LogHelper.Throwing(SynchPropertiedItemTimeslice.logger, Level.Info, "SynchPropertiedItemInstance", "ReadPhysicalPropertyValue",
							new InvalidOperationException(string.Format("Document '{0}': Unsupported PhysicalProperties element. '{1}'. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)))
                            );
					}
				}
			}
		}
	}
}
