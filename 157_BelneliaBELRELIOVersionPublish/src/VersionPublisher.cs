/*
 * Loads the messaging configuration of a named workspace and publishes the XML files of a stored
 * workspace version to each configured publisher that accepts the matching subject.
 * Initialize(string) looks up the workspace specification, loads its messaging configuration file,
 * and creates and initializes the publisher components. The specification, the instance name and
 * the publisher list are then shared state that Publish reads under the same lock. Publish takes a
 * version as "major.minor" text or as two numbers and locates the folder Version_major_minor under
 * the published-version root. For each publishable component, and for the Version entry, it reads
 * the file, wraps Alias and Version bodies in a version-information header, builds a BPD message
 * and sends it. Initialize must succeed before Publish, and Uninitialize releases the publishers;
 * three state and option enumerations follow the class.
 */
#region NameSpaces

using System;
using System.Xml;
using System.IO;
using System.Runtime.Remoting.Lifetime;
using System.Collections;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.VersionPublish;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Messaging;
using Belnelia.Enterprise.Workspace;
using Microsoft.Win32;

#endregion

namespace Belnelia.BELRELIO.VersionPublish
{
	/// <summary>
	/// Publishes the files of a workspace version to the configured messaging publishers.
	/// </summary>
	public class VersionPublisher : MarshalByRefObject, IVersionPublisher  
	{
		#region Static Fields

		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(VersionPublisher));
		/// <summary>
		/// Namespace of the BELRELIOVersionInformation element and its children in both the alias
		/// and the version message bodies.
		/// </summary>
		private static readonly string BELRELIOCommonNS = "http://www.belnelia.com/namespace/belrelio/Common";

		#endregion

		#region Fields

		/// <summary>
		/// Publisher components built by Initialize, each implementing both IPubSub and IPublisher;
		/// it stays null when no messaging configuration was loaded, and Publish then only logs
		/// that there is nothing to publish to.
		/// </summary>
		private ArrayList  publishers = null;
		private bool       isInitialized = false;
		private string     workspaceName = "";
		/// <summary>
		/// Instance name taken from the messaging configuration; Publish treats an empty value as
		/// publishing not enabled for the workspace, and otherwise hands it to BpdUtilities.
		/// </summary>
		private string     instanceName = "";
		/// <summary>
		/// Workspace specification looked up by Initialize; Publish throws while it is null, so
		/// Initialize must succeed first.
		/// </summary>
		private IWorkspaceSpecification wsSpec = null;

		#endregion

		
		#region Constructors

		public VersionPublisher()
		{}

		#endregion

		
		#region Methods

		/// <summary>
		/// Gives the remoted object an unlimited lifetime.
		/// </summary>
		/// <returns>Lifetime</returns>
		public override Object InitializeLifetimeService()
		{
			ILease lease = (ILease)base.InitializeLifetimeService();
			if (lease.CurrentState == LeaseState.Initial)
			{
				// A zero initial lease time gives the remoted object an infinite lease; lease
				// properties can only be changed while the lease is still in its Initial state,
				// hence the check.
				lease.InitialLeaseTime = TimeSpan.Zero;
			}
			return lease;
		} // InitializeLifetimeService()

		public void Initialize(string workspaceName)
		{
			const string functionName = "Initialize(string)";
			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			try
			{
				// The lock on the instance is shared with Uninitialize and Publish, so the
				// workspace name, specification and publisher list cannot change in the middle of
				// a publish run.
				lock (this)
				{
					this.workspaceName = workspaceName;
					Initialize();
				}
			}
			catch (System.Exception e)
			{
				// Any failure, including the missing-specification exception from the private
				// Initialize, is rethrown as an ApplicationException whose text carries the
				// original message and its inner message.
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException("Error initializing VersionPublisher. " +
					"Details: " + e.Message + "." + ((e.InnerException != null) ? " " + e.InnerException.Message : "")));
			}
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);
		}// Initialize(string)

		
		private void Initialize()
		{
			const string functionName = "Initialize()";

			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			// Called only from Initialize(string), which already holds the lock; a null result
			// ends in the exception at the bottom of this method.
			wsSpec = WorkspaceConfigurationUtility.GetWorkspaceSpecification(workspaceName);

			if (wsSpec != null)
			{
				MessagingConfiguration msgConfig = null;

				string fileName = wsSpec.MessagingConfigurationPath.Trim();
				if (fileName != null && fileName.Length > 0)
				{
					msgConfig = new MessagingConfiguration();
					string errorMsg = msgConfig.LoadFromFile(fileName); 
					// LoadFromFile reports problems through its returned text: an empty string
					// means the file loaded, anything else is logged as a warning and the
					// configuration is dropped.
					if (errorMsg.Length == 0)
					{
						diagnosticLog.Debug("Messaging config file successfully loaded. (" + diagnosticLog.Logger.Name + "." + functionName + ").");
					}
					else
					{
						msgConfig = null;
						diagnosticLog.Warn(errorMsg + " (" + diagnosticLog.Logger.Name + "." + functionName + ").");
					}
				}
				else
				{
					diagnosticLog.Warn("The messaging configuration path is empty.  Check the messagingConfigurationPath attribute in the workspace \"" + workspaceName + "\" (" + diagnosticLog.Logger.Name + "." + functionName + ").");
				}

				// With no usable configuration, instanceName and publishers keep their current
				// values, yet the object is still marked initialized below.
				if (msgConfig != null)
				{
					instanceName = msgConfig.instanceName;
					if (msgConfig.publishers != null)
					{
						publishers = new ArrayList();
						foreach (PublisherDefinition def in msgConfig.publishers)
						{
							// Each definition names an assembly and class; a component is kept
							// only if it was created and implements both IPubSub and IPublisher,
							// otherwise a warning is logged and the next definition is tried.
							Object component = def.CreateComponent();
							if (component != null)
							{
								if (component is IPubSub)
								{
									if (component is IPublisher)
									{
										// Call the Initialize method on the IPubSub interface.
										((IPubSub) component).Initialize(def);
										// Each component is initialized with its own definition
										// before it is added, so the list holds only components
										// that have been through Initialize.
										publishers.Add((IPublisher) component);
									}
									else
									{
										component = null;
										diagnosticLog.Warn("Publisher component \"" + def.assemblyName + "." + def.classTypeName + 
											" does not support the IPublish interface as required (" + diagnosticLog.Logger.Name + "." + functionName + ").");
									}
								}
								else
								{
									component = null;
									diagnosticLog.Warn("Publisher component \"" + def.assemblyName + "." + def.classTypeName + 
										" does not support the IPubSub interface as required (" + diagnosticLog.Logger.Name + "." + functionName + ").");
								}
							}
							else
							{
								diagnosticLog.Warn("Failed to create component \"" + def.assemblyName + "." + def.classTypeName + 
									" (" + diagnosticLog.Logger.Name + "." + functionName + ").");
							}
						}
					}
					else
					{
						diagnosticLog.Debug("No publishers defined in the messaging configuration file (" + diagnosticLog.Logger.Name + "." + functionName + ").");
					}
				}
				// Set even when the configuration file was missing or defined no publishers, so
				// this flag only shows that the workspace specification was found.
				isInitialized = true;
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException("Could not obtain the workspace specification from the workspace definition object."));
			}
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);
		}// Initialize()

		
		public void Uninitialize()
		{
			const string functionName = "Uninitialize";
			
			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			lock (this)
			{
				// Calls Uninitialize on each publisher through its IPubSub interface; the list,
				// the specification and the instance name are left in place.
				if (publishers != null && publishers.Count > 0)
				{
					foreach (Object publisher in publishers)
					{
						((IPubSub)publisher).Uninitialize();
					}
				}
				isInitialized = false;
			}
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);
		}// Uninitialize()

		
		public void Publish(String versionToPublish)
		{
			const string functionName = "Publish (overload 1)";
			
			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			int majorVersion = 0;
			int minorVersion = 0;
			// The text is split at the first dot: "3.12" gives dotIndex 1, major 3 and minor 12. A
			// string with no dot ("3") or a leading dot (".5") fails the dotIndex > 0 test and is
			// rejected as invalid.
			int dotIndex = versionToPublish.IndexOf(".");

			if (dotIndex > 0)
			{
				// Convert.ToInt32 throws a FormatException for non-numeric parts, such as the
				// "1.2" left over from "3.1.2"; that exception passes through without the wrapping
				// used below.
				majorVersion = Convert.ToInt32(versionToPublish.Substring(0, dotIndex));
				minorVersion = Convert.ToInt32(versionToPublish.Substring(dotIndex+1));
				// Negative parts, as in "-1.2", parse fine and are rejected here instead.
				if (majorVersion >= 0)
				{
					if (minorVersion >= 0)
					{
						Publish(majorVersion, minorVersion);
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException("The minor version number specified cannot be less than zero."));
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException("The major version number specified cannot be less than zero."));
				}
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException("The specified version number \"" + versionToPublish + "\" is invalid."));
			}
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);
		}// Publish(string)

	
		public void Publish(int majorVersion, int minorVersion)
		{
			const string functionName = "Publish (overload 2)";
			
			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			lock (this)
			{
				// The checks run in order: a missing specification is an error, while an empty
				// instance name or an empty publisher list only logs and returns without
				// publishing.
				if (wsSpec != null)
				{
					if (instanceName != null && instanceName.Length > 0)
					{
						if (publishers != null && publishers.Count > 0)
						{
							string versionFolder = "";

							// For version 3.12 this is the full path of
							// PublishedVersionRootPath\Version_3_12; each component's file name is
							// resolved relative to it.
							versionFolder = System.IO.Path.GetFullPath(System.IO.Path.Combine(wsSpec.PublishedVersionRootPath, String.Format("Version_{0}_{1}", majorVersion, minorVersion)));

							BpdUtilities bpdUtil = new BpdUtilities(instanceName);

							// Step through the component list for the workspace
							foreach (DictionaryEntry entry in wsSpec.ComponentList)
							{
								string fileName = "";
								string componentNamespace = "";
								string componentName_tag = "";
								bool thisComponentIsSupported = false;
								ComponentSpecification thisComponent = (ComponentSpecification) entry.Value;

								// Initialize for each delimited component name in the workspace.
								if (thisComponent.Publishable)
								{
									fileName = thisComponent.PublishFileName;
									componentNamespace = thisComponent.NamespaceURI;
									if (thisComponent.NameTag == "Alias2")
									{
										componentName_tag = "Alias";
									}
									else
									{
										componentName_tag = thisComponent.NameTag;
									}
								}
								else if (String.Compare(entry.Key.ToString(), "Version", true) == 0)
								{
									fileName = "Version\\BELRELIOVersion.xml";
									componentNamespace = "http://www.belnelia.com/namespace/belrelio/version";
									componentName_tag = "Version";
								}
								else
								{
									// Do not publish this component. Only those components that are "publishable" are published to collection. Version always gets published.
								}

								if (componentName_tag.Length > 0)
								{
									// The tag selects the subject, e.g. the tag "Alias" gives
									// "OdmAliasCacheUpdatePub".
									string subjectAlias = String.Format("Odm{0}CacheUpdatePub", componentName_tag);

									// Check the publishers to see if at least on supports this subject alias.
								  	try
									{
										// This first pass only checks whether any publisher
										// supports the subject, so no file is read when none does.
										foreach (IPublisher publisher in publishers)
										{
											if (publisher.SupportsSubjectAlias(subjectAlias))
											{
												thisComponentIsSupported = true;
												break;
											}
										}

										// Publish only if at least one of the publishers supports the subject alias.
										if (thisComponentIsSupported)
										{
											diagnosticLog.Debug("Found at least one publisher (" + diagnosticLog.Logger.Name + "." + functionName + ").");

											// Get the file path
											string fullPathName = System.IO.Path.GetFullPath(System.IO.Path.Combine(versionFolder, fileName));
											// A missing file throws, but the catch below logs it
											// and the loop moves on to the next component.
											if (System.IO.File.Exists(fullPathName))
											{
												// Read the XML into a string
												using (StreamReader sr = new StreamReader(fullPathName))
												{
													diagnosticLog.Debug("Creating BPD message to be published (" + diagnosticLog.Logger.Name + "." + functionName + ").");

													string body = sr.ReadToEnd();

													// Look for a specific componentName_tag and see if there is anything additional to publish.
													if (String.Compare(componentName_tag, "alias", true) == 0)
													{
														// The folder passed on is the directory of the
														// component file, found by cutting at the last
														// backslash. Alias sub-files and BELRELIOAlias.xml are
														// looked up next to it. A path with no backslash
														// would make LastIndexOf return -1 and Substring
														// throw.
														body = BuildAliasMessageBody(body, fullPathName.Substring(0, fullPathName.LastIndexOf("\\")), majorVersion, minorVersion);
													}
													else if (String.Compare(componentName_tag, "version", true) == 0)
													{
														body = BuildVersionMessageBody(body, fullPathName.Substring(0, fullPathName.LastIndexOf("\\")), majorVersion, minorVersion);
													}

													// Build the BPD message
													string msg = bpdUtil.BuildBpdMessage(componentNamespace, componentName_tag + "Configuration", body);

													// Publish the message
													foreach (IPublisher publisher in publishers)
													{
														if (publisher.SupportsSubjectAlias(subjectAlias))
														{
															diagnosticLog.Debug("Publishing subject alias \"" + subjectAlias + "\" to publisher \"" + publisher.GetType().Name + "\" (" + diagnosticLog.Logger.Name + "." + functionName + ").");
															publisher.Publish(subjectAlias, msg);
														}
													}
												}
											}
											else
											{
												throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException(string.Format("Could not find file \"{0}\" to publish.", fullPathName)));	
											}
										}
										else
										{
											diagnosticLog.Debug("None of the publishers support the subject alias named \"" + subjectAlias + "\" (" + diagnosticLog.Logger.Name + "." + functionName + ").");
										}
									}
									catch (System.Exception ex)
									{
										// Errors are logged per component and not rethrown, so
										// Publish returns normally even when some or all
										// components failed; the subject alias fills the second
										// placeholder.
										LogHelper.Error(diagnosticLog, null, functionName, "Failed to publish cache update for component \"{0}\" on port {1}. {2}", new object[] {componentName_tag, subjectAlias, (ex.Message + ((ex.InnerException != null) ? " " + ex.InnerException.Message : ""))});
									}
								}
							}
						}
						else
						{
							diagnosticLog.Debug("No publishers were found to publish to (" + diagnosticLog.Logger.Name + "." + functionName + ").");
						}
					}
					else
					{
						diagnosticLog.Warn("A publishing attempt was requested, however, publishing has not been enabled for workspace \"" + workspaceName + "\". (" + diagnosticLog.Logger.Name + "." + functionName + ").");
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, functionName, new ApplicationException("The reference to the workspace specification was unexpectedly null."));
				}
			}
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);
		}// Publish(int, int)

	
		#region Private methods
		/// <summary>
		/// This method wraps the alias control XML with a version-information header. For each
		/// COMPONENT_TYPE entry it embeds the root element of the file named by that entry's UNC,
		/// taken relative to folderPath. If BELRELIOAlias.xml exists in that folder, its root element is
		/// added as well.
		/// </summary>
		private string BuildAliasMessageBody(string aliasControlXml, string folderPath, int majorVersion, int minorVersion)
		{
			const string functionName = "BuildAliasMessageBody";

			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			XmlTextWriter xtw = null;
			XmlTextReader xtr = null;
			MemoryStream ms = null;
			string xmlString = "";

			string componentName = "";
			string uncName = "";


					 
			//*** Header info ***
			// AliasConfigurationMessage
			//    AliasConfigurationBody
			//        AliasConfigurationProperties
			//            BELRELIOVersionInformation
			//                BELRELIONamespace   (always "OK")
			//                Validation     (always "Good")
			//                PublishedDateTime
			//                PublishedBy          
			//                Major
			//                Minor
			//        AliasConfigurationDetails 
			//          ( data item(s) )


			xtr = new XmlTextReader(new StringReader(aliasControlXml));
			// With no resolver, DTDs or external entities named in the control XML are not
			// fetched.
			xtr.XmlResolver = null;

			// The 1000-byte capacity is only a starting size; the stream grows as the body is
			// written.
			ms = new MemoryStream(1000);
			xtw = BpdUtilities.GetXmlTextWriter(ms);
			xtw.Indentation = 4;

			xtw.WriteStartElement ("AliasConfigurationBody");
			xtw.WriteStartElement ("AliasConfigurationProperties");
			xtw.WriteStartElement ("BELRELIOVersionInformation", BELRELIOCommonNS);
			xtw.WriteElementString("BELRELIONamespace", BELRELIOCommonNS, "OK");
			xtw.WriteElementString("Validation", BELRELIOCommonNS, "Good");
			// The timestamp is taken in UTC at the moment the body is built, so each publish call
			// stamps its own time.
			xtw.WriteElementString("PublishedDateTime", BELRELIOCommonNS, Belnelia.Enterprise.Repository.TimespanElementXmlWriter.GetXmlDateTimeString(DateTime.UtcNow));
			// PublishedBy and the two status values are fixed texts; only the timestamp and the
			// version numbers vary between messages.
			xtw.WriteElementString("PublishedBy", BELRELIOCommonNS, "1");
			xtw.WriteElementString("Major", BELRELIOCommonNS, XmlConvert.ToString(majorVersion));
			xtw.WriteElementString("Minor", BELRELIOCommonNS, XmlConvert.ToString(minorVersion));
			xtw.WriteEndElement();
			xtw.WriteEndElement();

			// Left open through the loop so that each BELRELIO_ALIASING_DATA element and the
			// optional BelrelioAlias element are written inside it.
			xtw.WriteStartElement ("AliasConfigurationDetails");

			diagnosticLog.Debug("  Starting to process the alias control file.");
			try
			{
     	while (xtr.Read ()) 
				{
					// Get the files from the component
					if (xtr.NodeType == XmlNodeType.Element)
					{
                        // The element names are matched without regard to case. The NAME and UNC
                        // values are kept until the matching COMPONENT_TYPE end tag, which writes
                        // one BELRELIO_ALIASING_DATA element from them.
                        switch (xtr.LocalName.ToLower())
						{
							case "name":
								// ReadString leaves the reader on the NAME end tag, which the
								// COMPONENT_TYPE test below ignores. The values are not reset
								// between components, so an entry without its own UNC keeps the
								// previous one.
								componentName = xtr.ReadString ();
								diagnosticLog.Debug("    Found component " + componentName + ".");
								break;
							case "unc":
								uncName = xtr.ReadString ();
								break;
						}
					}
	  
					if (xtr.NodeType == XmlNodeType.EndElement &&
						String.Compare(xtr.LocalName, "COMPONENT_TYPE", true) == 0)
					{
						// Write out component
						diagnosticLog.Debug("    Writing component " + componentName + ".");
						xtw.WriteStartElement ("BELRELIO_ALIASING_DATA");
						xtw.WriteElementString("NAME", "", componentName);
						xtw.WriteElementString("UNC", "", uncName);

						// The UNC is resolved relative to the folder of the control file: for a
						// UNC of "sub\a.xml" the file is folderPath\sub\a.xml. If that file is
						// missing, the element holds only NAME and UNC.
						string fullFileName = System.IO.Path.GetFullPath(System.IO.Path.Combine(folderPath, uncName));

						// Write the XML element into the element for this component
						if (System.IO.File.Exists(fullFileName))
						{
                            diagnosticLog.Debug("Adding alias subfile for component \"" + componentName + "\" to BPD message body (" + diagnosticLog.Logger.Name + "." + functionName + ").");

							XmlTextReader xtr2 = new XmlTextReader(fullFileName);
							xtr2.XmlResolver = null;
							xtr2.WhitespaceHandling = WhitespaceHandling.None;

							try
							{
								while (xtr2.Read())
								{
									if (xtr2.NodeType == XmlNodeType.Element)
									{
										// WriteNode copies the first element, which is the
										// sub-file's root, together with all of its content; the
										// break then leaves the rest of the file unread.
										xtw.WriteNode(xtr2, false);
										break;
									}
								}
							}
							finally
							{
								xtr2.Close();
							}
						}
						else
						{
							diagnosticLog.Warn("File not found when attempting to open specific alias data file for component \"" + componentName + "\" (" + diagnosticLog.Logger.Name + "." + functionName + ").");
						}
						xtw.WriteEndElement(); // BELRELIO_ALIASING_DATA
					}
					else if (xtr.NodeType == XmlNodeType.EndElement &&
						String.Compare(xtr.LocalName, "BELRELIO_ALIASING_CONTROL", true) == 0)
					{
						// Reading stops at the closing BELRELIO_ALIASING_CONTROL tag, so anything after
						// it in the control file is ignored.
						break;
					}
				}
			}
			finally
			{

				xtr.Close();
			}

			// Because componentName is never cleared, it is empty only when no NAME element
			// appeared anywhere in the control file.
			if (componentName.Length == 0)
			{
				diagnosticLog.Debug("    No component name was found in alias control file.");

			}


			// This file is looked for in the same folder whether or not any components were found.
			string fullFileName2 = System.IO.Path.GetFullPath(System.IO.Path.Combine(folderPath, "BELRELIOAlias.xml"));
			// Check to see if BELRELIOAlias.xml file exists. If it does add it to the message body.
			if (System.IO.File.Exists(fullFileName2))
			{
				diagnosticLog.Debug("Adding new BelrelioAlias xml file to BPD message body (" + diagnosticLog.Logger.Name + "." + functionName + ").");
				xtw.WriteStartElement("BelrelioAlias");

				XmlTextReader xtr2 = new XmlTextReader(fullFileName2);
				xtr2.XmlResolver = null;
				xtr2.WhitespaceHandling = WhitespaceHandling.None;

				try
				{
					while (xtr2.Read())
					{
						if (xtr2.NodeType == XmlNodeType.Element)
						{
							xtw.WriteNode(xtr2, false);
							break;
						}
					}
				}
				finally
				{
					xtr2.Close();
				}

				xtw.WriteEndElement();
			}

			// These close AliasConfigurationDetails and then AliasConfigurationBody.
			xtw.WriteEndElement();
			xtw.WriteEndElement();
			xtw.Flush();

			xmlString = BpdUtilities.GetXmlString(ms);
			
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);

			return xmlString;
		}// BuildAliasMessageBody(xml)

		/// <summary>
		/// Builds the body for the Version component: a VersionConfigurationBody holding the same
		/// version-information header as the alias body, followed by a copy of the version file's
		/// root element.
		/// </summary>
		private string BuildVersionMessageBody(string xml, string folderPath, int majorVersion, int minorVersion)
		{
			const string functionName = "BuildVersionMessageBody";
			
			int traceId = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, functionName);

			XmlTextWriter xtw = null;
			XmlTextReader xtr = null;
			MemoryStream ms = null;
			string xmlString = "";

			xtr = new XmlTextReader(new StringReader(xml));
			xtr.XmlResolver = null;

			ms = new MemoryStream(1000);
			xtw = BpdUtilities.GetXmlTextWriter(ms);
			xtw.Indentation = 4;

			xtw.WriteStartElement ("VersionConfigurationBody");
			xtw.WriteStartElement ("VersionConfigurationProperties");
			xtw.WriteStartElement ("BELRELIOVersionInformation", BELRELIOCommonNS);
			xtw.WriteElementString("BELRELIONamespace", BELRELIOCommonNS, "OK");
			xtw.WriteElementString("Validation", BELRELIOCommonNS, "Good");
			xtw.WriteElementString("PublishedDateTime", BELRELIOCommonNS, Belnelia.Enterprise.Repository.TimespanElementXmlWriter.GetXmlDateTimeString(DateTime.UtcNow));
			xtw.WriteElementString("PublishedBy", BELRELIOCommonNS, "1");
			xtw.WriteElementString("Major", BELRELIOCommonNS, XmlConvert.ToString(majorVersion));
			xtw.WriteElementString("Minor", BELRELIOCommonNS, XmlConvert.ToString(minorVersion));
			xtw.WriteEndElement();
			xtw.WriteEndElement();

			// MoveToContent skips any declaration or other leading nodes, so WriteNode copies the
			// root element, which is then placed after the properties element.
			xtr.MoveToContent();
			xtw.WriteNode(xtr, false);

			// Closes VersionConfigurationBody; the properties and information elements were
			// already closed above.
			xtw.WriteEndElement();

			xtw.Flush();
			
			xmlString = BpdUtilities.GetXmlString(ms);
			
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, functionName, traceId);

			return xmlString;
		}// BuildVersionMessageBody(xml)
		#endregion

	
		#endregion

		
		#region Properties

		/// <summary>
		/// True after Initialize completes and false after Uninitialize; Publish checks the
		/// workspace specification, not this flag.
		/// </summary>
		public bool IsInitialized
		{
			get
			{  return isInitialized;
			}
		}// IsInitialized

		#endregion


	}// VersionPublisher

	/// <summary>
	/// Members take the default numbering in declaration order, from Default as 0 to
	/// SourceExportTime as 4.
	/// </summary>
	public enum SynchImportTimeOption
	{
		Default,
		BeginTime,
		CurrentDayAtMidnight,
		CurrentTime,
		SourceExportTime
	}

	/// <summary>
	/// Values run from Ready as 0 to Undefined as 7 in declaration order, so any stored or cast
	/// integers depend on this order.
	/// </summary>
	public enum TargetForSourceState
	{
		Ready,
		Pending,
		PendingWithError,
		Completed,
		Error,
		InvalidName,
		Disabled,
		Undefined
	}

	/// <summary>
	/// Numbered like TargetForSourceState except that position 2 is Approved rather than
	/// PendingWithError, so the same integer can mean different states in the two enumerations.
	/// </summary>
	public enum SourceForTargetState
	{
		Ready,
		Pending,
		Approved,
		Completed,
		Error,
		InvalidName,
		Disabled,
		Undefined
	}

}// Belnelia.BELRELIO.VersionPublish
