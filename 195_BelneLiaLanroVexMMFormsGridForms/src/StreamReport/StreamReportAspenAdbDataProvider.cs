namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	using BelneLia.Adb.AdsAccessor;
	using BelneLia.LanroVex.UnmanagedWrapper;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Threading;

	/// <summary>
	/// Stream names are dot-separated hierarchy paths, for example 'top.hier.sub.name', and a
	/// hierarchy scope is a path prefix such as 'top.hier'.
	/// </summary>
	public static class StreamDataExtensions
	{
		/// <summary>
		/// Gets the base name of the stream. Ex. 'name' for stream with Name = 'top.hier.name'.
		/// </summary>
		public static string GetShortName(this StreamData sd)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			var name = sd.Name;
			return !string.IsNullOrEmpty(name) && name.Contains('.')
				? name.Substring(name.LastIndexOf('.') + 1)
				: name;
		}

		/// <summary>
		/// Gets the scoped name of the stream. Ex. 'sub.name' for stream with Name = 'top.hier.sub.name' and hierarchy scope 'top.hier'.
		/// </summary>
		public static string GetScopedName(this StreamData sd, string hierarchyScope)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			return GetScopeTrimmedName(sd.Name, hierarchyScope);
		}

		/// <summary>
		/// Gets the source block/substream name scoped to current selected hierarchy. Ex. 'sub.source' for stream with Name = 'top.hier.sub.stream' and Source = 'source' and hierarchy scope 'top.hier'.
		/// </summary>
		public static string GetScopedSourceNameByAds(this StreamData sd, string hierarchyScope)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			return GetScopeBlockName(sd.GetSourceIdByAds(), hierarchyScope, sd.Name);
		}

		/// <summary>
		/// Gets destination block/substream name scoped to current selected hierarchy. Ex. 'sub.destination' for stream with Name = 'top.hier.sub.stream' and Destination = 'destination' and hierarchy scope 'top.hier'.
		/// </summary>
		public static string GetScopedDestinationNameByAds(this StreamData sd, string hierarchyScope)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			return GetScopeBlockName(sd.GetDestinationIdByAds(), hierarchyScope, sd.Name);
		}

		/// <summary>
		/// Checks if a stream is a feed whose destination is the block/substream with specified name.
		/// </summary>
		public static bool IsFeedOf(this StreamData sd, string blockName = null)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			// With no block name, "feed" means the stream has no source block at all, so it enters
			// from outside the flowsheet.
			if (string.IsNullOrWhiteSpace(blockName))
			{
				return string.IsNullOrWhiteSpace(sd.GetSourceIdByAds());
			}

			return string.Equals(sd.GetDestinationIdByAds(), blockName, StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Checks if a stream is a product whose source is the block/substream with specified name.
		/// </summary>
		public static bool IsProductOf(this StreamData sd, string blockName = null)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			// With no block name, "product" means the stream has no destination block at all.
			if (string.IsNullOrWhiteSpace(blockName))
			{
				return string.IsNullOrWhiteSpace(sd.GetDestinationIdByAds());
			}

			return string.Equals(sd.GetSourceIdByAds(), blockName, StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Checks weather stream is tear stream.
		/// </summary>
		public static bool IsTear(this StreamData sd)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			return sd.IsTearStream;
		}

		/// <summary>
		/// Checks weather stream belongs to current hierarchy.
		/// </summary>
		public static bool IsInHierarchy(this StreamData sd, string hierarchyScope)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			if (string.IsNullOrEmpty(sd.Name))
			{
				return false;
			}

			if (string.IsNullOrEmpty(hierarchyScope))
			{
				return true;
			}

			// Adding the dot stops scope 'top.h' from matching a stream in 'top.hier'.
			var scope = hierarchyScope.LastOrDefault() == '.' ? hierarchyScope : hierarchyScope + ".";

			return sd.Name.StartsWith(scope);
		}

		/// <summary>
		/// Checks weather stream belongs to current level in current hierarchy.
		/// </summary>
		public static bool IsInCurrentLevel(this StreamData sd, string hierarchyScope)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			if (string.IsNullOrEmpty(sd.Name))
			{
				return false;
			}

			// With an empty scope, only names with no dot are at the top level.
			if (string.IsNullOrEmpty(hierarchyScope))
			{
				return !sd.Name.Contains('.');
			}

			var scope = hierarchyScope.LastOrDefault() == '.' ? hierarchyScope : hierarchyScope + ".";

			if (!sd.Name.StartsWith(scope))
			{
				return false;
			}

			// Example: scope 'top.hier.' and name 'top.hier.s1' leave 's1', which has no dot, so
			// the stream is at this level. 'top.hier.sub.s1' leaves 'sub.s1', which is a
			// descendant.
			return !sd.Name.Substring(scope.Length).Contains('.');
		}

		/// <summary>
		/// Checks weather stream belongs to descendant level in current hierarchy.
		/// </summary>
		public static bool IsInDescendantLevel(this StreamData sd, string hierarchyScope)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			var streamName = sd.Name;
			if (string.IsNullOrEmpty(streamName))
			{
				return false;
			}

			// This always appends a dot, so a scope that already ends in '.' becomes '..', fails
			// the prefix test, and the whole name is then tested for a dot.
			var scope = hierarchyScope + ".";
			if (streamName.StartsWith(scope))
			{
				streamName = streamName.Substring(scope.Length);
			}

			return streamName.Contains('.');
		}

		/// <summary>
		/// Gets the source block/substream id of the stream from core.
		/// </summary>
		public static string GetSourceIdByAds(this StreamData sd)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			// Each call reads the stream element from the core again, so IsFeedOf and IsProductOf
			// cost one lookup for every call.
			var streamElement = AdbDataProvider.GetStreamElement(sd.Name);
			if (streamElement.success)
			{
				var sourceId = AdbDataProvider.GetStringValueAtPath(streamElement, "Source.Block.ID");
				if (!string.IsNullOrWhiteSpace(sourceId))
				{
					return sourceId.Trim();
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the destination block/substream id of the stream from core.
		/// </summary>
		public static string GetDestinationIdByAds(this StreamData sd)
		{
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			var streamElement = AdbDataProvider.GetStreamElement(sd.Name);
			if (streamElement.success)
			{
				var destId = AdbDataProvider.GetStringValueAtPath(streamElement, "Destination.Block.ID");
				if (!string.IsNullOrWhiteSpace(destId))
				{
					return destId.Trim();
				}
			}

			return null;
		}

		private static string GetScopeBlockName(string blockName, string scope, string baseStreamName)
		{
			if (!string.IsNullOrWhiteSpace(blockName))
			{
				var scopedName = GetScopeTrimmedName(baseStreamName, scope);
				var idx = scopedName.LastIndexOf('.');
				if (idx > 0)
				{
					// The block inherits the stream's sub-path. Example: scoped stream 'sub.s1'
					// and block 'B1' give 'sub.B1'. With no dot in the name, the bare block id is
					// returned.
					return scopedName.Substring(0, idx + 1) + blockName;
				}
			}

			return blockName;
		}

		private static string GetScopeTrimmedName(string name, string scope)
		{
			if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(scope))
			{
				var sc = scope.LastOrDefault() == '.' ? scope : scope + ".";
				if (name.StartsWith(sc))
				{
					return name.Substring(sc.Length);
				}
			}

			return name;
		}
	}

	/// <summary>
	/// A dispatcher extension to invalidate a block of code and minimize frequent/unpredictable updates.
	/// </summary>
	public static class DispatcherExtensions
	{
		/// <summary>
		/// Keyed by the object's type name plus the action name, so every instance of the same type
		/// shares one gate for a given name.
		/// </summary>
		private static readonly Dictionary<string, bool> _actions = new Dictionary<string, bool>();

		public static void InvalidateRun(this DispatcherObject dispatcherObject, string name, Action action, DispatcherPriority priority)
		{
			if (dispatcherObject == null)
			{
				throw new ArgumentNullException("dispatcherObject");
			}

			var key = string.Format("{0}:{1}", dispatcherObject.GetType().FullName, name);

			// Block invoking same action multiple times
			if (_actions.ContainsKey(key) && _actions[key])
			{
				return;
			}
			_actions[key] = true;

			dispatcherObject.Dispatcher.BeginInvoke((Action<Action>)delegate(Action act)
			{
				// Invoke the action
				act.Invoke();

				// Ungate
				_actions[key] = false;
			}, priority, action);
		}
	}
}
