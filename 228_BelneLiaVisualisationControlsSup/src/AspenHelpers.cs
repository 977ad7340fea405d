using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;

namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// Reads the language choice from the current-user registry and applies it as the thread
	/// culture.
	/// </summary>
	public static class AspenHelpers
	{
		/// <summary>
		/// Tries the CurrentLang value, then the key's default value, first under Software and then
		/// under Wow6432Node. The first non-empty string wins and is upper-cased.
		/// </summary>
		public static string AspenLanguageSelectionString
		{
			get
			{
				// Check the CURRENT_USER keys in order
				var regKeyDetails = new List<Tuple<string, string>>
				{
					new Tuple<string, string>(@"HKEY_CURRENT_USER\Software\BelneLia\Engineering\Language", "CurrentLang"),
					new Tuple<string, string>(@"HKEY_CURRENT_USER\Software\BelneLia\Engineering\Language", string.Empty),
					new Tuple<string, string>(@"HKEY_CURRENT_USER\Software\Wow6432Node\BelneLia\Engineering\Language", "CurrentLang"),
					new Tuple<string, string>(@"HKEY_CURRENT_USER\Software\Wow6432Node\BelneLia\Engineering\Language", string.Empty)
				};

				// Default to string.Empty, so that an empty culture will be matched
				var langString = string.Empty;

				// Step through the keys in order
				foreach (var kvp in regKeyDetails)
				{
					// Check for the key inside the current key
					langString = Registry.GetValue(kvp.Item1, kvp.Item2, string.Empty) as string;

					// If we find something then break
					if (!string.IsNullOrEmpty(langString))
					{
						break;
					}
				}

				// GetValue gives null for a missing key, and "as string" gives null for a
				// non-string value, so the final entry can leave null here.
				if (langString == null)
				{
					return string.Empty;
				}

				return langString.ToUpperInvariant();
			}
		}

		/// <summary>
		/// Codes match without regard to case, so "fra" becomes French. Unknown codes and an empty
		/// string give None.
		/// </summary>
		public static AspenLanguageSelection AspenLanguageSelection
		{
			get
			{
				var langString = AspenLanguageSelectionString;

				var lang = AspenLanguageSelection.None;

				if (!string.IsNullOrEmpty(langString))
				{
					switch (langString.ToUpperInvariant())
					{
						case "ENG": lang = AspenLanguageSelection.English; break;
						case "FRA": lang = AspenLanguageSelection.French; break;
						case "ITA": lang = AspenLanguageSelection.Italian; break;
						case "DEU": lang = AspenLanguageSelection.German; break;
						case "SPA": lang = AspenLanguageSelection.Spanish; break;
						case "JPN": lang = AspenLanguageSelection.Japanese; break;
						case "CHS": lang = AspenLanguageSelection.ChineseSimplified; break;
						case "KOR": lang = AspenLanguageSelection.Korean; break;
						case "RUS": lang = AspenLanguageSelection.Russian; break;
						case "PTB": lang = AspenLanguageSelection.PortugueseBrazilian; break;
					}
				}

				return lang;
			}
		}

		/// <summary>
		/// Changes only the calling thread's culture. Does nothing for None.
		/// </summary>
		public static void ApplyAspenLanguageSelection()
		{
			var aspenLang = AspenLanguageSelection;

			// Don't proceed if we didn't get a valid language
			if (aspenLang == AspenLanguageSelection.None)
			{
				return;
			}

			// Default to no culture
			var cultureString = string.Empty;

			// Override with language selection settings
			switch (aspenLang)
			{
				// Each name goes through CreateSpecificCulture below, so the neutral zh-Hans is
				// turned into a specific culture before it is applied.
				case AspenLanguageSelection.English: cultureString = "en-US"; break;
				case AspenLanguageSelection.French: cultureString = "fr-FR"; break;
				case AspenLanguageSelection.Italian: cultureString = "it-IT"; break;
				case AspenLanguageSelection.German: cultureString = "de-DE"; break;
				case AspenLanguageSelection.Spanish: cultureString = "es-ES"; break;
				case AspenLanguageSelection.Japanese: cultureString = "ja-JP"; break;
				case AspenLanguageSelection.ChineseSimplified: cultureString = "zh-Hans"; break;
				case AspenLanguageSelection.Korean: cultureString = "ko-KR"; break;
				case AspenLanguageSelection.Russian: cultureString = "ru-RU"; break;
				case AspenLanguageSelection.PortugueseBrazilian: cultureString = "pt-BR"; break;
			}

			// Don't proceed if we got an empty culture string
			if (!string.IsNullOrEmpty(cultureString))
			{
				// Intialise culture to null
				CultureInfo cultureInfo = null;

				// Use a try block in case a silly string somehow gets here
				try
				{
					// Work out the specific culture name
					var cultureName = CultureInfo.CreateSpecificCulture(cultureString).Name;

					// Set the thread culture to the culture name
					cultureInfo = new CultureInfo(cultureName);
				}
				catch (CultureNotFoundException)
				{
					// The culture wasn't found, so don't do anything...
				}

				// Set the current thread to the culture (or keep the default) if we have a valid culture here
				if (cultureInfo != null)
				{
					// Formatting and resource lookup both switch. If the culture is not found,
					// neither changes.
					Thread.CurrentThread.CurrentCulture = cultureInfo;
					Thread.CurrentThread.CurrentUICulture = cultureInfo;
				}
			}
		}
	}
}
