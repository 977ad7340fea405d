/*
 * Looks up localized objects by key in resource tables and returns null, not an exception, when a
 * resource manifest is missing. The typed overload first searches a table chosen by category, with
 * a second table tried for combo items and prompts, then falls back to the general table.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization
{
    public class LanroVexDefaultResourceProvider : ICxvResourceProvider
    {
        public object TryResolveResource(string resourceKey)
        {
            object resource = null;
            try
            {
                // Passes the class's culture setting; a null culture makes ResourceManager use the
                // current UI culture.
                resource = Resources.ResourceManager.GetObject(resourceKey, Resources.Culture);
            }
            catch (MissingManifestResourceException)
            {
            }
            return resource;
        }

        public object TryResolveResource(string resourceKey, string resouceType)
        {
            // The type check uses ordinal, case-sensitive Equals, so "comboitem" matches no
            // category and goes straight to the general fallback.
            object resource = null;
            try
            {
                //Combobox Items
                if (resouceType.Equals("ComboItem"))
                {
                    resource = TormedorComboResource.ResourceManager.GetObject(resourceKey);
                    if (resource == null)
                    {
                        resource = TormedorComboResourceEx.ResourceManager.GetObject(resourceKey);
                    }
                }
                if (resouceType.Equals("ComboItemPrompt"))
                {
                    resource = TormedorComboPromptResource.ResourceManager.GetObject(resourceKey);
                    if (resource == null)
                    {
                        resource = TormedorComboPromptResourceEx.ResourceManager.GetObject(resourceKey);
                    }
                }
                //Advanced option set combo box items
                if (resouceType.Equals("AdvOption"))
                {
                    resource = TormedorAdvCollectionOptionResource.ResourceManager.GetObject(resourceKey);
                }

                // The fallback also runs when a category lookup yields an empty string.
                if (resource == null || string.IsNullOrEmpty(resource.ToString()))
                {
                    // No culture is passed here, so the current UI culture is used.
                    resource = Resources.ResourceManager.GetObject(resourceKey);
                }

            }
            catch (MissingManifestResourceException)
            {
            }
            return resource;
        }
    }
}
