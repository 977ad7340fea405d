/*
 * Parses a DataTransformationRequest XML document into a request object holding a data version, a
 * specific version and lists of alias and unit-of-measure transform requests. Deserialize walks
 * the top-level elements and hands each request set to a reader method, which passes each request
 * element on to a per-request reader. Every reader notes the depth of the element it starts on and
 * stops at the matching end tag, so control goes back to its caller just past that element.
 * Structural problems outside a single request throw InvalidOperationException out of Deserialize.
 * Problems inside one request are caught and stored as errors on that request, which is still
 * added.
 */
using System;
using System.IO;
using System.Xml;
using System.Globalization;

using System.Collections.Generic;


namespace Belnelia.BELRELIO.Services
{
	public class DataTransformationRequest
	{
		private string dataVersion;
		private string specificVersion;
		/// <summary>
		/// Requests keep document order, and the array properties return copies of these lists.
		/// </summary>
		private List<AliasTransformRequest> aliasTransformRequestList = new List<AliasTransformRequest>();
		private List<UnitOfMeasureTransformRequest> uomTransforRequestList = new List<UnitOfMeasureTransformRequest>();

		public DataTransformationRequest()
		{
		}

		public string DataVersion 
		{
			get
			{
				return this.dataVersion;
			}
			set
			{
				this.dataVersion = value;
			}
		}

		public string SpecificVersion 
		{
			get
			{
				return this.specificVersion;
			}
			set
			{
				this.specificVersion = value;
			}
		}

		public AliasTransformRequest[] AliasTransformRequests 
		{
			get 
			{
				return this.aliasTransformRequestList.ToArray();
			}
		}
		
		public void AddAliasTransform(AliasTransformRequest aliasTransform)
		{
			this.aliasTransformRequestList.Add(aliasTransform);
		}
		
		public void AddUnitOfMeasureTransform(UnitOfMeasureTransformRequest uomTransform)
		{
			this.uomTransforRequestList.Add(uomTransform);
		}
		
		public UnitOfMeasureTransformRequest[] UnitOfMeasureTransformRequests 
		{
			get
			{
				return this.uomTransforRequestList.ToArray();
			}
		}

		public static DataTransformationRequest Deserialize(string source)
		{
			DataTransformationRequest request = new DataTransformationRequest();
			// Declared outside the try so that the finally block can close whatever reader was
			// created.
			XmlReader reader = null;
			try
			{
				XmlTextReader textReader = new XmlTextReader(new StringReader(source));
				// A DTD in the input makes the reader throw XmlException, and with no resolver no
				// external resources are fetched. Those exceptions are not caught here and reach
				// the caller.
				textReader.DtdProcessing = DtdProcessing.Prohibit;
				textReader.XmlResolver = null;
				reader = textReader;
				// Before the first Read the reader sits at depth 0, so only an end tag at depth 0,
				// the root's, ends the loop. Deeper end tags are skipped.
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= depth)
						{
							break;
						}
						else
						{
							continue;
						}
					}
					if (reader.NodeType == XmlNodeType.Element)
					{
						// Empty elements such as <DataVersion/> are skipped entirely. The matching
						// property then stays null, and even an unknown empty element raises no
						// error.
						if (!reader.IsEmptyElement)
						{
							if (reader.LocalName == "DataVersion")
							{
								request.DataVersion = reader.ReadString();
							}
							else if (reader.LocalName == "SpecificDataVersion")
							{
								request.SpecificVersion = reader.ReadString();
							}
							else if (reader.LocalName == "AliasTransformRequestSet")
							{
								ReadAliasTransformRequests(reader, request);
							}
							else if (reader.LocalName == "UnitOfMeasureTransformRequestSet")
							{
								ReadUomTransformRequests(reader, request);
							}
							else if (reader.LocalName != "DataTransformationRequest")
							{
								string message = string.Format("Found unsupported XML element '{0}' while processing 'DataTransformationRequest' document", reader.LocalName);
								throw new InvalidOperationException(message);
							}
						}
					}
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			return request;
		}

		private static void ReadUomTransformRequests(XmlReader reader, DataTransformationRequest request)
		{
			// This is the depth of the set's start element. Its own end tag has the same depth and
			// ends the loop, handing control back to Deserialize.
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depth)
					{
						break;
					}
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					if (!reader.IsEmptyElement)
					{
						if (reader.LocalName == "UnitOfMeasureTransformRequest")
						{
							ReadUomTransformRequest(reader, request);
						}
						else
						{
							// Nothing in this method catches it, so an unknown element directly
							// inside the set ends the whole parse.
							string message = string.Format("Found unsupported XML element '{0}' while processing 'DataTransformationRequest' document", reader.LocalName);
							throw new InvalidOperationException(message);
						}
					}
				}
			}
		}

		private static void ReadUomTransformRequest(XmlReader reader, DataTransformationRequest request)
		{
			UnitOfMeasureTransformRequest uomRequest = new UnitOfMeasureTransformRequest();
			// Everything inside one request is wrapped so that a failure marks only this request.
			// The partly filled request is still added below.
			try
			{
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= depth)
						{
							break;
						}
						else
						{
							continue;
						}
					}
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (!reader.IsEmptyElement)
						{
							if (reader.LocalName == "Identifier")
							{
								uomRequest.Identifier = reader.ReadString();
							}
							else if (reader.LocalName == "IdentifierType")
							{
								string type = reader.ReadString();
								// Matching ignores case, and the result is normalized to a fixed
								// spelling, so "guid" or "Guid" becomes "GUID". An unknown value
								// is recorded as an error and the property stays null.
								if (string.Compare(type, "name", true) == 0)
								{
									uomRequest.IdentifierType = "Name";
								}
								else if (string.Compare(type, "id", true) == 0)
								{
									uomRequest.IdentifierType = "ID";
								}
								else if (string.Compare(type, "guid", true) == 0)
								{
									uomRequest.IdentifierType = "GUID";
								}
								else
								{
									uomRequest.AddError(string.Format("'{0}' is not a valid IdentifierType", type));
								}
							}
							else if (reader.LocalName == "Values")
							{
								ReadValues(reader, uomRequest);
							}
							else if (reader.LocalName == "TransformationType")
							{
								string transformationType = reader.ReadString();
								// The raw text is stored before validation, so even an invalid
								// transformation type is kept.
								uomRequest.OriginalTransformType = transformationType;
								// Matched case-sensitively, unlike the identifier types, so
								// "transformuomtobase" is rejected as invalid.
								if (transformationType == "TransformUOMToTargetUOM")
								{
									uomRequest.TransformType = "SourceToTarget";
								}
								else if (transformationType == "TransformUOMToBase")
								{
									uomRequest.TransformType = "SourceToBase";
								}
								else if (transformationType == "TransformBaseToTargetUOM")
								{
									uomRequest.TransformType = "BaseToTarget";
								}
								else
								{
									uomRequest.AddError(string.Format("'{0}' is not a valid TransformType", transformationType));
								}
							}
							else if (reader.LocalName == "TargetIdentifier")
							{
								uomRequest.TargetIdentifier = reader.ReadString();
							}
							else if (reader.LocalName == "TargetIdentifierType")
							{
								string type = reader.ReadString();
								if (string.Compare(type, "name", true) == 0)
								{
									uomRequest.TargetIdentifierType = "Name";
								}
								else if (string.Compare(type, "id", true) == 0)
								{
									uomRequest.TargetIdentifierType = "ID";
								}
								else if (string.Compare(type, "guid", true) == 0)
								{
									uomRequest.TargetIdentifierType = "GUID";
								}
								else
								{
									uomRequest.AddError(string.Format("'{0}' is not a valid TargetIdentifierType", type));
								}
							}
							else 
							{
								string message = string.Format("Found unsupported XML element '{0}' while processing 'DataTransformationRequest' document", reader.LocalName);
								// Caught by the catch below and stored as an error on this request
								// instead of stopping the parse.
								throw new InvalidOperationException(message);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Also catches XmlException from malformed content inside the request and turns it
				// into an error message on the request.
				uomRequest.AddError(ex.Message);
			}
			request.AddUnitOfMeasureTransform(uomRequest);
		}

		private static void ReadValues(XmlReader reader, UnitOfMeasureTransformRequest uomRequest)
		{
			// Each <double> child adds one value, so values keep document order and a bad one is
			// reported without stopping the rest.
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depth)
					{
						break;
					}
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					if (!reader.IsEmptyElement)
					{
						if (reader.LocalName == "double")
						{
							// NaN is only a placeholder, because TryParse overwrites it. TryParse
							// uses the invariant culture, so the decimal separator is a dot
							// whatever the server's locale.
							double value = double.NaN;
							string valueString = reader.ReadString();
							// NumberStyles.Float allows a sign, an exponent and a decimal point
							// but no thousands separators. So "1.5e2" parses to 150, while "1,5"
							// is reported as invalid.
							if (double.TryParse(valueString, NumberStyles.Float, CultureInfo.InvariantCulture, out value) == true)
							{
								uomRequest.AddValue(value);
							}
							else
							{
								uomRequest.AddError(string.Format("Invalid UnitOfMeasure value: '{0}'", valueString));
							}
						}
						else
						{
							string message = string.Format("Found unsupported XML element '{0}' while processing 'DataTransformationRequest' document", reader.LocalName);
							// Any other element under Values throws. Inside
							// ReadUomTransformRequest that ends up as an error on the request.
							throw new InvalidOperationException(message);
						}
					}
				}
			}
		}

		private static void ReadAliasTransformRequests(XmlReader reader, DataTransformationRequest request)
		{
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depth)
					{
						break;
					}
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					if (!reader.IsEmptyElement)
					{
						if (reader.LocalName == "AliasTransformRequest")
						{
							// ReadAliasTransformRequest reads each request element up to its own
							// end tag before this loop continues.
							ReadAliasTransformRequest(reader, request);
						}
						else
						{
							string message = string.Format("Found unsupported XML element '{0}' while processing 'DataTransformationRequest' document", reader.LocalName);
							throw new InvalidOperationException(message);
						}
					}
				}
			}
		}

		static private void ReadAliasTransformRequest(XmlReader reader, DataTransformationRequest request)
		{
			AliasTransformRequest aliasRequest = new AliasTransformRequest();
			try
			{
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= depth)
						{
							break;
						}
						else
						{
							continue;
						}
					}

					if (reader.NodeType == XmlNodeType.Element)
					{
						if (!reader.IsEmptyElement)
						{
							if (reader.LocalName == "Identifier")
							{
								aliasRequest.Identifier = reader.ReadString();
							}
							else if (reader.LocalName == "IdentifierType")
							{
								string type = reader.ReadString();
								if (string.Compare(type, "name", true) == 0)
								{
									aliasRequest.IdentifierType = "Name";
								}
								else if (string.Compare(type, "id", true) == 0)
								{
									aliasRequest.IdentifierType = "ID";
								}
								else if (string.Compare(type, "guid", true) == 0)
								{
									aliasRequest.IdentifierType = "GUID";
								}
								else
								{
									aliasRequest.AddError(string.Format("'{0}' is not a valid IdentifierType", type));
								}
							}
							else if (reader.LocalName == "TransformationType")
							{
								string type = reader.ReadString();
                                aliasRequest.OriginalTransformType = type;
                                if (string.Compare(type, "TransformSpecifiedDomainToBase", true) == 0)
								{
									aliasRequest.TransformationType = "ToBase";
								}
								else if (string.Compare(type, "TransformBaseToSpecifiedDomain", true) == 0)
								{
									aliasRequest.TransformationType = "ToDomain";
								}
                                else if (string.Compare(type, "DumpAllForBaseAndSpecifiedDomain", true) == 0)
                                {
                                    aliasRequest.TransformationType = "DumpAll";
                                }
                                else
								{
									aliasRequest.AddError(string.Format("'{0}' is not a valid TransformationType. Supported types are 'TransformSpecifiedDomainToBase' and 'TransformBaseToSpecifiedDomain'.", type));
								}
							}
							else if (reader.LocalName == "AliasDomain")
							{
								// Domain and item type are stored as given, with no check here.
								aliasRequest.AliasDomain = reader.ReadString();
							}
							else if (reader.LocalName == "ItemType")
							{
								aliasRequest.ItemType = reader.ReadString();
							}
							else
							{
								string message = string.Format("Found unsupported XML element '{0}' while processing 'DataTransformationRequest' document", reader.LocalName);
								throw new InvalidOperationException(message);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				aliasRequest.AddError(ex.Message);
			}

			// The request is added whether or not errors were recorded, so each
			// AliasTransformRequest element yields one entry.
			request.AddAliasTransform(aliasRequest);
		}
	}
}
