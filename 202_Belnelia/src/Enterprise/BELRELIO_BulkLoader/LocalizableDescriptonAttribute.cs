using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// A description read from the resources of the given resource class, under the given key.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class LocalizableDescriptonAttribute : DescriptionAttribute
	{
		private readonly string key;
		private readonly Type resourceType;
		private bool localized;

		public LocalizableDescriptonAttribute(string key, Type resourceType)
		{
			this.key = key;
			this.resourceType = resourceType;
		}

		public override string Description
		{
			get
			{
				if (!localized)
				{
					localized = true;
					PropertyInfo property = resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					ResourceManager manager = property == null ? null : property.GetValue(null, null) as ResourceManager;
					try
					{
						string text = manager == null ? null : manager.GetString(key);
						if (text != null)
							DescriptionValue = text;
					}
					catch (MissingManifestResourceException)
					{
					}
				}
				return DescriptionValue;
			}
		}
	}
}
