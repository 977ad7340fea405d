/*
 * Holds the metadata that links a class attribute method to a calculation definition: the
 * definition ID, a collection of parameter value builders, and a separate builder for the return
 * value. The state loads from an XML string. ParseMetaData reads the MetaData element,
 * LoadMetaData reads the definition ID or name, and LoadParameterValues and LoadParameterValue
 * apply each stored P entry to a builder. After parsing, the raw string is dropped, and the
 * MetaData property rebuilds XML from the current state through EncodeMethodMetaData, writing only
 * overridden entries. Most getters load lazily, so the order of first access decides when parsing
 * runs.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Text;

	using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.Calculation;

	/// <summary>
	/// Provides a base class for the CalculationMethodMetaData and CalculationMethodMetaDataBuilder classes
	/// </summary>
	public class CalculationMethodMetaDataBase: TimespanElementXmlWriter, IParameterValueCollectionServices
	{
		#region DataMembers

		private IQueryProcessor		queryProcessor;

		/// <summary>
		/// Holds the raw metadata XML until it is parsed or the definition ID changes; after that
		/// it is null, and MetaData encodes fresh XML from the builders.
		/// </summary>
		private string				metaData;
        
		private ParameterValueCollection   parameterValueCollection = null;
		/// <summary>
		/// The return value builder is kept outside parameterValueCollection and is read and
		/// written separately, under pID -1.
		/// </summary>
		private ParameterValueBuilder	returnValue = null;
		private IReflectedItem		reflectedItem = null;
		/// <summary>
		/// Zero means no definition is loaded yet; the CalculationDefinitionID getter treats it as
		/// the cue to parse the metadata.
		/// </summary>
		private int					calculationDefinitionID;
        private bool                isReadOnly;
        /// <summary>
        /// Once true, the ReflectedItem setter throws. Only the constructor that takes a class
        /// attribute definition sets it.
        /// </summary>
        private bool				fixedReflectedItem = false;

        #endregion

        #region Constructors
        
        /// <summary>
		/// Constructor to create a simple copy of the CalculationMethodMetaData
		/// </summary>
		/// <param name="queryProcessor"></param>
		/// <param name="metaData"></param>
		/// <param name="isReadOnly"></param>
		public CalculationMethodMetaDataBase( IQueryProcessor queryProcessor, string metaData, bool isReadOnly )
		{
			// Nothing is parsed here; the getters parse the stored XML on first access.
			this.queryProcessor	= queryProcessor;
			this.metaData = metaData;
			this.isReadOnly = isReadOnly;
		}

		/// <summary>
		/// Constructor called when creating a CalculationMethodMetaData
		/// </summary>
		/// <param name="queryProcessor"></param>
		/// <param name="classAttributeDefintion"></param>
		/// <param name="metaData"></param>
		/// <param name="item"></param>
		/// <param name="isReadOnly"></param>
		public CalculationMethodMetaDataBase(IQueryProcessor queryProcessor, 
			ClassAttributeDefinition classAttributeDefintion, string metaData, bool isReadOnly, IReflectedItem item)
		{
			this.queryProcessor	= queryProcessor;
			this.metaData = metaData;
			this.isReadOnly = isReadOnly;
			this.reflectedItem = item;
            // The reflected item passed in is fixed for the object's lifetime, even when it is
            // null.
            fixedReflectedItem = true;

			// When the definition is not null but its ValueType is not ICalculationDefinition,
			// nothing is parsed here and metaData stays set for the lazy getters.
			if(classAttributeDefintion !=null)
			{
				//If we are going to be pointing to a calculation definition
				//pre-load the calculation information so we can alert the 
				//class if the calc has changed
				//If the meta-data is invalid the this wouldn't happen until later
				//when the ComputeECAttributeMetaDataForClass() function is called
				if(classAttributeDefintion.ValueType.Equals(typeof(ICalculationDefinition)))
				{
					ICalculationMethodMetaData calcMetaData = (ICalculationMethodMetaData)classAttributeDefintion.ClassAttributeMetaData;
					this.calculationDefinitionID = calcMetaData.CalculationDefinitionID;
					// The builders are copied from the definition's own metadata, so the XML
					// parsed next only has to apply this method's overrides on top of them.
					this.parameterValueCollection = new ParameterValueCollection(this, calcMetaData.ParameterValueCollection, false);
					this.returnValue = new ParameterValueBuilder(this.parameterValueCollection, 
						calcMetaData.ReturnValue);

					// False means cdID and cdNm in the XML are ignored; only the P entries are
					// applied to the collection copied above.
					this.ParseMetaData(false);
				}
			}
			else
			{
				// With no attribute definition to copy from, the definition ID and a fresh
				// collection must both come from the XML itself.
				this.ParseMetaData(true);
			}
            // The read-only flag is already assigned before parsing, so LoadParameterValues
            // copies it onto the collection.
            this.isReadOnly = isReadOnly;
		}

		/// <summary>
		/// Constructor used to copy ReflectedMethodMetaData
		/// </summary>
		/// <param name="queryProcessor"></param>
		/// <param name="classAttributeMetaData"></param>
		/// <param name="metaData"></param>
		/// <param name="isReadOnly"></param>
		public CalculationMethodMetaDataBase(IQueryProcessor queryProcessor, ICalculationMethodMetaData classAttributeMetaData, 
			string metaData, bool isReadOnly)
		{
			this.queryProcessor	= queryProcessor;
			this.metaData = metaData;
			this.isReadOnly = isReadOnly;
			
			// The reflected item is taken from the source collection but is not fixed, so the
			// ReflectedItem setter can still replace it.
			this.reflectedItem = classAttributeMetaData.ParameterValueCollection.ReflectedItem;
			this.calculationDefinitionID = classAttributeMetaData.CalculationDefinitionID;
			this.parameterValueCollection = new ParameterValueCollection(this, classAttributeMetaData.ParameterValueCollection, false);
			this.returnValue = new ParameterValueBuilder(this.parameterValueCollection, 
				classAttributeMetaData.ReturnValue);

			this.ParseMetaData(false);
		}
		#endregion
        
        #region Private Variables and Methods
		public override Type SupportedType
		{
			get
			{
                return typeof(ICalculationMethodMetaDataBuilder);
			}
		}

		public override string NamespaceURI
		{
            get { return ""; }
		}

		public override string NameTag
		{
			get{return "";}
		}

		/// <summary>
		/// WriteXml writes nothing; the XML form of this object is produced by EncodeMethodMetaData
		/// through the MetaData property.
		/// </summary>
		public override void WriteXml(XmlWriter writer, object obj)
		{}
        
        /// <summary>
        /// Convert from MetaData xml
        /// </summary>
        protected void ParseMetaData(bool loadCalculationID)
        {
            // loadCalculationID decides whether cdID and cdNm may change the definition ID and
            // whether P entries go into a fresh collection or the existing one.
            if(metaData!=null && metaData .Length > 0)
            {
                //build stream
                StringReader metaDataStream = new StringReader(metaData);
                XmlTextReader xmlReader = new XmlTextReader(metaDataStream);
                // With no resolver, the reader resolves no external resources referenced by the
                // metadata string.
                xmlReader.XmlResolver = null;
            
                //loop thru attributes
                while(xmlReader.Read())
                {
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MetaData")
                    {
                        LoadMetaData(loadCalculationID, xmlReader);
                    }
                }
            }
            // The string is cleared even when it was empty or held no MetaData element, so later
            // reads of MetaData encode from the current state.
            metaData = null;
        }

        /// <summary>
        /// Reads child elements until the closing MetaData tag; an unknown element is passed over.
        /// </summary>
        private void LoadMetaData(bool loadCalculationID, XmlReader reader)
        {
            while(reader.Read())
            {
                if(reader.NodeType == XmlNodeType.Element)
                {
                    if(reader.LocalName == "cdID" && loadCalculationID)
                    {
                        // In encoded XML, cdID comes before cdNm, so a resolvable name written
                        // later overrides this ID.
                        calculationDefinitionID = XmlConvert.ToInt32(reader.ReadString());
                    }
                    else if (reader.LocalName == "cdNm" && loadCalculationID && queryProcessor!=null)
                    {
                        string name = reader.ReadString();
                        IQuery query = new  TypeQualifiedName(typeof(ICalculationDefinition),  name);
            
                        // The name wins over the ID. For example, if cdID gives 12 and the name
                        // resolves to definition 15, the builders are rebuilt for 15 and the ID
                        // becomes 15. If the name does not resolve, the cdID value stays.
                        ICalculationDefinition calcDef = queryProcessor.Find(query) as ICalculationDefinition;
                        if(calcDef!=null)
                        {
                            // The field is set directly, so loading also works on a read-only
                            // object. When the ID changes, the builders are reset as in the setter.
                            int id = ((IIdentity)calcDef).ID;
                            if(calculationDefinitionID != id)
                            {
                                if(parameterValueCollection!=null)
                                {
                                    parameterValueCollection.ReInitalizeBuilders(calcDef.ParameterDefinitions);
                                }
                                this.returnValue = new ParameterValueBuilder(parameterValueCollection, calcDef.ReturnValue);
                            }
                            calculationDefinitionID = id;
                        }
                    }
                    else if(reader.LocalName == "Ps")
                    {
                        LoadParameterValues(loadCalculationID, reader);
                    }
                }

                // The end tag check is made after every read, so the loop stops at the first
                // closing MetaData tag.
                if(reader.LocalName == "MetaData" && reader.NodeType ==  XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        private void LoadParameterValues(bool loadCalculationID, XmlReader reader)
        {
            // The definition is looked up from the field, so no second parse starts if the ID is
            // still 0; an ID of 0 names no definition. When no definition resolves, the whole <Ps>
            // block is skipped, and the reader is left inside it.
            ICalculationDefinition calcDef = null;
            if(calculationDefinitionID != 0)
            {
                IQuery query = new TypeQualifiedIdentifier(typeof(ICalculationDefinition), calculationDefinitionID);
                calcDef = queryProcessor.Find(query) as ICalculationDefinition;
            }

            if(calcDef != null)
            {
                ParameterValueCollection parameterValues;
                ParameterValueBuilder returnValueBuilder;

                if(loadCalculationID)
                {
                    // During a full load the entries go into a new collection built from the
                    // definition's parameters. It replaces the field only after the whole Ps block
                    // is read.
                    parameterValues = new ParameterValueCollection(null, calcDef.ParameterDefinitions, false);
                    returnValueBuilder = new ParameterValueBuilder(parameterValues, calcDef.ReturnValue);
                }
                else
                {
                    // When the builders were copied from another source, the overrides are applied
                    // directly onto those existing builders.
                    parameterValues = this.parameterValueCollection;
                    returnValueBuilder = returnValue;
                }
                        
                while(reader.Read())
                {
                    if(reader.NodeType == XmlNodeType.Element && reader.LocalName == "P")
                    {
                        LoadParameterValue(parameterValues, returnValueBuilder, reader);
                    }

                    if(reader.LocalName == "Ps" && reader.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }       
                }

                // The collection takes this object's read-only flag only after every value is
                // loaded, so loading is not blocked by it.
                parameterValues.IsReadOnly = isReadOnly;
                this.parameterValueCollection = parameterValues;
                this.returnValue = returnValueBuilder;
            }
        }

        /// <summary>
        /// Gathers the child values of one P element into untyped slots, then applies them to one
        /// builder when the closing P tag is reached. Each slot left null leaves that builder
        /// property unchanged.
        /// </summary>
        private void LoadParameterValue(ParameterValueCollection pvCollection, 
            ParameterValueBuilder retValue, XmlReader reader)
        {
            //default values
            object parameterValueID = null;
            object parameterName = null;
            object overridable = null;
            object reflected = null;
            object reflectedProperty = null;
            object parameterValue = null;

            while(reader.Read())
            {
                if(reader.NodeType == XmlNodeType.Element)
                {
                    string data = reader.ReadString();
                    // An element with empty text is treated as absent, so an empty PV never
                    // overwrites a value.
                    if(!(data == null || data.Length == 0))
                    {
                        if(reader.LocalName == "pID")
                        {
                            parameterValueID = XmlConvert.ToInt32(data);
                        }
                        else if(reader.LocalName == "CO")
                        {
                            overridable = XmlConvert.ToBoolean(data);
                        }
                        else if(reader.LocalName == "RP")
                        {
                            reflected = XmlConvert.ToBoolean(data);
                        }
                        else if(reader.LocalName == "RPN")
                        {
                            reflectedProperty = data;
                        }
                        else if(reader.LocalName == "PV")
                        {
                            parameterValue = data;
                        }
                        else if(reader.LocalName == "pNm")
                        {
                            parameterName = data;
                        }    
                    }
                }

                //if we are at the end of the meta-data tag set the params if all available and return
                if(reader.LocalName == "P" && reader.NodeType ==  XmlNodeType.EndElement)
                {
                    // The builder is looked up by pNm first and by pID only when the name finds
                    // nothing, matching the order EncodeMethodMetaData writes them.
                    ParameterValueBuilder pv = null;
                    int parameterID = 0;

                    //if the parameter name is there try to find the parameter by name
                    //this is will destory an performance that gained by search for parameters by ID
                    //but is necessary since all the parameter ID in the Static library will be 0
                    if(parameterName is string)
                    {
                        pv = (ParameterValueBuilder)pvCollection.Find((string)parameterName);
                        if(pv!=null && pv.ParameterDefinition!=null)
                        {
                            parameterID = ((IIdentity)pv.ParameterDefinition).ID;
                        }
                    }
                    
                    if(pv == null)
                    {
                        parameterID = (int)parameterValueID;

                        //if the parameter is -1 then this is the return value
                        if(parameterID == -1)
                        {
                            pv = retValue;
                        }
                            //found the parameter
                        else if(parameterID > 0)
                        {
                            pv = (ParameterValueBuilder)pvCollection.Find(parameterID);
                        }
                    }
					
                    // When no builder matches, the entry is dropped and the loop ends on this P's
                    // end tag.
                    if(pv == null)
                    {
                        break;
                    }

                    // Only values present in the XML are applied, so each builder keeps its
                    // inherited settings for every element that was left out.
                    if(reflected !=null)
                    {
                        pv.ReflectedProperty = (bool)reflected;
                    }

                    if(reflectedProperty !=null)
                    {
                        pv.ReflectedPropertyName = (string)reflectedProperty;
                    }

                    if( parameterValue !=null)
                    {
                        pv.ParameterValue = parameterValue;
                    }

                    // Both branches end the loop; CanOverride is set only when CO was present.
                    if(overridable == null)
                    {
                        break;
                    }
                    else
                    {
                        pv.CanOverride = (bool)overridable;       
                    }

                    break;
                }
            }
        }

		/// <summary>
		/// Builds the XML string returned by MetaData. It writes one MetaData element holding cdID,
		/// an optional cdNm, and a Ps element with one P per overridden builder. No XML declaration
		/// is written.
		/// </summary>
		protected string EncodeMethodMetaData()
		{
			// Reading the property can build the collection from the current definition when none
			// exists yet.
			IParameterValueCollection parameterValues = this.ParameterValueCollection;
			MemoryStream memStream = new MemoryStream();
			XmlTextWriter metaDataWriter = new XmlTextWriter(memStream, null);
            
            //write the start element
            metaDataWriter.WriteStartElement("MetaData");
            
            metaDataWriter.WriteElementString("cdID",TimespanElementXmlWriter.XmlConvertToString((Object)this.calculationDefinitionID));
            // The name is written only when the current ID resolves to a definition; otherwise
            // the cdID value is kept on reload.
            ICalculationDefinition currentDefinition = this.CalculationDefinition;
            if(currentDefinition != null)
            {
                metaDataWriter.WriteElementString("cdNm",TimespanElementXmlWriter.XmlConvertToString((Object)((IIdentity)currentDefinition).Name));
            }

			metaDataWriter.WriteStartElement("Ps");
			
			// Only overridden entries are written. Values inherited from the definition are left
			// out, so the XML holds only deltas. Without a resolving definition there may be no
			// return value or parameter collection, and then nothing is written for them.
			if(returnValue != null && returnValue.IsOverridden == true)
			{
				metaDataWriter.WriteStartElement("P");

				// The return value is written with pID -1 and no pNm, which is the case
				// LoadParameterValue resolves to the return value builder.
				metaDataWriter.WriteElementString("pID",TimespanElementXmlWriter.XmlConvertToString((Object)(-1)));
                if(returnValue.localCanOverride !=null)
				{
					metaDataWriter.WriteElementString("CO",TimespanElementXmlWriter.XmlConvertToString(returnValue.localCanOverride));
				}
                
				
				if(returnValue.localReflectedProperty !=null)
				{
					metaDataWriter.WriteElementString("RP",TimespanElementXmlWriter.XmlConvertToString(returnValue.localReflectedProperty));
				}

                
				// A reflected property name is written only when the entry is reflected and has
				// its own non-empty name. No PV is ever written for the return value.
				if(returnValue.ReflectedProperty == true)
				{
					if(returnValue.localReflectedPropertyName!=null && returnValue.localReflectedPropertyName.Length>0)
					{
						metaDataWriter.WriteElementString("RPN",TimespanElementXmlWriter.XmlConvertToString((Object)returnValue.localReflectedPropertyName));
					}
				}
				
				metaDataWriter.WriteEndElement();
			}
            
			// A null collection is replaced by an empty array, so the loop writes no P entries.
			foreach(ParameterValueBuilder parameterValueBuilder in (System.Collections.IEnumerable)parameterValues ?? new ParameterValueBuilder[0])
			{
				if(parameterValueBuilder.IsOverridden == true)
				{
					metaDataWriter.WriteStartElement("P");

					// Both the name and the ID are written; on reload the name is tried first, so
					// entries still match when definition IDs differ.
					metaDataWriter.WriteElementString("pNm",TimespanElementXmlWriter.XmlConvertToString((Object)((IIdentity)parameterValueBuilder.ParameterDefinition).Name));
                    metaDataWriter.WriteElementString("pID",TimespanElementXmlWriter.XmlConvertToString((Object)((IIdentity)parameterValueBuilder.ParameterDefinition).ID));
					

					if(parameterValueBuilder.localCanOverride !=null)
					{
						metaDataWriter.WriteElementString("CO",TimespanElementXmlWriter.XmlConvertToString(parameterValueBuilder.localCanOverride));
					}

					if(parameterValueBuilder.localReflectedProperty !=null)
					{
						metaDataWriter.WriteElementString("RP",TimespanElementXmlWriter.XmlConvertToString(parameterValueBuilder.localReflectedProperty));
					}

					if(parameterValueBuilder.ReflectedProperty == true)
					{
						if(parameterValueBuilder.localReflectedPropertyName!=null && parameterValueBuilder.localReflectedPropertyName.Length>0)
						{
							metaDataWriter.WriteElementString("RPN",TimespanElementXmlWriter.XmlConvertToString((Object)parameterValueBuilder.localReflectedPropertyName));
						}
					}
					else if(parameterValueBuilder.localParameterValue != null)
					{
						metaDataWriter.WriteElementString("PV", TimespanElementXmlWriter.XmlConvertToString(parameterValueBuilder.localParameterValue));
					}
					
					metaDataWriter.WriteEndElement();
				}
			}

			//close Ps
			metaDataWriter.WriteEndElement();
            
			//close MetaData
			metaDataWriter.WriteEndElement();

			//write the bits for the return result
            metaDataWriter.Flush();  
            UTF8Encoding encoding = new UTF8Encoding();    
            // The length is taken before closing because GetBuffer returns the whole internal
            // buffer, which can be longer than the bytes written; only the first length bytes are
            // decoded.
            int length =  (int)memStream.Length;

            metaDataWriter.Close();

            byte[] utf8EncodedData = memStream.GetBuffer();
            int charCount =  encoding.GetCharCount(utf8EncodedData, 0, length);
            char[] decodedChars = new char[charCount];
            encoding.GetDecoder().GetChars( utf8EncodedData, 0, length, decodedChars,0);

            return new string(decodedChars);
		}
		#endregion

		#region Public Properties and Methods
        /// <summary>
        /// Guards only the CalculationDefinitionID and CalculationDefinition setters; builders
        /// reach the read-only flag through the collection's IsReadOnly.
        /// </summary>
        private void CheckCanModifyValues()
        {
            if(isReadOnly)
            {
                throw new InvalidOperationException("Calculation Method MetaData can not be changed. This view of the data is ReadOnly");
            }
        }

        #region IReflectedMethodMetaData Members

        /// <summary>
        /// Get the serialized representation of this object
        /// </summary>
        public string MetaData
        {
            get
            {
                // The stored string is returned unchanged until it has been parsed or cleared;
                // after that, each read encodes the current state again.
                if(metaData == null)
                {
                    return EncodeMethodMetaData();
                }
                else
                {
                    return metaData;
                }
            }
        }

        /// <summary>
        /// The Value Type is the calculation definition
        /// </summary>
        public Type ValueType
        {
            get{return typeof(ICalculationDefinition);}
        }


        /// <summary>
        /// Get/Set the calculation definition ID
        /// </summary>
        public int CalculationDefinitionID
        {
            get
            {
                // When the ID is still 0, a full parse is tried. If metaData is already null, the
                // parse changes nothing and 0 is returned.
                if(calculationDefinitionID == 0)
                {
                    ParseMetaData(true);
                }

                return this.calculationDefinitionID;
            }
            set
            {
                CheckCanModifyValues();

                // Zero is the "not loaded" marker, so it cannot be stored as a real ID.
                if(value == 0)
                {
                    throw new InvalidOperationException("Calculation Definition ID can not be set to 0");
                }

                IQuery query = new TypeQualifiedIdentifier(typeof(ICalculationDefinition), value);                
                ICalculationDefinition calcDef = (ICalculationDefinition)queryProcessor.Find(query);
                
                if(calcDef!=null)
                {
                    //only reinitialize when the ID changes
                    if(calculationDefinitionID != value)
                    {
                        //clear out the meta-data because it references the calculation id
                        metaData = null;

                        //if a value collection base exists reinit all the bases
                        if(parameterValueCollection!=null)
                        {
                            parameterValueCollection.ReInitalizeBuilders(calcDef.ParameterDefinitions);
                        }
                        // The return value builder is rebuilt only when the ID changes. If the
                        // collection is still null, the new builder gets a null collection.
                        this.returnValue = new ParameterValueBuilder(parameterValueCollection, calcDef.ReturnValue);
                    }

                    //set the id
                    calculationDefinitionID = value;
                }
                else
                {
                    // A definition ID that is not found is rejected and leaves every field
                    // unchanged.
                    throw new InvalidOperationException( string.Format("Calculation Definition not found for ID {0}", value));
                }
            }
        }

        /// <summary>
        /// Get/Set the calculation definition
        /// </summary>
        public ICalculationDefinition CalculationDefinition
        {
            get
            {
                // The definition is looked up on every read; reading CalculationDefinitionID here
                // can start the lazy parse.
                IQuery query = new TypeQualifiedIdentifier(typeof(ICalculationDefinition), this.CalculationDefinitionID);                
                return queryProcessor.Find(query) as ICalculationDefinition;
            }
            set
            {
                CheckCanModifyValues();

                // The ID setter already resets the builders when the ID changes. The lines below
                // reset the parameter builders again even when the same definition is assigned,
                // but not the return value builder.
                this.CalculationDefinitionID = ((IIdentity)value).ID;

                if(parameterValueCollection!=null)
                {
                    parameterValueCollection.ReInitalizeBuilders(value.ParameterDefinitions);
                }
            }
        }

        /// <summary>
        /// Get the ParameterValueCollection
        /// </summary>
        public IParameterValueCollection ParameterValueCollection
        {
            get
            {
                // With no raw XML left, the collection is built from the current definition.
                // Otherwise the XML is parsed, which can still leave it null if the XML has no Ps
                // element or no definition resolves.
                if(parameterValueCollection==null)
                {
                    if(metaData == null)
                    {
                        ICalculationDefinition calcDef = this.CalculationDefinition;

                        if(calcDef!=null)
                        {
                            this.parameterValueCollection = new ParameterValueCollection(this, calcDef.ParameterDefinitions, isReadOnly);
                        }
                    }
                    else
                    {
                        ParseMetaData(true);
                    }
                }
                return parameterValueCollection;
            }
        }

        /// <summary>
        /// Get/Set the return value parameter
        /// </summary>
        public IParameterValueBuilder ReturnValue
        {
            get
            {
                // If parsing sets no return value builder, for example because no definition
                // resolves, null is returned and the next read parses again.
                if(returnValue == null)
                {
                    ParseMetaData(true);
                }

                return returnValue;
            }
        }
        #endregion

		#region IReflectedMethodMetaDataBuilder Members
        /// <summary>
        /// Returns true this CalculationMethodMetaData has all parameters set
        /// </summary>
        public bool AllParametersHaveValues
        {
            get
            {
                // Only input and in-out parameters are checked, and the return value builder is
                // not visited. The loop stops at the first parameter that lacks a value.
                bool parametersOK = true;

                foreach(IParameterValueBuilder parameter in this.ParameterValueCollection)
                {
                    if(((IParameterValue)parameter).Mode==ParameterModes.MarshalInput || ((IParameterValue)parameter).Mode == ParameterModes.MarshalInOut)
                    {
                        // A reflected parameter needs a non-empty property name. Its
                        // ParameterValue is not checked.
                        if(parameter.ReflectedProperty == true)
                        {
                            string reflectedProperty = parameter.ReflectedPropertyName;

                            if(reflectedProperty==null || reflectedProperty.Length == 0)
                            {
                                parametersOK = false;
                                break;
                            }
                        }
                        else
                        {
                            Object paramValue = parameter.ParameterValue;
                            if(paramValue == null) 
                            {
                                parametersOK = false;
                                break;
                            }
					
                            // A string value made only of whitespace counts as missing; for
                            // example, "  " fails while "0" passes.
                            if(paramValue is string)
                            {
                                if((paramValue.ToString()).Trim() .Length == 0)
                                {
                                    parametersOK = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                return parametersOK;
            }
        }

		/// <summary> 
		/// Reflected Item to record reflected parameter values against.
		/// </summary>
		public IReflectedItem ReflectedItem
		{
			get
			{
				return reflectedItem;
			}
			set
			{
                // Replacement is allowed only on objects made with a constructor that leaves the
                // item unfixed.
                if(fixedReflectedItem == false)
                {
				    reflectedItem = value;
                }
                else
                {
                    throw new InvalidOperationException("Reflected Item can not be changed on this object.");
                }
			}
		}

		#endregion
		#endregion

		#region ISupportsQuery Members

		/// <summary>
		/// This query will always return null, it does not support queries
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public object Find(IQuery query)
		{
			// Passed as the services object to the collections created here; every query gets
			// null.
			return null;
		}

		#endregion
    }
}
