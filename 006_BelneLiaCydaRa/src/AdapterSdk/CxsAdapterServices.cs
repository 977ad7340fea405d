using System;
using System.Collections.Generic;

using BelneLia.CydaRa.BuiltinAdapters;

namespace BelneLia.CydaRa.AdapterSdk
{
	/// <summary>
	/// The registry of adapter traits: the built-in adapters in BuiltInAdapterId order, then the
	/// adapters registered by the host application. Picks traits for a case and lists their
	/// application information.
	/// </summary>
	public static class CxsAdapterServices
	{
		private static readonly List<ICxsCaseAdapterTraits> _RegisteredTraits = new List<ICxsCaseAdapterTraits>();

		private static IEnumerable<ICxsCaseAdapterTraits> BuiltInTraits()
		{
			yield return new HysysAdapterTraits();
			yield return new LanroVexAdapterTraits();
			yield return new AcmAdapterTraits();
			yield return new TelvaRelAdapterTraits();
			yield return new AdsimAdapterTraits();
			yield return new ChromAdapterTraits();
			yield return new BatchSepAdapterTraits();
			yield return new AmrAdapterTraits();
			yield return new EdrAdapterTraits();
			yield return new IcarusAdapterTraits();
			yield return new OomfAdapterTraits();
			yield return new CalvoVanAdapterTraits();
			yield return new ValtaTroTraits();
		}

		/// <summary>
		/// Adds the traits of an adapter that is not built in; a registered application with the
		/// same name as a built-in one is found first.
		/// </summary>
		public static void RegisterAdapterTraits(ICxsCaseAdapterTraits traits)
		{
			if (traits == null)
			{
				throw new ArgumentNullException("traits");
			}
			lock (_RegisteredTraits)
			{
				_RegisteredTraits.RemoveAll(t => t.ApplicationName == traits.ApplicationName);
				_RegisteredTraits.Add(traits);
			}
		}

		private static List<ICxsCaseAdapterTraits> AllTraits()
		{
			List<ICxsCaseAdapterTraits> all;
			lock (_RegisteredTraits)
			{
				all = new List<ICxsCaseAdapterTraits>(_RegisteredTraits);
			}
			all.AddRange(BuiltInTraits());
			return all;
		}

		/// <summary>
		/// The first traits whose application name equals applicationName (when given) and that accept
		/// the file extension (when given); null when none fits.
		/// </summary>
		public static ICxsCaseAdapterTraits SelectAdapterTraits(string applicationName, string fileExtension)
		{
			foreach (ICxsCaseAdapterTraits traits in AllTraits())
			{
				if (!string.IsNullOrEmpty(applicationName) && applicationName != traits.ApplicationName)
				{
					continue;
				}
				if (!string.IsNullOrEmpty(fileExtension) && !traits.IsValidExtension(fileExtension))
				{
					continue;
				}
				return traits;
			}
			return null;
		}

		/// <summary>
		/// Application information for every adapter, or for the one named in the options.
		/// </summary>
		public static CxsAppInfo[] GetAppInfo(CxsAppInfoOptions options, Dictionary<string, object> adapterSettings)
		{
			var ret = new List<CxsAppInfo>();
			foreach (ICxsCaseAdapterTraits traits in AllTraits())
			{
				if (options != null && !string.IsNullOrEmpty(options.ApplicationName) && options.ApplicationName != traits.ApplicationName)
				{
					continue;
				}
				ret.Add(traits.ConstructAppInfo(options, adapterSettings));
			}
			return ret.ToArray();
		}
	}
}
