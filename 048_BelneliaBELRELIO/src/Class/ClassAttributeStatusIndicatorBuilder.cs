/*
 * Holds the editable settings of a status indicator class attribute and converts them to and from
 * a compact XML metadata string. The settings are the input value and its type code, the override
 * flag, the indicator type, the deadband and its type, and a collection of value definitions with
 * their selection operators. The constructor parses any supplied metadata string into these fields
 * and the collection through StatusIndicatorMetaDataParser, then drops the string. Most property
 * setters also clear the held string, so the MetaData getter rebuilds the XML from the current
 * fields through EncodeMethodMetaData whenever no string is held.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Class
{
	public class ClassAttributeStatusIndicatorBuilder : TimespanElementXmlWriter, IClassAttributeStatusIndicatorBuilder, IClassAttributeMetaDataBuilder
	{
		readonly ClassAttributeDefinitionBuilder classAttributeDefinitionBuilder;
		/// <summary>
		/// Held metadata string; null means the fields are the source and MetaData must re-encode
		/// them.
		/// </summary>
		string									metaData;

		#region attribute member variables

		private ClassAttributeStatusIndicatorType	statusIndicatorType;
		private IStatusIndicatorValueDefinitionBuilderCollection	statusIndicatorValueCollection;
		private string								inputValue;
		/// <summary>
		/// These defaults stay in force when the metadata is null or does not parse into seven
		/// parts: the input is treated as a Double and may be overridden.
		/// </summary>
		private System.TypeCode						inputValueType = System.TypeCode.Double;
		private bool								canOverrideInputValue = true;
		private string								deadband;
		private StatusIndicatorDeadbandType			deadbandType;

		#endregion

		public ClassAttributeStatusIndicatorBuilder(ClassAttributeDefinitionBuilder classAttributeDefinitionBuilder, string metaData)
		{
			this.classAttributeDefinitionBuilder = classAttributeDefinitionBuilder;
			this.metaData = metaData;
			// The collection is created before ParseMetaData so that parsed value definitions can
			// be added to it, and it is given this builder as its owner.
			statusIndicatorValueCollection = new StatusIndicatorValueBuilderCollection(this);
			ParseMetaData();
		}

		#region implementation of IClassAttributeStatusIndicatorBuilder
		public ClassAttributeStatusIndicatorType IndicatorType
		{
			get{return statusIndicatorType;}
			set
			{
				this.metaData = null;
				statusIndicatorType = value;
			}
		}

		public string InputValue
		{
			get{return inputValue;}
			set
			{
				this.metaData = null;
				inputValue = value;
			}
		}

		public System.TypeCode InputValueType
		{
			get{return inputValueType;}
			set{inputValueType = value;}
		}

		public bool CanOverrideInputValue
		{
			get{return canOverrideInputValue;}
			set
			{
				this.metaData = null;
				canOverrideInputValue = value;
			}
		}

		public IStatusIndicatorValueDefinitionBuilderCollection StatusIndicatorValueDefinitionBuilders
		{
			get{return statusIndicatorValueCollection;}
			// The assigned collection is copied into a new one owned by this builder; a value that
			// is not a StatusIndicatorValueBuilderCollection makes the cast throw
			// InvalidCastException.
			set{ statusIndicatorValueCollection = new StatusIndicatorValueBuilderCollection(this,(StatusIndicatorValueBuilderCollection)value); }
		}

		public string Deadband
		{
			get{return deadband;}
			set
			{
				this.metaData = null;
				deadband = value;
			}
		}

		public StatusIndicatorDeadbandType DeadbandType
		{
			get{return deadbandType;}
			set
			{
				this.metaData = null;
				deadbandType = value;
			}
		}

		public override Type SupportedType
		{
			get{return typeof(IClassAttributeStatusIndicatorBuilder);}
		}

		public override string NamespaceURI
		{
			get{return "";}
		}

		public override string NameTag
		{
			get{return "";}
		}

		public override void WriteXml(XmlWriter writer, object obj)
		{
		}

		#endregion

		/// <summary>
		/// The parser result is used only when it has exactly seven entries, in this order: input
		/// value, input value type, override flag, indicator type, deadband, deadband type, and a
		/// list of value definitions; otherwise the defaults stay. Each value definition entry
		/// holds name, description, image name, details URI text, and an optional list of selection
		/// operators. Each selection operator entry holds operator, value, reflected flag, adjust
		/// operator and adjustor.
		/// </summary>
		protected void ParseMetaData ()
		{
			lock(this)
			{
				if(this.metaData != null)
				{
					object[] statusIndicatorMetaData = StatusIndicatorMetaDataParser.Parse(this.metaData);
					if(statusIndicatorMetaData != null && statusIndicatorMetaData.Length == 7)
					{
						inputValue = (string)statusIndicatorMetaData[0];
						inputValueType = (System.TypeCode)statusIndicatorMetaData[1];
						canOverrideInputValue = (bool)statusIndicatorMetaData[2];
						statusIndicatorType = (ClassAttributeStatusIndicatorType)statusIndicatorMetaData[3];
						deadband = (string)statusIndicatorMetaData[4];
						deadbandType = (StatusIndicatorDeadbandType)statusIndicatorMetaData[5];
						if(statusIndicatorMetaData[6] != null)
						{
							IStatusIndicatorValueDefinitionBuilder svdef;
							IStatusIndicatorSelectionOperatorBuilder so;
							foreach(object[] svinfo in (ArrayList)statusIndicatorMetaData[6])
							{
								svdef = this.statusIndicatorValueCollection.Add();
								svdef.Name = (string)svinfo[0];
								svdef.Description = (string)svinfo[1];
								svdef.ImageName = (string)svinfo[2];
								// The URI is built from the stored text alone, with no query
								// processor attached.
								svdef.DetailsUri = new UriValue(null, (string)svinfo[3]);
								if(svinfo[4] != null)
									foreach(object[] soinfo in (ArrayList)svinfo[4])
									{
										so = svdef.SelectionOperators.Add();
										so.Operator = (StatusIndicatorValueCompareOperator)soinfo[0];
										so.Value = (string)soinfo[1];
										so.IsReflected = (bool)soinfo[2];
										so.ValueAdjustOperator = (StatusIndicatorValueAdjustOperator)soinfo[3];
										so.ValueAdjustor = (string)soinfo[4];
									}
							}
						}
					}
					// The string is cleared even when parsing yields nothing, so after
					// construction MetaData encodes from the fields.
					this.metaData = null;
				}
			}
		}

		#region EncodeMethodMetaData
		/// <summary>
		/// Writes a MetaData element with short tags: iv, ivt, o, t, an optional d and dt, then an
		/// optional svc list of sv entries. Each sv holds n, d, i, u and an optional soc list of so
		/// entries. A null input value is written as an empty string, and enum fields are written
		/// by name.
		/// </summary>
		protected string EncodeMethodMetaData()
		{
			MemoryStream ms = new MemoryStream();
			XmlTextWriter writer = new XmlTextWriter(ms, null);

			writer.WriteStartElement("MetaData");

			//
			// Write the InputValue
			//	<iv>inputValue</iv>
			//	<ivt>inputValueType</ivt>
			writer.WriteElementString("iv", XmlConvertToString((object)(this.inputValue == null ? "" : this.inputValue)));
			writer.WriteElementString("ivt", XmlConvertToString((object)this.inputValueType.ToString()));
		// CanOverrideInputValue
		//	<o>canOverrideInputValue</o>
			writer.WriteElementString("o", XmlConvertToString((object)this.canOverrideInputValue));
		// IndicatorType
		//	<t>type</t>
			writer.WriteElementString("t", XmlConvertToString((object)this.statusIndicatorType.ToString()));
		// Deadband and DeadbandType
		//	<d>deadband</d>
		//	<dt>deadbandType</dt>
			if(this.deadband != null && this.deadband.Length > 0)
			{
				// Deadband and deadband type are written only for a non-empty deadband, so an
				// empty deadband omits both tags.
				writer.WriteElementString("d", XmlConvertToString((object)this.deadband));
				writer.WriteElementString("dt", XmlConvertToString((object)this.deadbandType.ToString()));
			}

			if(this.statusIndicatorValueCollection.Count > 0)
			{
				writer.WriteStartElement("svc");
			
				foreach(IStatusIndicatorValueDefinitionBuilder sv in this.statusIndicatorValueCollection)
				{
					writer.WriteStartElement("sv");
					writer.WriteElementString("n", XmlConvertToString((object)sv.Name));
					writer.WriteElementString("d", XmlConvertToString((object)sv.Description));
					writer.WriteElementString("i", XmlConvertToString((object)sv.ImageName));
					writer.WriteElementString("u", XmlConvertToString((object)sv.DetailsUri.GetString()));
					if(sv.SelectionOperators.Count > 0)
					{
						writer.WriteStartElement("soc");
						foreach(IStatusIndicatorSelectionOperatorBuilder so in sv.SelectionOperators)
						{
							writer.WriteStartElement("so");
							writer.WriteElementString("o", XmlConvertToString((object)so.Operator.ToString()));
							// Value and reflected flag are omitted for EqualsAny, which needs no
							// limit, and for an empty value; for example, GreaterThan with value
							// "10" writes o, v and r.
							if(so.Operator != StatusIndicatorValueCompareOperator.EqualsAny && so.Value != null && so.Value.Length > 0)
							{
								writer.WriteElementString("v", XmlConvertToString((object)so.Value));
								writer.WriteElementString("r", XmlConvertToString((object)so.IsReflected));
							}
							// The adjustment pair appears only when an operator other than None
							// has a non-empty adjustor.
							if(so.ValueAdjustOperator != StatusIndicatorValueAdjustOperator.None && so.ValueAdjustor != null && so.ValueAdjustor.Length > 0)
							{
								writer.WriteElementString("vo", XmlConvertToString((object)so.ValueAdjustOperator.ToString()));
								writer.WriteElementString("va", XmlConvertToString((object)so.ValueAdjustor));
							}
							// end so
							writer.WriteEndElement();
						}
					// end soc
						writer.WriteEndElement();
					}
				// end sv
					writer.WriteEndElement();
				}
			// end svc
				writer.WriteEndElement();
			}
			// end MetaData
			writer.WriteEndElement();

			writer.Flush();
			UTF8Encoding enc = new UTF8Encoding();
			// Length is read before Close because a closed MemoryStream no longer reports it.
			// GetBuffer returns the whole backing array, which can be longer than the written
			// data, so only the first len bytes are decoded.
			int len = (int)ms.Length;
			writer.Close();
			byte[] b = ms.GetBuffer();
			
			// The bytes are decoded as UTF-8, the encoding XmlTextWriter uses when it is given a
			// null encoding.
			int charCount = enc.GetCharCount(b, 0, len);
			char[] chars = new char[charCount];
			enc.GetDecoder().GetChars(b, 0, len, chars, 0);
			return new string(chars);
		}
		#endregion

		#region IClassAttributeMetaDataBuilder Members

		public string MetaData
		{
			get
			{
				// Returns the held string only while one is set; otherwise it re-encodes on each
				// call without keeping the result.
				if(this.metaData == null)
				{
					// create metadata string
					return this.EncodeMethodMetaData();
				}
				else
					return this.metaData;
			}
		}

		public Type ValueType
		{
			get
			{
				return typeof(IClassAttributeStatusIndicator);
			}
		}

		#endregion
	}
}
