/*
 * Loads messaging settings from an XML file into lists of publisher, subscriber and service
 * definitions plus an instance name. LoadFromFile walks the file with a forward-only reader and
 * hands each section element to a private parser. That parser consumes nodes up to the section's
 * closing tag and then returns control to the caller's loop; nested parsers for subject aliases,
 * destination queues and custom parameters work the same way one level down. Errors travel as
 * strings rather than exceptions: each parser returns an empty string on success or a message, and
 * every loop stops once a message is set. Element names are matched case-insensitively.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;
using log4net;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for MessagingConfiguration.
	/// </summary>
	[Serializable]
	public class MessagingConfiguration
	{
		#region Diagnostics keys

		/// <summary>
		/// Shared logger, also used by PubSubDefinition.CreateComponent when it throws.
		/// </summary>
		public static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(MessagingConfiguration));

		#endregion

		/// <summary>
		/// Created empty by the constructor and refilled by each matching section, so a second
		/// publishers, subscribers or services block replaces the first.
		/// </summary>
		public System.Collections.ArrayList publishers = null;
		public System.Collections.ArrayList subscribers = null;
		public System.Collections.ArrayList services = null;
		public string instanceName = "";
		public string configurationPath = "";

		public MessagingConfiguration()
		{
			publishers = new System.Collections.ArrayList();
			subscribers = new System.Collections.ArrayList();
			services = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Returns an empty string on success, otherwise the first error message; a missing file
		/// yields a message rather than an exception. Lists may already be partly filled when an
		/// error is returned.
		/// </summary>
		public string LoadFromFile(string filePath)
		{
			string errMsg = "";

			if (File.Exists(filePath) == true)
			{
				// Set before parsing because publisher and subscriber definitions copy it when
				// they are created; service definitions keep their default empty path.
				configurationPath = Path.GetDirectoryName(filePath);
				XmlTextReader reader = new XmlTextReader(filePath);
				// Disables resolution of external resources referenced by the file.
				reader.XmlResolver = null;
				try
				{
					// Reading continues until end of input, the first error, or the closing
					// messaging tag.
					while (reader.Read() == true && errMsg.Length == 0)
					{
						if (reader.NodeType == System.Xml.XmlNodeType.Element)
						{
							switch (reader.LocalName.ToLower())
							{
								case "messaging":
									break;
									// there is nothing to load for the top-level container element
								case "instancename":
									string instNameVal = reader.ReadString();
									// The placeholder is found case-insensitively, and the exact
									// text found, in its original casing, is replaced with the
									// machine name. Example: Node-%%_ComputerName%% on machine
									// APP01 becomes Node-APP01. Other occurrences written in a
									// different casing are left as they are.
									int idx = instNameVal.ToLower().IndexOf("%%_computername%%");
									if (idx >= 0)
									{
										instanceName = instNameVal.Replace(instNameVal.Substring(idx, "%%_computername%%".Length),
											Environment.MachineName);
									}
									else
									{
										instanceName = instNameVal;
									}
									break;
								case "publishers":
									errMsg = ParsePublishers(reader);
									break;
								case "subscribers":
									errMsg = ParseSubscribers(reader);
									break;
								case "services":
									errMsg = ParseServices(reader);
									break;
								// Any other element, including a child element appearing outside
								// its section, ends loading with this message.
								default:
									errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
									break;
							}
						}
						// This check compares the name exactly as written in lowercase and ends
						// the walk at the closing root tag; other end tags are passed over.
						if (reader.LocalName == "messaging" &&
							reader.NodeType == System.Xml.XmlNodeType.EndElement)
						{
							break;
						}
					}
				}
				finally
				{
					// Closes the file even when a parser throws.
					reader.Close();
				}
			}
			else
			{
				errMsg = "Could not find messaging configuration file at path \"" + filePath + "\".";
			}

			return errMsg;
		}

		/// <summary>
		/// Called with the reader on the publishers start tag. A definition is created at each
		/// publisher start tag, filled by the child elements that follow, and added only when its
		/// closing tag is reached, so a publisher cut short by an error is not added.
		/// </summary>
		private string ParsePublishers(XmlTextReader reader)
		{
			string errMsg = "";
			PublisherDefinition pd = null;

			// The list is cleared before the empty check, so an empty publishers element leaves no
			// publishers.
			this.publishers.Clear();

			// A self-closing element has no end tag to wait for, so without this return the loop
			// would run past the section.
			if (reader.IsEmptyElement)
			{
				return errMsg;
			}

			while (reader.Read() == true && errMsg.Length == 0)
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (reader.LocalName.ToLower())
					{
						case "publisher":
							pd = new PublisherDefinition();
							pd.configurationPath = this.configurationPath;
							break;
						case "assemblyname":
							// ReadString leaves the reader on this element's end tag, which the
							// EndElement branch below ignores.
							pd.assemblyName = reader.ReadString();
							break;
						case "classtypename":
							pd.classTypeName = reader.ReadString();
							break;
						case "defaultqueuename":
							pd.defaultQueueName = reader.ReadString();
							break;
						case "supportedsubjectaliases":
							// The nested parser consumes through its own closing tag, so this loop
							// resumes with the next sibling.
							errMsg = ParseSupportedSubjectAliases(pd, reader);
							break;
						case "destinationqueues":
							errMsg = ParseDestinationQueues(pd, reader);
							break;
						case "customparameters":
							errMsg = ParseCustomParameters(pd, reader);
							break;
						default:
							errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
							break;
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					if (reader.LocalName.ToLower() == "publisher")
					{
						if (pd != null)
						{
							publishers.Add(pd);
							pd = null;
						}
					}
					else if (reader.LocalName.ToLower() == "publishers")
					{
						break; // break out of the loop
					}
					else
					{
						// ignore other EndElement tags
					}
				}
			}

			return errMsg;
		}

		/// <summary>
		/// Queue names are gathered in order and copied into the array only at the closing tag. An
		/// empty element yields an empty array, and an error leaves the field as it was.
		/// </summary>
		private string ParseDestinationQueues(PublisherDefinition pd, XmlTextReader reader)
		{
			string errMsg = "";
			System.Collections.ArrayList ary = new ArrayList();

			if (reader.IsEmptyElement)
			{
				pd.destinationQueues = new string[0];
				return errMsg;
			}

			while (reader.Read() == true && errMsg.Length == 0)
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (reader.LocalName.ToLower())
					{
						case "destinationqueue":
							ary.Add(reader.ReadString());
							break;
						default:
							errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
							break;
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					if (reader.LocalName.ToLower() == "destinationqueues")
					{
						pd.destinationQueues = new string[ary.Count];
						ary.CopyTo(pd.destinationQueues);
						break; // break out of the loop
					}
					else
					{
						// ignore other EndElement tags
					}
				}
			}

			return errMsg;
		}

		/// <summary>
		/// Follows the same pattern as ParsePublishers, but destinationqueues is not accepted here
		/// and is reported as an unexpected element.
		/// </summary>
		private string ParseSubscribers(XmlTextReader reader)
		{
			string errMsg = "";
			SubscriberDefinition sd = null;

			this.subscribers.Clear();

			if (reader.IsEmptyElement)
			{
				return errMsg;
			}

			while (reader.Read() == true && errMsg.Length == 0)
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (reader.LocalName.ToLower())
					{
						case "subscriber":
							sd = new SubscriberDefinition();
							sd.configurationPath = this.configurationPath;
							break;
						case "assemblyname":
							sd.assemblyName = reader.ReadString();
							break;
						case "classtypename":
							sd.classTypeName = reader.ReadString();
							break;
						case "defaultqueuename":
							sd.defaultQueueName = reader.ReadString();
							break;
						case "supportedsubjectaliases":
							errMsg = ParseSupportedSubjectAliases(sd, reader);
							break;
						case "customparameters":
							errMsg = ParseCustomParameters(sd, reader);
							break;
						default:
							errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
							break;
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					if (reader.LocalName.ToLower() == "subscriber")
					{
						if (sd != null)
						{
							subscribers.Add(sd);
							sd = null;
						}
					}
					else if (reader.LocalName.ToLower() == "subscribers")
					{
						break; // break out of the loop
					}
					else
					{
						// ignore other EndElement tags
					}
				}
			}

			return errMsg;
		}

		/// <summary>
		/// Follows the same pattern again; services take neither a default queue name nor
		/// destination queues, and they do not receive configurationPath.
		/// </summary>
		private string ParseServices(XmlTextReader reader)
		{
			string errMsg = "";
			ServiceDefinition sd = null;

			this.services.Clear();

			if (reader.IsEmptyElement)
			{
				return errMsg;
			}

			while (reader.Read() == true && errMsg.Length == 0)
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (reader.LocalName.ToLower())
					{
						case "service":
							sd = new ServiceDefinition();
							break;
						case "assemblyname":
							sd.assemblyName = reader.ReadString();
							break;
						case "classtypename":
							sd.classTypeName = reader.ReadString();
							break;
						case "supportedsubjectaliases":
							errMsg = ParseSupportedSubjectAliases(sd, reader);
							break;
						case "customparameters":
							errMsg = ParseCustomParameters(sd, reader);
							break;
						default:
							errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
							break;
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					if (reader.LocalName.ToLower() == "service")
					{
						if (sd != null)
						{
							services.Add(sd);
							sd = null;
						}
					}
					else if (reader.LocalName.ToLower() == "services")
					{
						break; // break out of the loop
					}
					else
					{
						// ignore other EndElement tags
					}
				}
			}

			return errMsg;
		}

		/// <summary>
		/// Shared by all three definition kinds through the base type. Example: two
		/// supportedsubjectalias children produce a two-element array in document order; an empty
		/// element produces an empty array.
		/// </summary>
		private string ParseSupportedSubjectAliases(PubSubDefinition psd, XmlTextReader reader)
		{
			string errMsg = "";
			System.Collections.ArrayList ary = new ArrayList();

			if (reader.IsEmptyElement)
			{
				psd.supportedSubjectAliases = new string[0];
				return errMsg;
			}

			while (reader.Read() == true && errMsg.Length == 0)
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (reader.LocalName.ToLower())
					{
						case "supportedsubjectalias":
							ary.Add(reader.ReadString());
							break;
						default:
							errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
							break;
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					if (reader.LocalName.ToLower() == "supportedsubjectaliases")
					{
						psd.supportedSubjectAliases = new string[ary.Count];
						ary.CopyTo(psd.supportedSubjectAliases);
						break; // break out of the loop
					}
					else
					{
						// ignore other EndElement tags
					}
				}
			}

			return errMsg;
		}

		private string ParseCustomParameters(PubSubDefinition psd, XmlTextReader reader)
		{
			string errMsg = "";

			// The list is reset before the empty check, so an empty customparameters element still
			// leaves an empty, non-null list, and a repeated block replaces earlier parameters.
			if (psd.customParameters == null)
			{
				psd.customParameters = new ArrayList();
			}
			else
			{
				psd.customParameters.Clear();
			}

			NameValuePair nvp = null;

			if (reader.IsEmptyElement)
			{
				return errMsg;
			}

			while (reader.Read() == true && errMsg.Length == 0)
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch (reader.LocalName.ToLower())
					{
						case "customparameter":
							// A parameter missing its name or value child keeps null for that
							// field.
							nvp = new NameValuePair();
							break;
						case "name":
							nvp.name = reader.ReadString();
							break;
						case "value":
							nvp.val = reader.ReadString();
							break;
						default:
							errMsg = "An unexpected XML element name \"" + reader.LocalName + "\" was encountered.";
							break;
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					if (reader.LocalName.ToLower() == "customparameter")
					{
						if (nvp != null)
						{
							psd.customParameters.Add(nvp);
							nvp = null;
						}
					}
					else if (reader.LocalName.ToLower() == "customparameters")
					{
						break; // break out of the loop
					}
					else
					{
						// ignore other EndElement tags
					}
				}
			}

			return errMsg;
		}
	}
}
