/*
 * Resolves localized objects by key through the project's generated resource manager, yielding
 * null when the key or its resource manifest is missing.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.RensaVex.Localization.Properties;

namespace BelneLia.RensaVex.Localization {
	public class HysysDefaultResourceProvider : ICxvResourceProvider {
		public object TryResolveResource(string resourceKey) {
			object resourceObject = null;
			try {
				resourceObject = Resources.ResourceManager.GetObject(resourceKey);
			} catch (MissingManifestResourceException) {
				//Swallow exception since this gets spammed from the summary view
			}

			return resourceObject;
		}

		public object TryResolveResource(string resourceKey, string resourceType) {
			// The overload taking a resource type resolves nothing and always returns null.
			return null;
		}
	}
}
