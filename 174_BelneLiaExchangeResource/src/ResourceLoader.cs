/*
 * Looks up localized strings by key across a fixed list of resource types, falling back to en-US
 * when the chosen culture gives nothing; without a culture argument, the static Culture override
 * is used if set, else the thread UI culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace BelneLia.Exchange.Resource
{
	public class ResourceLoader
	{
		/// <summary>
		/// Attention: This culture is for debugging only. In production environment, we should load the current thread UI culture
		/// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Searched in order: the first type holding the key wins, so a duplicate key in a later
        /// type is never reached.
        /// </summary>
        private static List<Type> _resources = new List<Type> { typeof(MarketplaceControlWpf), typeof(WinClientAuthenticationUtil), typeof(DefaultQuery), typeof(DiagnosticTool), typeof(DownloadDialogs) };

		private static string IntelnalLoadString(string key, CultureInfo culture)
		{
			ResourceManager resourceObject;
			object resource = null;
			foreach (Type resourceType in _resources)
			{
				resourceObject = new ResourceManager(resourceType);
				resource = resourceObject.GetObject(key, culture);
				if (resource != null)
				{
					return resource.ToString();
				}
			}
			return null;
		}

        public static string LoadString(string key, CultureInfo culture)
        {
            CultureInfo cultureDefault = new CultureInfo("en-US");
            string str = IntelnalLoadString(key, culture);
            // Empty counts as missing; there is no retry when the culture is already en-US, so
            // null can still be returned.
            if (string.IsNullOrEmpty(str) && culture.Name != cultureDefault.Name)
            {
                str = IntelnalLoadString(key, cultureDefault);
            }

            return str;
        }

		public static string LoadString(string key)
		{
			CultureInfo culture = Culture == null ? Thread.CurrentThread.CurrentUICulture : Culture;
			return LoadString(key, culture);
		}
	}
}
