using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace BelneLia.CydaRa.AdapterSdk
{
	/// <summary>
	/// Base class for adapter traits: one simulator kind, the adapters it creates and how its
	/// node attributes are shown and cached.
	/// </summary>
	public abstract class CxsCaseAdapterTraits : ICxsCaseAdapterTraits, ICxsCaseAdapterNodeTraits
	{
		#region ICxsCaseAdapterTraits Members

		public abstract string ApplicationName { get; }

		public abstract bool IsValidExtension(string extension);

		public virtual CxsAppInfo ConstructAppInfo(CxsAppInfoOptions options, Dictionary<string, object> adapterSettings)
		{
			return new CxsAppInfo(ApplicationName, null, ApplicationName + " Files", null);
		}

		public abstract ICxsCaseAdapter CreateAdapterForCase(string fullCasePath, CxsVersionRequirements versionRequirements,
		                                                     Dictionary<string, object> adapterSettings);

		public virtual ICxsCaseAdapter CreateAdapterForRunningCase(object runningCase, string casePath,
		                                                           CxsVersionRequirements versionRequirements,
		                                                           Dictionary<string, object> adapterSettings)
		{
			throw new CxsException(ApplicationName + " cannot attach to a running case");
		}

		/// <summary>
		/// Writes the case data to a file of the same name in a new temporary folder and opens it.
		/// </summary>
		public virtual ICxsCaseAdapter CreateAdapterFromByteArray(string caseFilePath, byte[] caseData,
		                                                          CxsVersionRequirements versionRequirements,
		                                                          Dictionary<string, object> adapterSettings)
		{
			if (caseData == null)
			{
				throw new ArgumentNullException("caseData");
			}
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string fileName = string.IsNullOrEmpty(caseFilePath) ? "Case" : Path.GetFileName(caseFilePath);
			string localPath = Path.Combine(folder, fileName);
			File.WriteAllBytes(localPath, caseData);
			return CreateAdapterForCase(localPath, versionRequirements ?? new CxsVersionRequirements(), adapterSettings);
		}

		#endregion

		#region attributes

		public virtual string[] GetStandardAttributes()
		{
			return new string[0];
		}

		/// <summary>
		/// The values offered for an attribute; container category and type come from the
		/// overridable lists, anything else has none.
		/// </summary>
		public virtual string[] GetCommonValuesForAttribute(string attribute)
		{
			if (attribute == "container_category")
			{
				return GetCommonValuesForContainerCategory();
			}
			if (attribute == "container_type")
			{
				return GetCommonValuesForContainerType();
			}
			return null;
		}

		protected virtual string[] GetCommonValuesForContainerCategory()
		{
			return new string[0];
		}

		protected virtual string[] GetCommonValuesForContainerType()
		{
			return new string[0];
		}

		/// <summary>
		/// Only the value and its units are entered by the user; every other attribute is read-only.
		/// </summary>
		public virtual bool IsAttributeReadOnly(string attribute)
		{
			return attribute != CxsStandardAttributes.Value && attribute != CxsStandardAttributes.Uom;
		}

		#endregion

		#region ICxsCaseAdapterNodeTraits Members

		public virtual bool IsAttributeConstant(string attribute)
		{
			return false;
		}

		public virtual PropertyDescriptorCollection GetCommonNodeProperties()
		{
			return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
		}

		public virtual PropertyDescriptor CreateAttributePropertyDescriptor(CxsNode node, string attribute)
		{
			var traits = new CxsNodeCustomPropertyTraits(attribute, attribute)
			{
				Category = "Attributes",
				IsReadOnly = IsAttributeReadOnly(attribute),
			};
			return traits.CreatePropertyDescriptor();
		}

		public virtual bool IsNodeValueReadOnly(CxsNode node)
		{
			return IsAttributeReadOnly(CxsStandardAttributes.Value);
		}

		public virtual bool ShouldExcludeAttributeFromCache(string attribute)
		{
			return false;
		}

		#endregion
	}
}
