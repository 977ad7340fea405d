using System;
using System.Collections;
using System.Text;
using System.Xml;

using Belnelia.BELRELIO.DynamicData;

using BelneLia.ProcessData;
using BelneLia.ProcessData.Samples;
using HistoryQuery = BelneLia.ProcessData.HistoryQuery;

using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DataDefinition;
using log4net;

namespace Belnelia.BELRELIO.DynamicDataAdapters.AtProcessDataAdapter
{
	/// <summary>
	/// Class AtProcessDataAdapter.
	/// </summary>
	public class AtProcessDataAdapter : IDynamicDataAdapter, IBrowser
	{
		#region Class member variables

		//log4net logger
		static readonly private ILog ddLogger_Adapter =
		LogManager.GetLogger("DynamicDataLogger.Adapter.ProcessData");
		
		/// <summary>
		/// The name goes into the first placeholder. The template is only well-formed once
		/// dsConfig1 to dsConfig4 are appended in order, because each fragment closes elements that
		/// the one before it opened.
		/// </summary>
		static string dsConfig = "<?xml version=\"1.0\"?>\n" +
			"<datasources>" +
			"<datasource>" +
			"<name>{0}";  //name of the data souce connection ('SampleData')

		static string dsConfig1 = 
			"</name>" +
			"<services>" +
			"<service>" +
			
			// aspen history sql server
			"<catid>{15ea2662-b223-11cf-bd46-00805facf9e3}</catid>" +
			"<clsid>{de511f12-79cc-11d3-b384-0008c7a0de24}</clsid>" +
			"<properties>" +
			"<property>" +
			"<keyword>_AlternateClsid</keyword>" +
			"<value xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"string\">{710b32a1-7277-11d1-932c-00805f0f1c84}</value>" +
			"</property>" +
			"</properties>" +
			"</service>" +
			
			//ioserver
			"<service>" +
			"<catid>{79f29695-5113-11d3-9ba4-00e02905d02b}</catid>" +
			"<clsid>{79f2969a-5113-11d3-9ba4-00e02905d02b}</clsid>" +
			"<properties>" +
			"<property>" +
			"<keyword>Host</keyword>" +
			"<value xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"string\">"; // aspen ioserver host[,port]

		/// <summary>
		/// Holds the IO server host. CreateXmlConfig fills it with the connection name, so the name
		/// must be usable as a host[,port] value.
		/// </summary>
		static string dsConfig2 = "{0}</value>";	// host server

		static string dsConfig3 =
			"</property>" +
			"<property>" +
			"<keyword>Port</keyword>" +
			"<value xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"i4\">10014</value>" +
			"</property>" +
			"</properties>" +
			"</service>" +

			//sql cache
			"<service>" +
			"<catid>{8fa3c7e0-5e2e-11d3-b365-0008c7a0de24}</catid>" +
			"<clsid>{f2d9d594-79cd-11d3-b384-0008c7a0de24}</clsid>" +
			"<properties>" +
			"<property>" +
			"<keyword>Host</keyword>" +
			"<value xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"string\">";	// cache server host[,port]

		/// <summary>
		/// Holds the cache server host, filled with the same connection name as dsConfig2. The tail
		/// closes every element that was opened from dsConfig onward.
		/// </summary>
		static string dsConfig4 = "{0}</value>" +  // server name
			"</property>" +
			"<property>" +
			"<keyword>Group</keyword>" +
			"<value xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"i4\">200</value>" +
			"</property>" +
			"</properties>" +
			"</service>" +
			"</services>" +
			"</datasource>" +
			"</datasources>";

		//aspen data sources object
		static DataSources sources = null;

		#endregion Class member variables

		#region Instance member variables

		//reference to parent object
		private AtProcessDataSources parent;
		//data source connection name i.e. 'IO5'
		private readonly string      connectionName;
		//string to create data source - xml or plain data sorce name
		private readonly string      connectionString;
		//reference to ProcessData IAtDataSource
		private BelneLia.ProcessData.DataSource ds;

		//flag to cancel reading tags
		private bool cancelRead;

		//read history timeout in seconds
		private int timeout;
		
		//flag indicating adapter is initialized
		private bool initialized;

		//map of dyndata tag defs to aspen tags and attributes
		private Hashtable tagAttributeMap = new Hashtable();
		//map of dyndata tag defs to aspen tags with history
		private Hashtable tagHistoryMap = new Hashtable();

		/// <summary>
		/// Use this for locking instance variables
		/// </summary>
		private object thisInstance = new object();

		#endregion Instance member variables

		#region Constructors

		/// <summary>
		/// AtProcessDataAdapter constructor.
		/// </summary>
		/// <param name="parent">Reference to AtProcessDataSources</param>
		/// <param name="connectionString">XML or type data source name</param>
		/// <param name="timeout">Seconds to wait before timeout</param>
		public AtProcessDataAdapter(AtProcessDataSources parent, string connectionString, int timeout)
		{
			this.parent = parent;
			this.connectionString     = connectionString;

			//only create data sources class once for multiple data sources
			//if created with 'new' it is not cleaned up and can cause problems.
			if(sources == null)
			{
				// The DataSources object is static and shared by every adapter, so it is created
				// only by the first instance. Later instances reuse it and skip the
				// AsynchronousEnabled setting. Two adapters constructed at the same moment can
				// both see null, because this check takes no lock.
				sources = new DataSourcesClass();
				// Reads and browses call ReadAttributes(false), ReadHistory(false) and
				// Read(false), and the code expects results to be ready as soon as each call
				// returns.
				sources.AsynchronousEnabled = false;
			}

			this.timeout                  = timeout;

			//check to see if user passed in connection name or xml connection
			if(connectionString.StartsWith("<"))
			{
				//parse for datasource name
				XmlDocument doc = new XmlDocument();
				// A string starting with '<' must be well-formed XML containing
				// datasources/datasource/name. Otherwise LoadXml throws, or node is null and the
				// InnerText line throws, so the adapter is never built.
				doc.LoadXml(connectionString);

				string xpath = "//datasources/datasource/name";
				XmlNode node = doc.SelectSingleNode(xpath);
				connectionName = node.InnerText;
			}
			else
			{
				// A plain string serves as both the connection name and the connection string.
				connectionName = connectionString;
			}
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// [CLSCompliant(false)] - This attribute is used to indicate that a program element is not compliant with the Common Language Specification (CLS). The compiler will display a warning message if a violation of the CLS is detected.
		/// </summary>
		[CLSCompliant(false)]
		public DataSources Sources
		{
			get
			{
				return sources;
			}
		}
		
		/// <summary>
		/// Is data source still active
		/// </summary>
		public bool IsStillActive
		{
			get
			{
				return ds != null && ds.Status == apdDataSourceStatusEnum.apdDataSourceStatusGood;
			}
		}

		/// <summary>
		/// Determines when test connection can start doing test, to BelneLia to 
		/// callback BelneLia has to be initialized first, otherwise get microsoft.com.jscript error.
		/// </summary>   
		public bool IsInitialized
		{
			get
			{
				return initialized;
			}
		}

		public object CommunicationLayerObject
		{
			get
			{
				return ds;
			}
		}

		public IBrowser Browser
		{
			get
			{
				return(this);
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Cancel reading tags if possible
		/// </summary>
		public void CancelRead()
		{
			cancelRead = true;
		}

		/// <summary>
		/// Close datasource and remove all references
		/// </summary>
		public void Close()
		{
			LoggerUtils.Debug(ddLogger_Adapter,"", "Close", null);

			lock(thisInstance)
			{
				if(ds!=null)
				{
					ds.Tags.RemoveAll();
				}

				tagAttributeMap.Clear();
				tagHistoryMap.Clear();
			}

		}

		/// <summary>
		/// Read tag values from data source
		/// </summary>
		/// <param name="at">Time to set in tag definitions</param>
		public void ReadTags(DateTime at)
		{
			ISample[] samples;
			Tag tag = null;
			BelneLia.ProcessData.Attribute attribute = null;
			History hist = null;
			ITagDefinition tagDef = null;
			object obj = null;
			DateTime readTime = DateTime.UtcNow;

			string dataSourceErrorString = "";

			// Reads and registrations lock thisInstance, so one never sees the maps half-rebuilt
			// by the other. CancelRead does not take the lock, so it can set the flag during a
			// read.
			lock(thisInstance)
			{
				if(ds!=null)
				{
					// Cleared at the start of every read, so a CancelRead issued before this point
					// has no effect on this pass.
					cancelRead = false;

					//attribute values
					if(tagAttributeMap.Count > 0)
					{
						bool loggedErrorMessage = false;
						foreach (object[] tagInfo in tagAttributeMap.Values)
						{
							tagDef =  (ITagDefinition)tagInfo[0];

							// Once any tag reports a source-level error, every later tag skips its
							// query setup and takes the same message.
							string errorSummary = dataSourceErrorString;

							//if data source is valid then query for tag attributes
							if(string.IsNullOrEmpty(errorSummary))
							{
								try
								{
									tag = (Tag)tagInfo[1];
									if(tagDef.DataValueQuery is IValueAtQuery)
									{
										// The attribute query belongs to the data source, not to
										// one tag, so each tag's setting overwrites the last.
										// Whatever the final tag in the map set is what
										// ReadAttributes uses for all tags.
										ds.AttributeQuery.UseCurrentTime = false;
										//use value time and Stepped from previously set value time
										ds.AttributeQuery.TimeUTC = ((IValueAtQuery) tagDef.DataValueQuery).ValueTime;
										ds.AttributeQuery.Stepped = ((IValueAtQuery) tagDef.DataValueQuery).Stepped;
									}
									else
									{
										ds.AttributeQuery.UseCurrentTime = true;
									}
								}
								catch(Exception e)
								{
									dataSourceErrorString = GetDataSourceErrorMessage();
									if(string.IsNullOrEmpty(dataSourceErrorString))
									{
										errorSummary = string.Format("Error setting attribute query for tag '{0}'. {1}", tag.Name, e.Message);
									}
									else
									{
										errorSummary = dataSourceErrorString;
									}
								}
							}

							if (!string.IsNullOrEmpty(errorSummary))
							{
								//if not valid update dynamic definitions and write to error log, continue.
								tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
								tagDef.StoreErrorLogEntry(readTime ,"AtProcessDataAdapter",errorSummary);
								tagDef.Status = DataValueStatus.Bad;

								if (!loggedErrorMessage)
								{
									loggedErrorMessage = true;
									LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", errorSummary);
								}
							}
						}

						//read all attribute values from cache
						string readAttribError = "";
						try
						{
							// Fetches every registered attribute in one call. If it fails, all
							// attribute tags are marked Bad below, even those already marked Bad
							// during setup.
							ds.ReadAttributes(false);
							LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", "Read Attributes", null);
						}
						catch(Exception e)
						{
							dataSourceErrorString = GetDataSourceErrorMessage();
							if(string.IsNullOrEmpty(dataSourceErrorString))
							{
								readAttribError = string.Format("Error reading attributes. {0}", e.Message);
							}
							else
							{
								readAttribError = dataSourceErrorString;
							}
						}

						if(!string.IsNullOrEmpty(readAttribError))
						{
							foreach(object[] tagInfo in tagAttributeMap.Values)
							{
								tagDef =  (ITagDefinition)tagInfo[0];
								//update dynamic definitions and write to error log
								tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
								tagDef.StoreErrorLogEntry(readTime ,"AtProcessDataAdapter",readAttribError);
								tagDef.Status = DataValueStatus.Bad;

							}
						}
					}

					//history values
					if(tagHistoryMap.Count > 0 && string.IsNullOrEmpty(dataSourceErrorString))
					{
						bool loggedErrorMessage = false;
						foreach(object[] tagInfo in tagHistoryMap.Values)
						{
							tagDef =  (ITagDefinition)tagInfo[0];

							string errorSummary = "";
							try
							{
								tag = (Tag)tagInfo[1];

								//update history query based on attributes set in dynamic definitions.
								UpdateHistoryQuery(tagDef, tag);

								if(ddLogger_Adapter.IsDebugEnabled)
								{
									StringBuilder sb = new StringBuilder();
									sb.AppendFormat("{0}, QueryType: {1} " +
										"TB: {2} " +
										"TE: {3}",
										tag.Name,
										tag.History.Query.Type.ToString(),
										tag.History.Query.BeginTimeUTC.ToString(),
										tag.History.Query.EndTimeUTC.ToString());

                                    LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", "TagDefinition ID: {0}. {1}", tagDef.ID, sb.ToString());
                                }

								//set last read time
								tagDef.LastScanTime = at;
							}
							catch(Exception e)
							{
								dataSourceErrorString = GetDataSourceErrorMessage();
								if(string.IsNullOrEmpty(dataSourceErrorString))
								{
									errorSummary = string.Format("Error setting attribute query for tag '{0}'. {1}", tag.Name, e.Message);
								}
								else
								{
									errorSummary = dataSourceErrorString;
								}
							}

							if(!string.IsNullOrEmpty(errorSummary))
							{
								//update dynamic definitions and write to error log
								tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
								tagDef.StoreErrorLogEntry(readTime ,"AtProcessDataAdapter",errorSummary);
								tagDef.Status = DataValueStatus.Bad;
								if (!loggedErrorMessage)
								{
									loggedErrorMessage = true;
									LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", errorSummary);
								}
							}
						}
						
						string readHistoryError = "";
						try
						{
							ds.ReadHistory(false);
						}
						catch(Exception e)
						{
							dataSourceErrorString = GetDataSourceErrorMessage();
							if(string.IsNullOrEmpty(dataSourceErrorString))
							{
								readHistoryError = string.Format("Error reading history. {0}", e.Message);
							}
							else
							{
								readHistoryError = dataSourceErrorString;
							}
							
						}

						if(!string.IsNullOrEmpty(readHistoryError))
						{
							foreach(object[] tagInfo in tagHistoryMap.Values)
							{
								tagDef =  (ITagDefinition)tagInfo[0];
								//update dynamic definitions and write to error log
								tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
								tagDef.StoreErrorLogEntry(readTime ,"AtProcessDataAdapter",readHistoryError);
								tagDef.Status = DataValueStatus.Bad;
							}
						}
					}
				}

				//if no reporting reading tag level source errors (ignore tag level errors when updating)
				if(string.IsNullOrEmpty(dataSourceErrorString))
				{
					bool loggedErrorMessage = false;
					foreach(object[] tagInfo in tagAttributeMap.Values)
					{
						tagDef =  (ITagDefinition)tagInfo[0];

						string errorSummary = dataSourceErrorString;
						if(!cancelRead)
						{
							if(ds!=null)
							{
								tag = (Tag)tagInfo[1];
								try
								{
									// Attributes are 1-based. Item(1) is the first attribute
									// registered, either the configured one or "Val", because
									// RegisterTagList adds it before UNITS, LOWP and HIP.
									attribute = tag.Attributes.Item(1);
								}
								catch(Exception e)
								{
									dataSourceErrorString = GetDataSourceErrorMessage();
									if(string.IsNullOrEmpty(dataSourceErrorString))
									{
										errorSummary = string.Format("Error getting attribute for tag '{0}'. {1}", tag.Name, e.Message);
									}
									else
									{
										errorSummary = dataSourceErrorString;
									}
								}

								if(string.IsNullOrEmpty(errorSummary))
								{
									// A conversion failure fills errorSummary and leaves the tag
									// to the Bad handling below, without setting the source error
									// string.
									obj = ConvertToValueType(tagDef, attribute.Value, out errorSummary);
									if(string.IsNullOrEmpty(errorSummary))
									{
										string aspenUnits = null;
										double lowRange = 0.0;
										double highRange = 0.0;

										try
										{
											//Verify at least three attributes.  
											if(tag.Attributes.Count > 3)
											{
												// Units are asked for as a string, matching the
												// string AddAttr for UNITS in RegisterTagList.
												BelneLia.ProcessData.Attribute unitsAttribute = tag.Attributes.Get("UNITS",true);
												BelneLia.ProcessData.Attribute lowAttribute = tag.Attributes.Item("LOWP");
												BelneLia.ProcessData.Attribute highAttribute = tag.Attributes.Item("HIP");

												if(unitsAttribute.Fetched && unitsAttribute.Valid)
												{
													aspenUnits = unitsAttribute.ValueAsString;
												}

												//even if param value is float add as Val (a double) used for trends
												if(lowAttribute.Fetched && lowAttribute.Valid && lowAttribute.Value is float)
												{
													// Limits are read only when the value is boxed as
													// float. Any other type leaves the range at 0.0,
													// which means "unset" to the consumer.
													lowRange = (float)lowAttribute.Value;
												}

												//even if param value is float add as Val (a double) used for trends
												if(highAttribute.Fetched && highAttribute.Valid && highAttribute.Value is float)
										   	{
											   	highRange = (float)highAttribute.Value;
										     	}

											}

											((ITagDefinition)tagInfo[0]).StoreTagSample(attribute.TimeUTC, this.CreateQuality(attribute), obj, aspenUnits, lowRange, highRange);

											// An invalid attribute value is still stored, with Bad
											// quality, but the status is Uncertain rather than
											// Bad.
											if(attribute.Valid)
											{
												tagDef.Status = DataValueStatus.Good;
											}
											else
											{
												tagDef.Status = DataValueStatus.Uncertain;
											}

											tagDef.LastScanTime = readTime;

											LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", "TagDefinition ID: {0}. Tag: '{1}' Value: '{2}' Valid: '{3}'", tagDef.ID, ((Tag)attribute.Parent.Parent).Name, obj, attribute.Valid);

										}
										catch(Exception e)
										{
											dataSourceErrorString = GetDataSourceErrorMessage();
											if(string.IsNullOrEmpty(dataSourceErrorString))
											{
												errorSummary = string.Format("Error setting attribute query for tag '{0}'. {1}", tag.Name, e.Message);
											}
											else
											{
												errorSummary = dataSourceErrorString;
											}
										}
									}
								}
							}
							else
							{
								// This branch is reached only when ds is null, so the message is
								// always the uninitialized one.
								errorSummary = GetDataSourceErrorMessage();
							}

							if(!string.IsNullOrEmpty(errorSummary))
							{
								//update dynamic definitions and write to error log
								tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
								tagDef.StoreErrorLogEntry(readTime ,"AtProcessDataAdapter",errorSummary);
								tagDef.Status = DataValueStatus.Bad;
								if(!loggedErrorMessage)
								{
									loggedErrorMessage = true;
									LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", errorSummary);
								}
							}
						}
						else
						{
							tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
							tagDef.StoreErrorLogEntry(readTime,"AtProcessDataAdapter","Reading values was cancelled.");
							tagDef.Status = DataValueStatus.Canceled;
						}
					}
				}

				// data access some attributes, all will have go. bad
				if (string.IsNullOrEmpty(dataSourceErrorString))
				{
					LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", "Read '{0}' Tag Attributes.", tagAttributeMap.Count);

					bool loggedErrorMessage = false;
					foreach(object[] tagInfo in tagHistoryMap.Values)
					{
						tagDef =  (ITagDefinition)tagInfo[0];

						string errorSummary = dataSourceErrorString;
						if (!cancelRead)
						{
							tag = (Tag)tagInfo[1];
							try
							{
								hist = tag.History;

								if(hist!=null)
								{
									LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", "TagDefinition ID: {0}. Tag: '{1}'. QueryStatus: '{2}'. {3} History Samples", tagDef.ID, tag.Name, hist.QueryStatus.StatusText, hist.Samples.Count);
									int i =0;
									// The array is sized to the sample count and every sample
									// fills one slot, whether valid or not, so there are no null
									// entries. Invalid samples keep their value but are marked
									// Bad.
									samples = new ISample[hist.Samples.Count];
									foreach(BelneLia.ProcessData.Samples.Sample val in hist.Samples)
									{
										if(val.Valid) 
										{
											samples[i++] = new Belnelia.BELRELIO.DynamicData.Sample(val.TimeUTC, QualityType.Good, val.Value);
										}
										else
										{
											samples[i++] = new Belnelia.BELRELIO.DynamicData.Sample(val.TimeUTC, QualityType.Bad, val.Value);
										}
									}
								}
								else
								{
									LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", "TagDefinition ID: {0}. Tag: {1} 'NO' History Samples", tagDef.ID, tag.Name);

									samples = new ISample[0];
								}

								tagDef.StoreTagSamples(samples);

								// If hist is null, this line throws after the empty array has been
								// stored. The catch then overwrites the result with a Bad sample
								// and an error entry.
								if(hist.QueryStatus.Status == apdQueryStatusEnum.apdQueryProcessing)
								{
									tagDef.Status = DataValueStatus.Pending;
								}
								else if(hist.QueryStatus.Status == apdQueryStatusEnum.apdQueryCanceled)
								{
									tagDef.Status = DataValueStatus.Canceled;
								}
								else if(hist.QueryStatus.Status == apdQueryStatusEnum.apdQueryCompleted)
								{
									tagDef.Status = DataValueStatus.Good;
								}
								else
								{
									tagDef.Status = DataValueStatus.Bad;
								}
								// Marks the scan as finished at readTime, replacing the scan time
								// set while the query was being prepared.
								tagDef.LastScanTime = readTime;
							}
							catch(Exception e)
							{
								dataSourceErrorString = GetDataSourceErrorMessage();
								if(string.IsNullOrEmpty(dataSourceErrorString))
								{
									errorSummary = string.Format("Error getting history for tag '{0}'. {1}", tag.Name, e.Message);
								}
								else
								{
									errorSummary = dataSourceErrorString;
								}
							}

							if(!string.IsNullOrEmpty(errorSummary))
							{
								//update dynamic definitions and write to error log
								tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
								tagDef.StoreErrorLogEntry(readTime,"AtProcessDataAdapter",errorSummary);
								tagDef.Status = DataValueStatus.Bad;

								if(!loggedErrorMessage)
								{
									loggedErrorMessage = true;
									LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", errorSummary);
								}
							}
						}
						else
						{
							tagDef.StoreTagSample(DateTime.UtcNow, QualityType.Bad, null);
							tagDef.StoreErrorLogEntry(readTime, "AtProcessDataAdapter", "Reading history values was cancelled.");
							tagDef.Status = DataValueStatus.Canceled;
						}

		
					}
				}
			}
		}

        /// <summary>
        /// Returns an empty string while ds is connected and reports Good. Callers treat empty as
        /// "the fault is in the tag, not the source". Any other status gets a status message,
        /// followed by the source's own ErrorString if it has one.
        /// </summary>
        private string GetDataSourceErrorMessage()
		{
			string errorString = "";

			if(ds == null)
			{
				errorString = "Data source is uninitialized.";
			}
			else if(ds.Status != apdDataSourceStatusEnum.apdDataSourceStatusGood)
			{
				if(ds.Status == apdDataSourceStatusEnum.apdDataSourceStatusNotConnected)
				{
					errorString = string.Format("Data source not connected.");
				}
				else if(ds.Status == apdDataSourceStatusEnum.apdDataSourceStatusNotResponding)
				{
					errorString = string.Format("Data source not responding.");
				}
				else if(ds.Status == apdDataSourceStatusEnum.apdDataSourceStatusNotRegistered)
				{
					errorString = string.Format("Data source class not registered.");
				}
				else if(ds.Status == apdDataSourceStatusEnum.apdDataSourceStatusNotValid)
				{
					errorString = string.Format("Data source has invalid properties.");
				}

				errorString += (!string.IsNullOrEmpty(ds.ErrorString))?" " + ds.ErrorString:"";
			}

			return errorString;
		}

		/// <summary>
		/// Register/add tags into the data source for reading
		/// </summary>
		/// <param name="TagDefinitions">List of tag definitions</param>
		public void RegisterTagList(ITagDefinition[] TagDefinitions)
		{
			string attributeValue = null;  //value of attribute
			string attributeName = null;    //name of attribute string
			object obj            = null;
			DateTime readTime = DateTime.UtcNow;
			string dataSourceErrorString = "";

			LoggerUtils.Info(ddLogger_Adapter, "", "RegisterTagList", "Registering {0} tags", TagDefinitions.Length);
    
			lock(thisInstance)
			{
				// Registering replaces everything: it removes every tag from the source and clears
				// both maps before adding the new list, under the same lock as ReadTags.
				Close();

				//Iterate through the list of tag definitions registering each tag
				foreach(ITagDefinition tagDef in TagDefinitions)
				{
					string errorSummary = "";

					if(ds!=null)
					{
						// Current-value and value-at queries go in the attribute map. Every other
						// query type is treated as history and goes in the history map.
						if(tagDef.DataValueQuery is ICurrentValueQuery || tagDef.DataValueQuery is IValueAtQuery)
						{
							obj = tagDef.AttributeValue("name");
							attributeName = (obj!=null)?obj.ToString():null;

							Tag tag = null;
							if (attributeName != null && attributeName.Length > 0)
							{
								try
								{
									// An unknown tag name is expected to throw ArgumentException.
									// That case gets the "verify name exists" message below.
									tag = ds.Tags.Add(attributeName);

									if(tagDef.DataValueQuery is ICurrentValueQuery)
									{
										//if we want current value...
										tag.Attributes.Query.UseCurrentTime = true;
									}
									else
									{
										//if we have a valueat query...
										tag.Attributes.Query.UseCurrentTime = false;
									}

									if(!ddLogger_Adapter.IsDebugEnabled)
									{
										LoggerUtils.Debug(ddLogger_Adapter, "", "RegisterTagList", "TagDefinition ID: {0}. Registered tag '{1}'. QueryType: {2}.", tagDef.ID, attributeName, tagDef.DataValueQuery.ToString());
									}

									//set tag map if definition exists
									obj = tagDef.AttributeValue("map");
									attributeName = (obj!=null)?obj.ToString():null;
									if(attributeName != null && attributeName.Length > 0)
									{
										tag.SetMap(attributeName);
									}

									//Set up the attribute/value.  The first attribute is default "Val"
									obj = tagDef.AttributeValue("attribute");
									attributeName = (obj!=null)?obj.ToString():null;
									// When no "attribute" is set, the historian's default "Val" is
									// read. The true flag requests string values for string-typed
									// definitions.
									if(string.IsNullOrEmpty(attributeName))
									{
										attributeName = "Val";
									}
									BelneLia.ProcessData.Attribute attrib;
									if(tagDef.ValueType == typeof(string))
									{
										attrib = tag.Attributes.AddAttr(attributeName,true);
									}
									else
									{
										attrib = tag.Attributes.AddAttr(attributeName,false); //Add "Val" or actual attribute property (i.e. CutDensity) as float
									}
                                  

									// Added before the optional attributes. If adding UNITS, LOWP
									// or HIP throws, the tag stays mapped but is also logged as
									// Bad. A duplicate tagDef.ID throws here, so the first
									// definition wins and the second is reported.
									tagAttributeMap.Add(tagDef.ID, new object[] {tagDef, tag});

									// The extras are added only when the tag offers them, and
									// UNITS must come before the ranges. ReadTags reads the value
									// at index 1 and finds the others by name.
									if(HasAttribute("UNITS", tag)) //add UNITS i.e. C, F, mmhg, psi, etc. as string
									{
										tag.Attributes.AddAttr("UNITS", true);
									}

									//if tag engineering has UNITS, LowP and HighP then fetch them as well for use in CHart Professional
									if(HasAttribute("LOWP", tag))
									{
										tag.Attributes.Add("LOWP");
									}

									if(HasAttribute("HIP", tag))
									{
										tag.Attributes.Add("HIP");
									}

									if(ddLogger_Adapter.IsDebugEnabled)
									{
										StringBuilder sb = new StringBuilder();

										foreach(IDataFieldAttributeValue ifa in tagDef.DynamicDefinition.DataFieldAttributeValues(DataFieldType.AttributeField))
										{
											sb.AppendFormat("{0} = '{1}'. ", ifa.Name, tagDef.AttributeValue(ifa.Name));
										}
										LoggerUtils.Debug(ddLogger_Adapter, "", "RegisterTagList", "TagDefinition ID: {0}. {1}. QueryType: {2}", tagDef.ID, sb.ToString(), tagDef.DataValueQuery.ToString());
									}
									// Skips the error handling at the end of the loop for tags
									// that registered successfully.
									continue;
								}
								catch(Exception e)
								{
									//check for source error first
									dataSourceErrorString = GetDataSourceErrorMessage();
									if(string.IsNullOrEmpty(dataSourceErrorString))
									{
										if(e is ArgumentException)
										{
											errorSummary = string.Format("Error adding tag '{0}' to list. Verify name exists in data source.", attributeName);  //probabley invalid tag name
										}
										else
										{
											errorSummary = string.Format("Error adding tag '{0}' to list. {1}", attributeName, e.Message);
										}
									}
									else
									{
										errorSummary = dataSourceErrorString;
									}
								}
							}
							else
							{
								errorSummary = string.Format("No tag name defined (tagDef.ID = {0}).", tagDef.ID);
							}
						}
						else
						{
							obj = tagDef.AttributeValue("name");
							attributeName = (obj!=null)?obj.ToString():null;

							Tag tag = null;
							if(!string.IsNullOrEmpty(attributeName))
							{
								try
								{
									tag = ds.Tags.Add(attributeName);
									// Unlike attribute tags, a history definition with no name is
									// silently skipped, with no error entry.
									tagHistoryMap.Add(tagDef.ID, new object[] {tagDef, tag});

									LoggerUtils.Debug(ddLogger_Adapter, "", "RegisterTagList", "TagDefinition ID: {0}. Registered tag '{1}'. QueryType: {2}.", tagDef.ID, attributeName, tagDef.DataValueQuery.ToString());
								}
								catch(Exception e)
								{
									//check for source error first
									dataSourceErrorString = GetDataSourceErrorMessage();
									if(string.IsNullOrEmpty(dataSourceErrorString))
									{
										errorSummary = string.Format("Invalid tag name '{0}' (tagDef.ID = {1}). {2}", attributeName, tagDef.ID, e.Message);  //probabley invalid tag name
									}
									else
									{
										errorSummary = dataSourceErrorString;
									}
								}
							}
						}
					}
					else
					{
						errorSummary = GetDataSourceErrorMessage();
					}

					if(!string.IsNullOrEmpty(errorSummary))
					{
						//update dynamic definitions and write to error log
						tagDef.StoreTagSample(DateTime.UtcNow,QualityType.Bad,null);
						tagDef.StoreErrorLogEntry(readTime,"AtProcessDataAdapter",errorSummary);
						tagDef.Status = DataValueStatus.Bad;

						LoggerUtils.Debug(ddLogger_Adapter, "", "ReadTags", errorSummary);
					}
				}
			}
		}

		/// <summary>
		/// Determins if data source tag has attribute
		/// </summary>
		/// <param name="attribName"></param>
		/// <param name="atTag"></param>
		/// <returns></returns>
		public bool HasAttribute(string attribName, Tag atTag)
		{
			bool rc = false;

			AvailableAttrs availAttrs = atTag.GetAvailableAttrs();
			if(availAttrs!=null)
			{
				// The available-attribute collection is 1-based, so indexes run from 1 to Count
				// inclusive.
				for (int i=1; i <= availAttrs.Count; i++)
				{
					if(availAttrs.Item(i).Name == attribName)
					{
						rc = true;
						break;
					}
				}
			}
			return rc;
		}

		/// <summary>
		/// Has no effect for ProcessData
		/// </summary>
		/// <param name="TagDefinitions"></param>
		public void RemoveTags(ITagDefinition[] TagDefinitions)
		{
		}

		/// <summary>
		/// Write tag values to data source
		/// </summary>
		/// <param name="tagValues">List of tags to write</param>
		public void WriteTagValues(ITagValue[] tagValues)
		{
			if(ds == null)
			{
				throw LoggerUtils.Throwing(ddLogger_Adapter, log4net.Core.Level.Error, null, "ReadTags", new InvalidOperationException("Data source not connected"));
			}

			string attribName;  //attribute of attribute value
			string attribString;    //attribute name string

			object val;
			bool tagTime;

			Tag tag = null;

			DateTime writeTime = DateTime.UtcNow;

			foreach(ITagValue tagVal in tagValues)
			{
				ITagDefinition tagDef = tagVal.TagDefinition;

				//get tag
				attribName = "name";
				// A missing or empty name skips the value silently, with no error message added to
				// it.
				attribString = tagDef.DynamicDefinition.AttributeValue(attribName);
				if(attribString != null && attribString.Length > 0)
				{
					try
					{
						//overwrite by creating new tag in collection
						tag = ds.Tags.Add(attribString);

						//set the query to current value if 'current value query'
						if(tagDef.DataValueQuery is ICurrentValueQuery)
						{
							tag.Attributes.Query.UseCurrentTime = true;
						}
						else
						{
							tag.Attributes.Query.UseCurrentTime = false;
						}

						//set map
						attribName = "map";
						attribString = tagDef.DynamicDefinition.AttributeValue(attribName);
						if(attribString != null && attribString.Length > 0)
						{
							tag.SetMap(attribString);
						}

						//set attribute
						attribName = "attribute";
						attribString = tagDef.DynamicDefinition.AttributeValue(attribName);
						if(attribString != null && attribString.Length > 0)
						{
							attribName = attribString;
						}
						else
						{
							attribName = "Val";
						}

						// DateTime.MinValue means no time was given. The flag is then passed as
						// true, together with the unset time.
						if(tagVal.ValueTime == DateTime.MinValue)
						{
							tagTime = true;
						}
						else
						{
							tagTime = false;
						}

						// Doubles and ints are converted first, so an unconvertible value throws
						// and is recorded on that tag value. Every other type is written as its
						// string form, and a null value also throws here.
						if(tagDef.DynamicDefinition.ValueType == typeof(double))
						{
							val = Convert.ChangeType(tagVal.Value, typeof(double));
							tag.WriteAttribute(attribName, tagVal.ValueTime, tagTime, val,0,0);
						}
						else if(tagDef.DynamicDefinition.ValueType == typeof(int))
						{
							val = Convert.ChangeType(tagVal.Value, typeof(int));
							tag.WriteAttribute(attribName, tagVal.ValueTime, tagTime, val,0,0);
						}
						else
						{
							// Writing continues with the remaining values after a failure. Errors
							// go only to each tag value, never to the log.
							tag.WriteAttribute(attribName, tagVal.ValueTime, tagTime, tagVal.Value.ToString(),0,0);
						}
					}
					catch(Exception e)
					{
						tagVal.AddErrorMessage(string.Format("{0}", e.Message));
					}
				}
			}
		}

		/// <summary>
		/// Browse data source tags matching name filter optionally returning attributes (not implemented)
		/// </summary>
		/// <param name="filter">"*"</param>
		/// <param name="maxItems">-1 (all)</param>
		/// <returns>Attribute values for browsed tags</returns>
		public IBrowsedItem[] Browse(string filter, int maxItems)
		{
			ArrayList rc = new ArrayList();

			if(ds != null)
			{
				ds.BrowseData.Query.Name = filter;   //Get all tags that match the filter
				// A value of -1 returns all matches. The rows come back 1-based.
				ds.BrowseData.Query.MaxHits = maxItems;  //Get all tags that meet query criteria

				ds.BrowseData.Read(false); //Launch Process Data

				int iTagCount = ds.BrowseData.Count;
				for (int i=1; i <= iTagCount; i++)
				{
					BrowseRow tag = ds.BrowseData.Item(i);
					rc.Add(new BrowsedItem(ds, tag.TagName));
				}
			}
			return (Belnelia.BELRELIO.DataDefinition.IBrowsedItem[]) rc.ToArray(typeof(Belnelia.BELRELIO.DataDefinition.IBrowsedItem));
		}

		/// <summary>
		/// Connect and validate datasource
		/// </summary>
		public void Connect()
		{
			long start = DateTime.UtcNow.Ticks;

			LoggerUtils.Debug(ddLogger_Adapter, "", "AtProcessDataAdapter", "Creating data source for connection name: {0}", connectionName);

			try
			{
				// Looks the source up by name in the shared collection. Until this succeeds, ds
				// stays null and every read and registration marks its tags Bad with "Data source
				// is uninitialized."
				ds = sources.Item(connectionName);

                LoggerUtils.Debug(ddLogger_Adapter, (string)null, "Connect", "this.ds.Status = {0}.", ds.StatusString);
				
				// Set only after the lookup succeeds. A failed Connect leaves IsInitialized false
				// and rethrows the logged exception.
				initialized = true;
			}
			catch (Exception x)
			{
				throw LoggerUtils.Throwing(ddLogger_Adapter, log4net.Core.Level.Error, null, "Connect", x);
			}

			LoggerUtils.Debug(ddLogger_Adapter, "", "AtProcessDataAdapter", "Connection took {0} ms.", (new System.TimeSpan(DateTime.UtcNow.Ticks-start)).TotalMilliseconds);
		}

		/// <summary>
		/// Convert value to type (i.e. from system types to Dynamic Data cache types)
		/// </summary>
		/// <param name="tagDef">Target type</param>
		/// <param name="value">Value to convert</param>
		/// <param name="errorString">Set if exception or issue with conversion</param>
		/// <returns>Converted value or orginial value if could not convert.</returns>
		public object ConvertToValueType(ITagDefinition tagDef, object value, out string errorString)
		{
			// A null error string means success. Null values, an unset ValueType, a value that
			// already has the target type, or a target other than string, int or double all return
			// the value unchanged.
			errorString = null;
			object convertedValue = value;

			if(value != null)
			{
				Type valueType = tagDef.ValueType;
				if(valueType != null && value.GetType() != valueType)
				{
					Exception conversionException = null;
					try
					{
						if(valueType == typeof(string))
						{
							convertedValue = Convert.ToString(value);
						}
						else if(valueType == typeof(int))
						{
							convertedValue = Convert.ToInt32(value);
						}
						else if(valueType == typeof(double))
						{
							convertedValue = Convert.ToDouble(value);
						}
					}
					catch(Exception e)
					{
						conversionException = e;
					}

					if(conversionException != null)
					{
						string tag = "No Tag Defined";
						string attrib = null;
						string map = null;

						IDataFieldAttributeValue ifa = tagDef.Attribute("name");
						if(ifa != null)
						{
							tag = ifa.Value;
						}
						ifa = tagDef.Attribute("attribute");
						if(ifa != null)
						{
							attrib = ifa.Value;
						}
						ifa = tagDef.Attribute("map");
						if(ifa != null)
						{
							map = ifa.Value;
						}

						// Builds a label such as "T1.Val (Map: 'M')" for the message. "Val" is
						// used when no attribute is configured.
						if(!string.IsNullOrEmpty(attrib))
						{
							tag += string.Format(".{0}", attrib);
						}
						else
						{
							tag += ".Val";
						}

						if(!string.IsNullOrEmpty(map))
						{
							tag += string.Format(" (Map: '{0}')", map);
						}

						errorString = string.Format("Error converting value '{0}' for tag '{1}' to value type '{2}'. Error: {3}", value, tag, valueType, conversionException.Message);
					}
				}
			}
			return convertedValue;
		}

		#endregion Methods

		#region AtProcessDataAdapter Class helper methods

		private QualityType CreateQuality(BelneLia.ProcessData.Attribute attribute)
		{
			// A null attribute is reported as Good quality. Only a present, invalid attribute is
			// Bad.
			if(attribute != null && !attribute.Valid)
			{
				return QualityType.Bad;
			}
			else
			{
				return QualityType.Good;
			}
		}

		/// <summary>
		/// Builds the data-source XML from the fragments: dsConfig takes the connection name,
		/// dsConfig2 and dsConfig4 take it again as the host of the second and third service. A
		/// connection string that starts with '&lt;' is returned unchanged, so it must already be a
		/// full datasources document.
		/// </summary>
		private string CreateXmlConfig()
		{
			if(connectionString.StartsWith("<"))
			{
				return connectionString;
			}
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat(dsConfig, connectionName);
			sb.Append(dsConfig1);
			sb.AppendFormat(dsConfig2, connectionName);
			sb.Append(dsConfig3);
			sb.AppendFormat(dsConfig4, connectionName);
			return sb.ToString();
		}

		/// <summary>
		/// Update history query based on dynamic data tag settings (prepping for read)
		/// </summary>
		/// <param name="tagDef"></param>
		/// <param name="atTag"></param>
		private void UpdateHistoryQuery(ITagDefinition tagDef, Tag atTag)
		{
			//check if process data query defined
			if(tagDef.DataValueQuery is IProcessDataHistoryQuery)
			{
				IProcessDataHistoryQuery pdq = (IProcessDataHistoryQuery) tagDef.DataValueQuery;

				History history = atTag.History;
				HistoryQuery histQuery = history.Query;

				histQuery.Field = pdq.FieldName;
				histQuery.BeginTimeUTC = pdq.BeginTime;
				histQuery.EndTimeUTC = pdq.EndTime;
				// The casts assume the definition's enum values match the historian's enum values
				// one for one.
				histQuery.Type = (apdHistoryTypeEnum)pdq.HistoryType;
				histQuery.MaxPoints = pdq.MaxPoints;
				histQuery.Period = pdq.Period;
				histQuery.PeriodUnits = (apdHistoryUnitsEnum)pdq.PeriodUnits;
				histQuery.Start = (apdHistoryStartEnum)pdq.Start;
				histQuery.Method = (apdHistoryMethodEnum)pdq.Method;
				histQuery.Step = pdq.Step;
				histQuery.Anchor = (apdHistoryAnchorEnum)pdq.Anchor;
				histQuery.Stepped = pdq.Stepped;
				histQuery.Extrapolate = pdq.Extraplolate;
				histQuery.Outsiders = pdq.Outsiders;
				histQuery.AdjustForDaylightSavings = pdq.DsAdjust;

				if(ddLogger_Adapter.IsDebugEnabled)
				{
					StringBuilder sb = new StringBuilder();
				
					sb.AppendFormat("BeginTime: {0}, EndTime: {1}, Type: {2}, MaxPoints: {3}, Period: {4}",
						pdq.BeginTime,
						pdq.EndTime,
						pdq.HistoryType,
						pdq.MaxPoints,
						pdq.Period);

					sb.AppendFormat(", PeriodUnits: {0}, Start: {1}, Method: {2}, Step: {3}, Anchor: {4}",
						pdq.PeriodUnits,
						pdq.Start,
						pdq.Method,
						pdq.Step,
						pdq.Anchor);

					sb.AppendFormat(", Stepped: {0}, Extrapolate: {1}, Outsiders: {2}, DsAdjust: {3}",
						pdq.Stepped,
						pdq.Extraplolate,
						pdq.Outsiders,
						pdq.DsAdjust);

                    LoggerUtils.Debug(ddLogger_Adapter, "", "UpdateHistoryQuery", "History Query for TagDefinition ID: {0}. Tag: {1}. Query: {2}", tagDef.ID, atTag.Name, sb.ToString());
				}
			}
			else if(tagDef.DataValueQuery is IHistoryQuery)
			{
				IHistoryQuery hq = (IHistoryQuery) tagDef.DataValueQuery;

				History history = atTag.History;
				HistoryQuery histQuery = history.Query;
				// A plain history query always reads actual values from the fixed field
				// MAP_HistoryValue. Period, step and method stay as last set on this tag's query.
				histQuery.Field = "MAP_HistoryValue";
				histQuery.BeginTimeUTC = hq.BeginTime;
				histQuery.EndTimeUTC = hq.EndTime;
				histQuery.Type = apdHistoryTypeEnum.apdHistoryTypeActuals;
				histQuery.MaxPoints = hq.MaxPoints;
				histQuery.Outsiders = hq.Outsiders;

				if(ddLogger_Adapter.IsDebugEnabled)
				{
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("BeginTime: {0}, EndTime: {1}, Type: 'Actuals', Outsiders: {2}, MaxPoints: {3}",
						hq.BeginTime,
						hq.EndTime,
						hq.Outsiders,
						hq.MaxPoints);

                    LoggerUtils.Debug(ddLogger_Adapter, "", "UpdateHistoryQuery", "History Query for TagDefinition ID: {0}. Tag: {1}. Query: {2}", tagDef.ID, atTag.Name, sb.ToString());
                }
			}
		}

		#endregion AtProcessDataAdapter Class helper methods
	}
}
