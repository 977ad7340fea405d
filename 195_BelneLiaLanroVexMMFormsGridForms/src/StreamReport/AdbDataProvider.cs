using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	/// <summary>
	/// A class to simplify data access using RSA ADB access wrapper.
	/// </summary>
	internal static class AdbDataProvider
	{
		private static IAccessor _adbAccessor;

		/// <summary>
		/// Provides access to RSA ADB accessor.
		/// </summary>
		private static IAccessor AdbAccessor
		{
			get
			{
				// The accessor is built lazily on first use from the active document's ADB top;
				// after that it stays bound to that document until Reset is called again.
				if (_adbAccessor == null)
				{
					Reset();
				}

				return _adbAccessor;
			}

			set
			{
				_adbAccessor = value;
			}
		}

		/// <summary>
		/// Get an ADB element as given ADB path from the element.
		/// </summary>
		/// <param name="element">A specified element.</param>
		/// <param name="path">path to the element.</param>
		/// <returns>This method returns an element on the given accessor element.</returns>
		public static AccessorElement GetSubElement(this AccessorElement element, string path)
		{
			// A null element makes the path resolve from the top of the ADB, which is how stream
			// and block lookups start.
			return AdbAccessor.ObjectAtPath(element, path);
		}

		/// <summary>
		/// Get an ADB stream element from its name of combing path.
		/// </summary>
		/// <param name="streamName">A soecified stream name.</param>
		/// <returns>This method returns a stream accessor element on the given stream name.</returns>
		public static AccessorElement GetStreamElement(string streamName)
		{
			return GetSubElement(null, GetAdsPathForStream(streamName));
		}

		/// <summary>
		/// Get children elements of an accessor element.
		/// </summary>
		/// <param name="element">A specified accessor element.</param>
		/// <returns>This method returns the children of the accessor element.</returns>
		/// <exception cref="ArgumentNullException">Exception thrown when <paramref name="element"/> to be null.</exception>
		public static IEnumerable<AccessorElement> GetChildren(this AccessorElement element)
		{
			if (element == null)
				throw new ArgumentNullException(nameof(element));

			return AdbAccessor.Children(element);
		}

		/// <summary>
		/// Get an native accessor element on its name and sub name.
		/// </summary>
		/// <param name="element">A specified accessor element.</param>
		/// <param name="propertyName">The native property name.</param>
		/// <param name="subPropertyName">The sub property name.</param>
		/// <returns>This method returns a native accessor element on the given names.</returns>
		/// <exception cref="ArgumentNullException">Exception thrown when <paramref name="element"/> to be null.</exception>
		public static AccessorElement GetNativeProperty(this AccessorElement element, string propertyName, string subPropertyName = null)
		{
			if (element == null)
				throw new ArgumentNullException(nameof(element));

			var subElem = GetSubElement(element, propertyName);
			// A null result means the property, or the requested sub-property, could not be found;
			// a failed sub-property lookup never falls back to the property itself.
			if (subElem.success)
			{
				if (!string.IsNullOrEmpty(subPropertyName))
				{
					var subSubElem = GetSubElement(subElem, subPropertyName);
					if (subSubElem.success)
					{
						return subSubElem;
					}
				}
				else
				{
					return subElem;
				}
			}

			return null;
		}

		/// <summary>
		/// Get double value from an accessor element with given path. The path is combined with the "." dot.
		/// </summary>
		/// <param name="element">A specified accessor element.</param>
		/// <param name="path">A path to target accessor element.</param>
		/// <returns>This method returns a double value on the given accessor element.</returns>
		/// <exception cref="ArgumentNullException">Exception thrown when <paramref name="element"/> to be null.</exception>
		public static double? GetDoubleValueAtPath(this AccessorElement element, string path)
		{
			if (element == null)
				throw new ArgumentNullException(nameof(element));

			var subElem = GetSubElement(element, path);
			if (subElem.success)
			{
				// The "as" casts give null both for a failed lookup and for a value of a different
				// type, so callers cannot tell the two apart.
				return subElem.value as double?;
			}

			return null;
		}

		/// <summary>
		/// Get boolean value from an accessor element with given path. The path is combined with the "." dot.
		/// </summary>
		/// <param name="element">A specified accessor element.</param>
		/// <param name="path">A path to target accessor element.</param>
		/// <returns>This method returns a boolean value on the given accessor element.</returns>
		/// <exception cref="ArgumentNullException">Exception thrown when <paramref name="element"/> to be null.</exception>
		public static bool? GetBooleanValueAtPath(this AccessorElement element, string path)
		{
			if (element == null)
				throw new ArgumentNullException(nameof(element));

			var subElem = GetSubElement(element, path);
			if (subElem.success)
			{
				return subElem.value as bool?;
			}

			return null;
		}

		/// <summary>
		/// Get string value from an accessor element with given path. The path is combined with the "." dot.
		/// </summary>
		/// <param name="element">A specified accessor element.</param>
		/// <param name="path">A path to target accessor element.</param>
		/// <returns>This method returns a string value on the given accessor element.</returns>
		/// <exception cref="ArgumentNullException">Exception thrown when <paramref name="element"/> to be null.</exception>
		public static string GetStringValueAtPath(this AccessorElement element, string path)
		{
			if (element == null)
				throw new ArgumentNullException(nameof(element));

			var subElem = GetSubElement(element, path);
			if (subElem.success)
			{
				return subElem.value as string;
			}

			return null;
		}

		/// <summary>
		/// Reset the ADB accessor instance.
		/// </summary>
		public static void Reset()
		{
			// Call this whenever the active document changes; otherwise later lookups keep reading
			// the earlier document's database.
			AdbAccessor = new Accessor(MmgSor.GetActiveDocAdbTop());
		}

		/// <summary>
		/// Get specified ADS path for given stream.
		/// </summary>
		/// <param name="streamName">A specified stream name. Will be trimmed for the "."</param>
		/// <returns>This method return the ADS path for given stream.</returns>
		/// <remarks>
		/// There are two types of streams:
		///     1. Global streams.
		///     The stream name simply follows:
		///     "FLOWSHEET.Blocks.B1.SubFlowsheets.Block_1.SubFlowsheets.SimBlock.Streams.STREAM02" 
		///     => Glob Stream Name: "B1.Block_1.SimBlock.STREAM02"
		///     => Accessor path: Flowsheet.Streams["B1.Block_1.SimBlock.STREAM02"]
		///     2. Subflowsheet streams.
		///     They are always defined in simulation scope:
		///     "FLOWSHEET.Blocks.B1.SubFlowsheets.Block_1.SubFlowsheets.SimBlock.Streams.B1.Block_1.SubFlowsheets.NestedSubflowsheet_3.Streams.SS_Inlet" 
		///     => Accessor path:
		///     Flowsheet.Blocks["B1"].SubFlowsheets["Simulation"].Blocks["Block_1"].SubFlowsheets["Simulation"].Blocks["SimBlock"].SubFlowsheets["Simulation"].Blocks["NestedSubflowsheet_3"].Streams["SS_Inlet"]
		/// </remarks>
		private static string GetAdsPathForStream(string streamName)
		{
			if (!string.IsNullOrEmpty(streamName))
			{
				// Empty segments are dropped, so leading, trailing or doubled dots do not create
				// empty path parts.
				var parts = streamName.Split(new[] { '.' }).Where(x => !String.IsNullOrWhiteSpace(x)).ToList();
				// Every segment but the last is a block that owns a Simulation subflowsheet. For
				// example, "B1.B2.S3" becomes
				// "Flowsheet.Blocks.B1.SubFlowsheets.Simulation.Blocks.B2.SubFlowsheets.Simulation.Streams.S3".
				if (parts.Count > 1)
				{
					var sb = new StringBuilder("Flowsheet.");
					for (var i = 0; i < parts.Count - 1; ++i)
					{
						sb.Append("Blocks.")
							.Append(parts[i])
							.Append(".SubFlowsheets.Simulation.");
					}

					sb.Append("Streams.")
						.Append(parts[parts.Count - 1]);

					return sb.ToString();
				}
			}

			// A name with no dot, or one made only of dots, falls through to a top-level stream
			// path; a null or empty name gives "Flowsheet.Streams." followed by nothing.
			return $"Flowsheet.Streams.{streamName}";
		}

		/// <summary>
		/// Gets all block accessor elements.
		/// </summary>
		public static IList<AccessorElement> GetAllBlockElements()
		{
			var result = new List<AccessorElement>();
			var blocks = "Flowsheet.Blocks";

			var blockElement = GetSubElement(null, blocks);
			var children = GetChildren(blockElement);
			foreach (var child in children)
			{
				result.Add(child);
				// Only hierarchy blocks have nested Simulation blocks. They are added before their
				// children, so the list is in depth-first pre-order.
				if (child.type.Name == "AdbHierarchy")
				{
					GetBlockElements(result, child);
				}
			}

			return result;
		}

		/// <summary>
		/// Gets block accessor elements for a given block accessor element.
		/// </summary>
		/// <param name="result">The list to hold the block accesor elements.</param>
		/// <param name="blockElement">A specified block accessor element.</param>
		private static void GetBlockElements(IList<AccessorElement> result, AccessorElement blockElement)
		{
			if (result == null)
				throw new ArgumentNullException(nameof(result));

			var blocks = "SubFlowsheets.Simulation.Blocks";
			var simBlocks = GetSubElement(blockElement, blocks);
			var children = GetChildren(simBlocks);
			foreach (var child in children)
			{
				result.Add(child);
				if (child.type.Name == "AdbHierarchy")
				{
					GetBlockElements(result, child);
				}
			}
		}

		/// <summary>
		/// Generate a new valid CXS path with ADS path for Library Compatibility
		/// </summary>
		/// <param name="cxspath">cxspath to be translate</param>
		/// <returns>The new CXS Node Path</returns>
		public static string ConvertElementCxsPath(string cxspath)
		{
			var sBuilder = new StringBuilder("Top.appModelV8");
			// These segment names are dropped wherever they appear, and only exact whole-segment
			// matches count.
			var invalidPath = new List<string> { "appModel", "SharedData", "Flowsheet", "SubFlowsheets" };
			foreach (var name in cxspath.Split(new[] { '.' }).ToList())
			{
				if (!invalidPath.Contains(name))
				{
					sBuilder.Append("." + name);
				}
			}

			// This replaces every "Simulation" substring, including any inside a block or stream
			// name. For example, "Flowsheet.Blocks.B1.SubFlowsheets.Simulation" becomes
			// "Top.appModelV8.Blocks.B1.Data".
			return sBuilder.ToString().Replace("Simulation", "Data");
		}
	}
}
