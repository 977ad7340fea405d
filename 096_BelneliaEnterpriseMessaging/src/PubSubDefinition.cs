/*
 * Holds the configuration shared by publisher, subscriber and service definitions and turns it
 * into a live component. The loader fills the public fields, and SupportsSubjectAlias and
 * GetCustomParameter query them case-insensitively. CreateComponent loads the named assembly and
 * instantiates the named type. Lookups tolerate null lists, returning false or an empty string.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using log4net.Core;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for PubSubDefinition.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PubSubDefinition
	{
		public string assemblyName = null;
		public string classTypeName = null;
		public string defaultQueueName = null;
		public string[] supportedSubjectAliases = null;
		public ArrayList customParameters = null;
		public string configurationPath = "";

		public bool SupportsSubjectAlias(string subjectAliasName)
		{
			bool supportsAlias = false;

			if (this.supportedSubjectAliases != null && this.supportedSubjectAliases.Length > 0)
			{
				foreach (string csa in this.supportedSubjectAliases)
				{
					// Ignore-case comparison, so Orders matches ORDERS.
					if (string.Compare(csa, subjectAliasName, true) == 0)
					{
						supportsAlias = true;
						break;
					}
				}
			}

			return supportsAlias;
		}

		public string GetCustomParameter(string paramName)
		{
			string val = "";

			if (this.customParameters != null && this.customParameters.Count > 0)
			{
				foreach (NameValuePair nvp in this.customParameters)
				{
					// The first matching name wins; a match whose value is null returns null
					// rather than the empty default.
					if (string.Compare(paramName, nvp.name, true) == 0)
					{
						val = nvp.val;
						break;
					}
				}
			}

			return val;
		}

		public object CreateComponent()
		{
			object provider = null;

			if (this.assemblyName != null && this.assemblyName.Length > 0 && this.classTypeName != null && this.classTypeName.Length > 0)
			{
				Assembly assem = AssemblyLoader.Load(assemblyName);
				if (assem != null)
				{
					Type t = assem.GetType(this.classTypeName);
					// Assembly.GetType returns null for an unknown type name, so in that case the
					// method returns null instead of throwing.
					if (t != null)
					{
						// Activator.CreateInstance needs a public parameterless constructor on the
						// type.
						provider = Activator.CreateInstance(t);
					}
				}
				else
				{
					// The exception returned by LogHelper.Throwing is what gets thrown; its
					// message includes the current directory alongside the assembly and type
					// names.
					throw LogHelper.Throwing(MessagingConfiguration.diagnosticLog, Level.Error, null,
						"CreateComponent",
						new ApplicationException("Could not load messaging provider assembly named '" + this.assemblyName +
						"'.  Type name is '" + this.classTypeName + "'.  (current folder is: " + System.IO.Directory.GetCurrentDirectory() + ")."));
				}
			}
			else
			{
				throw LogHelper.Throwing(MessagingConfiguration.diagnosticLog, Level.Error, null,
					"CreateComponent",
					new ApplicationException("Unable to load messaging provider component due to invalid assembly or type name.  Assembly name is '" + assemblyName + "'.  Type name is '" + classTypeName + "'"));
			}
			return provider;
		}
	}
}
