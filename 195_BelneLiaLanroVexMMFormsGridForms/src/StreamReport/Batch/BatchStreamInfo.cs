/*
 * Wraps a stream's accessor element with a display name and hierarchy level, and reads block IDs,
 * a flag and accumulation data through AdbDataProvider. The total and per-substream accumulation
 * objects are built on first access and cached. Ordering compares display names.
 */
using BelneLia.Adb.AdsAccessor;
using System;
using BelneLia.LanroVex.MMControls;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	public class BatchStreamInfo : IComparable<BatchStreamInfo>
	{
		private BatchAccumulationInfo _accumulationInfo;
		private Dictionary<string, BatchAccumulationInfo> _substreamAccumulation;

		public AccessorElement StreamElement { get; }

		public string DisplayName { get; }

		public int HierarchyLevel { get; }

		public string SourceBlock
		{
			get
			{
				return AdbDataProvider.GetSubElement(StreamElement, "Source.Block.ID").GetStringValue();
			}
		}

		public string DestinationBlock
		{
			get
			{
				return AdbDataProvider.GetSubElement(StreamElement, "Destination.Block.ID").GetStringValue();
			}
		}

		public bool HasAccumulativeData
		{
			get
			{
				return AdbDataProvider.GetBooleanValueAtPath(StreamElement, "HasAccumulativeData") ?? false;
			}
		}

		public BatchAccumulationInfo TotalAccumulation
		{
			get
			{
				// Built on first read; every later read returns the same instance.
				return _accumulationInfo ??
					(_accumulationInfo = new BatchAccumulationInfo(AdbDataProvider.GetSubElement(StreamElement, "Accumulation")));
			}
		}

		public IReadOnlyDictionary<string, BatchAccumulationInfo> SubstreamAccumulations
		{
			get
			{
				// Built once, keyed by each substream child's name; unnamed children are skipped,
				// and for a repeated name the last child wins.
				if (_substreamAccumulation == null)
				{
					_substreamAccumulation = new Dictionary<string, BatchAccumulationInfo>();
					foreach (var child in AdbDataProvider.GetChildren(AdbDataProvider.GetSubElement(StreamElement, "Substreams")))
					{
						var name = child.GetName();
						if (!string.IsNullOrEmpty(name))
						{
							_substreamAccumulation[name] = new BatchAccumulationInfo(AdbDataProvider.GetSubElement(child, "Accumulation"));
						}
					}
				}
				return _substreamAccumulation;
			}
		}

		public BatchStreamInfo(AccessorElement streamElement, string displayName, int hierarchyLevel)
		{
			StreamElement = streamElement ?? throw new ArgumentNullException("streamElement");
			DisplayName = displayName ?? throw new ArgumentNullException("displayName");
			HierarchyLevel = hierarchyLevel;
		}

		/// <summary>
		/// Explicit implementation, reachable only through IComparable&lt;BatchStreamInfo&gt;. A
		/// null other sorts first and the same instance compares equal; all other cases compare
		/// display names.
		/// </summary>
		int IComparable<BatchStreamInfo>.CompareTo(BatchStreamInfo other)
		{
			if (other == null)
			{
				return 1;
			}
			if (this == other)
			{
				return 0;
			}
			return StringComparerMethods.AlphaCompareText(DisplayName, other.DisplayName);
		}
	}
}
