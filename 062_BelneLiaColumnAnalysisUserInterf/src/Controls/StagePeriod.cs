using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
	/// <summary>
	/// A stage range that is inclusive at both ends, with a diameter. When it belongs to a
	/// StagePeriodCollection, changes to its index and diameter redraw the parent diagram.
	/// </summary>
	public class StagePeriod : DependencyObject
	{
		public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name",
			typeof(String), typeof(StagePeriod));

		public static readonly DependencyProperty StartIndexProperty = DependencyProperty.Register("StartIndex",
			typeof(Int32), typeof(StagePeriod), new UIPropertyMetadata(0, OnStartIndexPropertyChanged));

		public static readonly DependencyProperty EndIndexProperty = DependencyProperty.Register("EndIndex",
			typeof(Int32), typeof(StagePeriod), new UIPropertyMetadata(0, OnEndIndexPropertyChanged));

		public static readonly DependencyProperty DiameterProperty = DependencyProperty.Register("Diameter",
			typeof(double), typeof(StagePeriod), new PropertyMetadata(0.0, OnDiameterPropertyChanged));

		public String Name
		{
			get
			{
				return (String)GetValue(NameProperty);
			}
			set
			{
				SetValue(NameProperty, value);
			}
		}

		public Int32 StartIndex
		{
			get
			{
				return (Int32)GetValue(StartIndexProperty);
			}
			set
			{
				SetValue(StartIndexProperty, value);
			}
		}

		public Int32 EndIndex
		{
			get
			{
				return (Int32)GetValue(EndIndexProperty);
			}
			set
			{
				SetValue(EndIndexProperty, value);
			}
		}

		public double Diameter
		{
			get
			{
				return (double)GetValue(DiameterProperty);
			}
			set
			{
				SetValue(DiameterProperty, value);
			}
		}

		/// <summary>
		/// Length is only meaningful when IsValid holds. For example, StartIndex 5 and EndIndex 3
		/// give Length -1.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return EndIndex >= StartIndex;
			}
		}

		/// <summary>
		/// Returns the number of stages included.
		/// </summary>
		public Int32 Length
		{
			get
			{
				// Both ends are inclusive, so [4-6] holds 3 stages.
				return (EndIndex - StartIndex + 1);
			}
		}

		internal ColumnSectioningDiagram ParentDiagram
		{
			get;
			set;
		}

		/// <summary>
		/// Returns the distinct stage numbers covered, in order of first appearance and unsorted. A
		/// period with EndIndex below StartIndex adds nothing. List.Contains makes this quadratic
		/// in the number of stages.
		/// </summary>
		public static IList<Int32> Concat(IEnumerable<StagePeriod> periods)
		{
			if (periods == null)
			{
				throw new ArgumentNullException(nameof(periods));
			}
			List<Int32> list = new List<Int32>();
			foreach (StagePeriod thisPeriod in periods)
			{
				for (Int32 startIndex = thisPeriod.StartIndex; startIndex <= thisPeriod.EndIndex; startIndex++)
				{
					if (!list.Contains(startIndex))
					{
						list.Add(startIndex);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns each stage number covered by two or more periods once. For example [1-3] and
		/// [3-5] give {3}.
		/// </summary>
		public static IList<Int32> GetOverlaps(IEnumerable<StagePeriod> periods)
		{
			if (periods == null)
			{
				throw new ArgumentNullException(nameof(periods));
			}
			List<Int32> allIndexes = new List<Int32>();
			List<Int32> overlappingIndexes = new List<Int32>();
			foreach (StagePeriod thisPeriod in periods)
			{
				for (Int32 startIndex = thisPeriod.StartIndex; startIndex <= thisPeriod.EndIndex; startIndex++)
				{
					if (!allIndexes.Contains(startIndex))
					{
						allIndexes.Add(startIndex);
					}
					else if (!overlappingIndexes.Contains(startIndex))
					{
						overlappingIndexes.Add(startIndex);
					}
				}
			}
			return overlappingIndexes;
		}

		/// <summary>
		/// Gets a list of index numbers within the given range that are not in the given list 
		/// of stage periods.
		/// </summary>
		public static IList<Int32> GetGaps(IEnumerable<StagePeriod> periods, Int32 startIndex, Int32 endIndex)
		{
			if (periods == null)
			{
				throw new ArgumentNullException(nameof(periods));
			}
			List<Int32> gaps = new List<Int32>();
			var concatenated = Concat(periods);
			// An empty list comes back when endIndex is less than startIndex.
			for (Int32 index = startIndex; index <= endIndex; index++)
			{
				if (!concatenated.Contains(index))
				{
					gaps.Add(index);
				}
			}
			return gaps;
		}

		/// <summary>
		/// Converts a set of stage numbers into a set of stage periods, by finding consecutive
		/// stages and adding them to the same period.
		/// </summary>
		/// <param name="numbers">An enumerable set of stage numbers from any source.</param>
		/// <returns>A list of stage periods that represent the sequence of consecutive
		/// stage numbers. Single stages will be given a stage period with just one stage.</returns>
		public static IList<StagePeriod> ConvertToPeriods(IEnumerable<Int32> numbers)
		{
			if (numbers == null)
			{
				throw new ArgumentNullException(nameof(numbers));
			}
			List<StagePeriod> periods = new List<StagePeriod>();
			StagePeriod currentStagePeriod = null;
			// The value 0 is never compared, because the first item always takes the null branch.
			Int32 previous = 0;
			// Sorting first makes duplicate numbers fall next to each other. A duplicate is
			// neither equal to previous + 1 nor starts a new run, so it opens a new one-stage
			// period; for example 3,3,4 gives [3-3] and [3-4].
			foreach (Int32 current in numbers.OrderBy(x => x))
			{
				if (currentStagePeriod == null)
				{
					// first item
					currentStagePeriod = new StagePeriod() { StartIndex = current, EndIndex = current };
					periods.Add(currentStagePeriod);
				}
				else if (current == previous + 1)
				{
					// consecutive on stage
					currentStagePeriod.EndIndex = current;
				}
				else
				{
					// not consecutive on stage, so one stage
					currentStagePeriod = new StagePeriod() { StartIndex = current, EndIndex = current };
					periods.Add(currentStagePeriod);
				}
				previous = current;
			}
			return periods;
		}

		/// <summary>
		/// This runs only when the value actually changes, and also while the initializer in
		/// ConvertToPeriods sets it, because the parent is still null at that point.
		/// </summary>
		private static void OnStartIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Call the parent diagram to update the drawing
			StagePeriod currentPeriod = (StagePeriod)d;
			if (currentPeriod.ParentDiagram != null)
			{
				currentPeriod.ParentDiagram.OnSectionsChanged();
			}
		}

		private static void OnEndIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Call the parent diagram to update the drawing
			StagePeriod currentPeriod = (StagePeriod)d;
			if (currentPeriod.ParentDiagram != null)
			{
				currentPeriod.ParentDiagram.OnSectionsChanged();
			}
		}

		private static void OnDiameterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Call the parent diagram to update the drawing
			StagePeriod currentPeriod = (StagePeriod)d;
			if (currentPeriod.ParentDiagram != null)
			{
				currentPeriod.ParentDiagram.OnDiameterChanged();
			}
		}
	}

	internal class StagePeriodCollection : System.Collections.ObjectModel.ObservableCollection<StagePeriod>
	{
		private readonly ColumnSectioningDiagram _parentDiagram;

		public StagePeriodCollection(ColumnSectioningDiagram parentDiagram)
		{
			if (parentDiagram == null)
			{
				throw new ArgumentNullException(nameof(parentDiagram));
			}
			_parentDiagram = parentDiagram;
		}

		protected override void InsertItem(Int32 index, StagePeriod item)
		{
			// Only insertions set the back-reference, so an index change redraws only while the
			// period is in a collection.
			item.ParentDiagram = _parentDiagram;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(Int32 index)
		{
			// The back-reference is cleared before removal, so a detached period no longer redraws
			// the diagram.
			this[index].ParentDiagram = null;
			base.RemoveItem(index);
		}

		/// <summary>
		/// Every add, remove, replace, move or reset redraws the diagram before subscribers are
		/// notified.
		/// </summary>
		protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			_parentDiagram.OnSectionsChanged();
			base.OnCollectionChanged(e);
		}
	}
}
