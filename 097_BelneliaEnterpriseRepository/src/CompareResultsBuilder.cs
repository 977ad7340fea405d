using System;
using System.IO;
using System.Xml;
using System.Collections;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.Enterprise.Repository {

	/// <summary>
	/// Summary description for CompareResults.
	/// </summary>
	public class CompareResultsBuilder : ICompareResults {

		/// <summary>
		/// Initialize an Instance of <see cref="T:CompareResults"/> using no initial information.
		/// </summary>
		/// <param name="baseItem">The <see cref="T:IRepositoryItem"/>to use as the base for comparison.</param>
		/// <param name="comparedItem">The <see cref="T:IRepositoryItem"/> to use as the item compared to the base item.</param>
		public CompareResultsBuilder ( IRepositoryItem baseItem, IRepositoryItem comparedItem ) {
			this.baseItem = new ComparedItemInformation(baseItem);
			this.comparedItem = new ComparedItemInformation(comparedItem);
		}

		/// <summary>
		/// Initialize an Instance of <see cref="T:CompareResults"/> using the passed string to populate the class.
		/// </summary>
		/// <param name="xmlString">The string containing the XML data needed to populate the 
		/// class.</param>
		public CompareResultsBuilder ( string xmlString ) {
			// The outer reader starts at depth 0, so only top-level elements are examined and the
			// loop ends at the first closing tag at that depth.
			TextReader reader = new StringReader(xmlString);
			XmlReader xmlReader = new XmlTextReader(reader);

			int rootElementDepth = xmlReader.Depth;
			while ( xmlReader.Read() ) {
				// Read until the end of the Root Element.
				if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Depth <= rootElementDepth ) {
					break;
				}

				// Ignore anything but Element nodes not at the expected depth;
				if ( ! ( ( xmlReader.NodeType == XmlNodeType.Element ) 
								&& ! ( xmlReader.IsEmptyElement || 
											 ( xmlReader.Depth != rootElementDepth ) 
								)
					)
				) {
					// Skips text, whitespace, processing instructions, empty elements and anything
					// nested below the top level.
					continue;
				}
				// At the root element now (start of our DTD) process the XML.
				if ( xmlReader.LocalName == "CompareResults" ) {
					// ReadCompareResults consumes everything up to the matching end tag, so the
					// outer loop resumes after CompareResults.
					ReadCompareResults(xmlReader);
					continue;
				}
			}
			// Either item is left null when its element is absent or the root name does not match;
			// both get empty information here so BaseItem and ComparedItem never return null.
			if ( baseItem == null ) {
				baseItem = new ComparedItemInformation();
			}
			if ( comparedItem == null ) {
				comparedItem = new ComparedItemInformation();
			}
			return;
		}



		private void ReadCompareResults ( XmlReader reader ) {
			// Every nested reader records its starting depth and stops at the first end element at
			// or above it, which consumes exactly one element's subtree and leaves the caller
			// positioned on that end tag.
			int rootElementDepth = reader.Depth;
			while ( reader.Read() ) {
				// Read until the end of the Root Element.
				if ( reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootElementDepth ) {
					break;
				}
				if ( reader.NodeType == XmlNodeType.Element ) {
					// Empty elements with attributes are still read, because BaseItem and
					// ComparedItem carry their data only in attributes.
					if ( reader.IsEmptyElement && ! reader.HasAttributes ) {
						continue;
					}
					// BaseItem and ComparedItem are matched at any depth below CompareResults, so
					// the ComparedItems wrapper written by GenerateXmlString is read through
					// without its own case.
					if ( reader.LocalName == "BaseItem" ) {
						baseItem = ReadComparedItemInfo(reader);
						continue;
					} else if ( reader.LocalName == "ComparedItem" ) {
						comparedItem = ReadComparedItemInfo(reader);
						continue;
					} else if ( reader.LocalName == "Differences" ) {
						ReadDifferences(reader);
						continue;
					}
				}
			}
			return;
		}

		/// <summary>
		/// This only reads attributes and never advances the reader, so it works for empty elements
		/// and for ones with content.
		/// </summary>
		private IComparedItemInformation ReadComparedItemInfo ( XmlReader reader ) {
			ComparedItemInformation info = null;
			IIdentifier itemIdentifier = null;
			// A missing or empty attribute leaves the matching value at its default; the
			// identifier stays null.
			string identifierStr = reader.GetAttribute("Identifier");
			if ( ! string.IsNullOrEmpty(identifierStr) ) {
				itemIdentifier = RepositoryQueryFactory.Instance.ParseIdentifier(identifierStr);
			}
			info = new ComparedItemInformation(itemIdentifier);
			identifierStr = reader.GetAttribute("TimeBegin");
			if ( ! string.IsNullOrEmpty(identifierStr) ) {
				// Times are parsed as UTC, matching the UTC strings written by
				// WriteCompareItemInfo.
				info.TimeBegin = XmlConvert.ToDateTime(identifierStr, XmlDateTimeSerializationMode.Utc);
			}
			identifierStr = reader.GetAttribute("TimeEnd");
			if ( ! string.IsNullOrEmpty(identifierStr) ) {
				info.TimeEnd = XmlConvert.ToDateTime(identifierStr, XmlDateTimeSerializationMode.Utc);
			}
			identifierStr = reader.GetAttribute("VersionID");
			if ( ! string.IsNullOrEmpty(identifierStr) ) {
				info.VersionID = XmlConvert.ToInt32(identifierStr);
			}
			return info;
		}

		private void ReadDifferences ( XmlReader reader ) {
			int rootElementDepth = reader.Depth;
			while ( reader.Read() ) {
				// Read until the end of the Root Element.
				if ( reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootElementDepth ) {
					break;
				}

				// Empty Difference elements are skipped and never added, even when they carry a
				// FieldName.
				if ( reader.NodeType == XmlNodeType.Element && ! reader.IsEmptyElement) {
					if ( reader.LocalName == "Difference" ) {
						string fieldName = reader.GetAttribute("FieldName");
						// Top-level differences have no parent; nested ones get their parent
						// passed in ReadDifference.
						ItemDifference difference = new ItemDifference(fieldName, null);
						ReadDifference(reader, difference);
						AddDifference(difference);
					}
				}
			}
			return;
		}

		private void ReadDifference ( XmlReader reader, ItemDifference difference ) {
			int rootElementDepth = reader.Depth;
			while ( reader.Read() ) {
				// Read until the end of the Root Element.
				if ( reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootElementDepth ) {
					break;
				}
				if ( reader.NodeType == XmlNodeType.Element && ( ! reader.IsEmptyElement || reader.LocalName == "FieldNameFormatter" ) ) {
					if ( reader.LocalName == "FieldNameFormatter" ) {
						string formatStr = reader.GetAttribute("FormatString");
						DifferenceReferencedItem refItem = new DifferenceReferencedItem(formatStr);
						if ( ! reader.IsEmptyElement ) {
							ReadDifferenceRefItem(reader, refItem);
						}
						difference.FieldNameFormatter = refItem;
						continue;
					} else if ( reader.LocalName == "Difference" ) {
						string fieldName = reader.GetAttribute("FieldName");
						// Nested differences recurse to any depth and are attached to their
						// parent, not to the root list.
						ItemDifference nestedDiff = new ItemDifference(fieldName, difference);
						ReadDifference(reader, nestedDiff);
						difference.AddDifference(nestedDiff);
						continue;
					} else if ( reader.LocalName == "OldValue" ) {
						ReadValueInfo(reader, difference, false);
						continue;
					} else if ( reader.LocalName == "NewValue" ) {
						ReadValueInfo(reader, difference, true);
						continue;
					}
				}
			}
			return;
		}

		private void ReadValueInfo (XmlReader reader, ItemDifference difference, bool readingNewValue ) {
			int rootElementDepth = reader.Depth;
			while ( reader.Read() ) {
				// Read until the end of the Root Element.
				if ( reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootElementDepth ) {
					break;
				}

				if ( reader.NodeType == XmlNodeType.Element && ( ! reader.IsEmptyElement || reader.LocalName == "ReferencedItem" ) ) {
					if ( reader.LocalName == "ReferencedItem" ) {
						string formatStr = reader.GetAttribute("FormatString");
						DifferenceReferencedItem refItem = new DifferenceReferencedItem(formatStr);
						if ( ! reader.IsEmptyElement ) {
							ReadDifferenceRefItem(reader, refItem);
						}
						if ( readingNewValue ) {
							difference.NewValueReferenceInfo = refItem;
						} else {
							difference.OldValueReferenceInfo = refItem;
						}
						continue;
					} else if ( reader.LocalName == "Value" ) {
						if ( readingNewValue ) {
							// ReadString leaves the reader on the Value end tag, which is deeper
							// than this loop's start depth, so reading continues with the next
							// sibling.
							difference.NewValue = reader.ReadString();
						} else {
							difference.OldValue = reader.ReadString();
						}
						continue;
					} else if ( reader.LocalName == "TypeName" ) {
						if ( readingNewValue ) {
							difference.NewTypeName = reader.ReadString();
						} else {
							difference.OldTypeName = reader.ReadString();
						}
						continue;
					}
				}
			}
			return;
		}

		private void ReadDifferenceRefItem ( XmlReader reader, DifferenceReferencedItem dri ) {
			int rootElementDepth = reader.Depth;
			while ( reader.Read() ) {
				// Read until the end of the Root Element.
				if ( reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootElementDepth ) {
					break;
				}
				if ( reader.NodeType == XmlNodeType.Element && ! reader.IsEmptyElement) {
					if ( reader.LocalName == "Identifiers" ) {
						ReadIdentifiers(reader, dri);
						continue;
					}
				}
			}
			return;
		}

		private void ReadIdentifiers (XmlReader reader, DifferenceReferencedItem dri ) {
			int rootElementDepth = reader.Depth;
			while ( reader.Read() ) {
				// Read until the end of the Root Element.
				if ( reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootElementDepth ) {
					break;
				}
				if ( reader.NodeType == XmlNodeType.Element && ! reader.IsEmptyElement) {
					if ( reader.LocalName == "Identifier" ) {
						// Each identifier string goes through the query factory, so it must use
						// the same format that IIdentifier.ToString produces when written.
						IIdentifier toAdd = RepositoryQueryFactory.Instance.ParseIdentifier(reader.ReadString());
						dri.AddIdentifier(toAdd);
					}
				}
			}
			return;
		}

		/// <summary>
		/// The "first" item in the comparison.
		/// </summary>
		public IComparedItemInformation BaseItem {
			get {
				return baseItem;
			}
		}

		/// <summary>
		/// The "compared to" item in the comparison.
		/// </summary>
		public IComparedItemInformation ComparedItem {
			get {
				return comparedItem;
			}
		}

		/// <summary>
		/// Given a writer, write the referenced item information out as xml.
		/// </summary>
		/// <param name="writer"></param>
		private void WriteReferencedItemInfo ( XmlTextWriter writer, IDifferenceReferencedItem refItemInfo ) {
			// Writes attributes first; this must run straight after the caller's WriteStartElement
			// and before any child element is written.
			if ( ! string.IsNullOrEmpty(refItemInfo.FormatString) ) {
				writer.WriteAttributeString("FormatString", refItemInfo.FormatString);
			}
			// The Identifiers wrapper is left out when there are no identifiers, and the reader
			// treats that as an empty list.
			if ( refItemInfo.ReferencedItemIdentifiers.Length > 0 ) {
				writer.WriteStartElement("Identifiers", NameSpace);
				foreach ( IIdentifier identifier in refItemInfo.ReferencedItemIdentifiers ) {
					writer.WriteStartElement("Identifier", NameSpace);
					writer.WriteString(identifier.ToString());
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			return;
		}

		private void WriteDifference ( XmlTextWriter writer, IItemDifference difference ) {
			// Child order is FieldNameFormatter, nested differences, OldValue, NewValue; the
			// reader does not depend on this order.
			writer.WriteStartElement("Difference", NameSpace);
			writer.WriteAttributeString("FieldName", difference.FieldName);
			if ( difference.FieldNameFormatter != null ) {
				writer.WriteStartElement("FieldNameFormatter", NameSpace);
				WriteReferencedItemInfo(writer, difference.FieldNameFormatter);
				writer.WriteEndElement();
			}
			if ( difference.HasData) {
				foreach ( IItemDifference diff in difference.Differences ) {
					WriteDifference(writer, diff);
				}
			}
			if ( difference.OldValue != null || difference.OldValueReferenceInfo != null) {
				writer.WriteStartElement("OldValue", NameSpace);
				if ( difference.OldValueReferenceInfo != null ) {
					writer.WriteStartElement("ReferencedItem", NameSpace);
					WriteReferencedItemInfo(writer, difference.OldValueReferenceInfo);
					writer.WriteEndElement();

				}
				if ( difference.OldValue != null ) {
					writer.WriteStartElement("Value", NameSpace);
					writer.WriteString(difference.OldValue.ToString());
					writer.WriteEndElement();
				}

				// Null or empty type names are not written.
				if ( ! String.IsNullOrEmpty(difference.OldTypeName) ) {
					writer.WriteStartElement("TypeName", NameSpace);
					writer.WriteString(difference.OldTypeName.ToString());
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if ( difference.NewValue != null || difference.NewValueReferenceInfo != null) {
				writer.WriteStartElement("NewValue", NameSpace);
				if ( difference.NewValueReferenceInfo != null ) {
					writer.WriteStartElement("ReferencedItem", NameSpace);
					WriteReferencedItemInfo(writer, difference.NewValueReferenceInfo);
					writer.WriteEndElement();
				}
				if ( difference.NewValue != null ) {
					writer.WriteStartElement("Value", NameSpace);
					writer.WriteString(difference.NewValue.ToString());
					writer.WriteEndElement();
				}

				if ( ! String.IsNullOrEmpty(difference.NewTypeName) ) {
					writer.WriteStartElement("TypeName", NameSpace);
					writer.WriteString(difference.NewTypeName.ToString());
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Generate an XML string using the values in this class.
		/// </summary>
		/// <remarks>
		/// Note that the root node will be "CompareResults" in the namespace
		/// "http://www.belnelia.com/namespace/enterprise/compareresults".</remarks>
		/// <returns></returns>
		public string GenerateXmlString() {
			// The null encoding makes the writer emit UTF-8 with no byte order mark, so the
			// processing instruction is written by hand.
			MemoryStream stream = new MemoryStream();
			XmlTextWriter writer = new XmlTextWriter(stream, null);
			string compareResultsXmlString = null;

			try {
				writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

				writer.WriteStartElement("CompareResults", NameSpace);
				writer.WriteStartElement("ComparedItems", NameSpace);
				WriteCompareItemInfo(writer, "BaseItem", baseItem);
				WriteCompareItemInfo(writer, "ComparedItem", comparedItem);

				if ( differences.Count > 0 ) {
					writer.WriteStartElement("Differences", NameSpace);
					foreach ( IItemDifference diff in differences ) {
						WriteDifference(writer, diff);
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.Flush();

				// GetBuffer can be longer than the data written, so the view is cut to
				// stream.Length.
				MemoryStream resultStream = new MemoryStream(stream.GetBuffer(), 0, (int)stream.Length);
				TextReader tr = new StreamReader(resultStream, System.Text.Encoding.UTF8);
				XmlTextReader xtr = new XmlTextReader(tr);

				// Nothing has been read from this reader yet, so GetRemainder returns the whole
				// document as text, declaration included.
				compareResultsXmlString = xtr.GetRemainder().ReadToEnd();
				xtr.Close();
			} finally {
				// Closing the writer also closes the underlying memory stream.
				writer.Close();
			}
			return compareResultsXmlString;
		}

		/// <summary>
		/// Write the passed ComparedItemInformation information to the writer.
		/// </summary>
		/// <param name="writer">The writer to use to write the info.</param>
		/// <param name="itemInformation">The information to write.</param>
		private void WriteCompareItemInfo ( XmlTextWriter writer, string elementName, IComparedItemInformation itemInformation ) {
			if ( itemInformation != null ) {
				writer.WriteStartElement(elementName, NameSpace);

				if(itemInformation.ItemIdentifier != null){
					writer.WriteAttributeString("Identifier", itemInformation.ItemIdentifier.ToString());
				}

				// Both times are always written, even when unset; VersionID is written only when
				// positive, so zero or a negative one reads back as the default.
				writer.WriteAttributeString("TimeBegin", TimespanElementXmlWriter.GetXmlDateTimeString(itemInformation.TimeBegin));
				writer.WriteAttributeString("TimeEnd", TimespanElementXmlWriter.GetXmlDateTimeString(itemInformation.TimeEnd));

				if ( itemInformation.VersionID > 0 ) {
					writer.WriteAttributeString("VersionID", itemInformation.VersionID.ToString());
				}

				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Builds a readable change summary rather than the round-trip format; only differences
		/// that report changes are written, and reference formatters are used when they give text.
		/// </summary>
		public string GenerateEvaluatedXmlString() {
			MemoryStream stream = new MemoryStream();
			XmlTextWriter writer = new XmlTextWriter(stream, null);
			string compareResultsXmlString = null;

			try {
				writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

				writer.WriteStartElement("Changes", NameSpace);

				WriteChanges(writer, Differences);
				writer.WriteEndElement();

				writer.Flush();

				MemoryStream resultStream = new MemoryStream(stream.GetBuffer(), 0, (int)stream.Length);
				TextReader tr = new StreamReader(resultStream, System.Text.Encoding.UTF8);
				XmlTextReader xtr = new XmlTextReader(tr);

				compareResultsXmlString = xtr.GetRemainder().ReadToEnd();
				xtr.Close();
			} finally {
				writer.Close();
			}
			return compareResultsXmlString;
		}

		private void WriteChanges ( XmlTextWriter writer, IItemDifference[] difference ) {
			// The cast to ItemDifference throws for any other IItemDifference implementation added
			// through AddDifference.
			foreach ( ItemDifference change in difference ) {
				if ( change.HasDifferences ) {
					writer.WriteStartElement("Change", NameSpace);
					writer.WriteAttributeString("FieldName", change.FormattedFieldName);

					// A change with children lists only its children; its own values are written
					// only at leaf level.
					if ( change.Differences.Length > 0 ) {
						WriteChanges(writer, change.Differences);					
					} else if ( change.AreValuesDifferent ) {
						if ( change.OldValue != null ) {
							writer.WriteStartElement("OldValue", NameSpace);
							if ( change.OldValueReferenceInfo != null ) {
								string formattedValue = ((DifferenceReferencedItem)change.OldValueReferenceInfo).GenerateFormatedString();
								if ( ! String.IsNullOrEmpty(formattedValue) ) {
									writer.WriteString(formattedValue);
								} else {
									// Fall back to using the old value.
									writer.WriteString(change.OldValue.ToString());
								}
							} else {
								writer.WriteString(change.OldValue.ToString());
							}
							writer.WriteEndElement();
						}
						if ( change.NewValue != null ) {
							writer.WriteStartElement("NewValue", NameSpace);
							if ( change.NewValueReferenceInfo != null ) {
								string formattedValue = ((DifferenceReferencedItem)change.NewValueReferenceInfo).GenerateFormatedString();
								if ( ! String.IsNullOrEmpty(formattedValue) ) {
									writer.WriteString(formattedValue);
								} else {
									// Fall back to using the new value.
									writer.WriteString(change.NewValue.ToString());
								}
							} else {
								writer.WriteString(change.NewValue.ToString());
							}
							writer.WriteEndElement();
						}
						if ( change.OldTypeName != null && change.OldTypeName != String.Empty ) {
							writer.WriteStartElement("OldTypeName", NameSpace);
							writer.WriteString(change.OldTypeName);
							writer.WriteEndElement();
						}
						if ( change.NewTypeName != null && change.NewTypeName != String.Empty ) {
							writer.WriteStartElement("NewTypeName", NameSpace);
							writer.WriteString(change.NewTypeName);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Find each of the "Reference Items" in this CompareResultsXml.  Any that are still null will
		/// attempt to be resolved at this point as part of the evaluation of the differences.
		/// </summary>
		/// <param name="queryProcessor"></param>
		public void EvaluateDifferences ( IQueryProcessor queryProcessor ) {
			// Both items must be set; the string constructor always sets them, and the other
			// constructor always wraps the items passed in.
			if ( baseItem.ItemIdentifier != null ) {
				((ComparedItemInformation)baseItem).Item = (IRepositoryItem)queryProcessor.Find((IQuery)baseItem.ItemIdentifier);
			}
			if ( comparedItem.ItemIdentifier != null ) {
				((ComparedItemInformation)comparedItem).Item = (IRepositoryItem)queryProcessor.Find((IQuery)comparedItem.ItemIdentifier);
			}
			ProcessDifferences(queryProcessor, Differences);
		}

		/// <summary>
		/// Walks the whole difference tree depth-first so every formatter and value reference can
		/// be resolved before generating the readable output.
		/// </summary>
		private void 	ProcessDifferences ( IQueryProcessor queryProcessor, IItemDifference[] diffList ) {
			foreach ( ItemDifference diff in diffList ) {
				if ( diff.FieldNameFormatter != null ) {
					diff.FieldNameFormatter.LookupReferencedItems(queryProcessor);
				}
				if ( diff.NewValueReferenceInfo != null ) {
					diff.NewValueReferenceInfo.LookupReferencedItems(queryProcessor);
				}
				if ( diff.OldValueReferenceInfo != null ) {
					diff.OldValueReferenceInfo.LookupReferencedItems(queryProcessor);
				}

				if ( diff.Differences.Length > 0 ) {
					ProcessDifferences(queryProcessor, diff.Differences);
				}
			}
		}

		/// <summary>
		/// Call this to iterate down the items and force use of a local time when looking up times.
		/// Used to output with a local time rather than UTC for times.
		/// </summary>
		/// <param name="mode"></param>
		public void SetFormattedTimesToLocal (bool mode ) {
			// Only top-level differences are set here; whether nested ones follow is up to
			// ItemDifference.
			foreach ( ItemDifference diff in differences ) {
				diff.ConvertTimesToLocal = mode;
			}
		}


		/// <summary>
		/// Add an individual difference to the list of differences.
		/// </summary>
		/// <remarks>
		/// The differences on this class and on an individual item, follow a tree structure.  This
		/// method simply allows us to add an existing difference to this classes list of differences.
		/// </remarks>
		/// <param name="difference">To make things simple, any IItemDifference is accepted as a generic
		/// interface.</param>
		public void AddDifference(IItemDifference difference ) {
			differences.Add(difference);
		}

		/// <summary>
		/// The collection of individual differences for a given item.
		/// </summary>
		public IItemDifference [] Differences {
			get {
				// Returns a new array on each call, so changes to the array do not affect the
				// stored list.
				return (IItemDifference[])differences.ToArray(typeof(IItemDifference));
			}
		}


		/// <summary>
		/// Specify namespace used in XML output.
		/// </summary>
		private string NameSpace {
			get { return "http://www.belnelia.com/namespace/enterprise/compareresults"; }
		}


		/// <summary>
		/// The "first" item in the comparison.
		/// </summary>
		private IComparedItemInformation baseItem;

		/// <summary>
		/// The "compared to" item in the parison.  Any differences we see "start" from the
		/// base item and are then followed to the current item.
		/// </summary>
		private IComparedItemInformation comparedItem;

		/// <summary>
		/// The "root" collection of individual differences found during comparison.
		/// </summary>
		private ArrayList differences = new ArrayList();

	}
}
