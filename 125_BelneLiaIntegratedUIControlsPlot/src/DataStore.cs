using System;
using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// A simple data source to provide data points through the plot's IDataPoint 
	/// interface. This class extends a generic list.
	/// </summary>
	public class DataStore : List<RDataPoint>, IPlotDataStore
	{
		/// <summary>
		/// Units start empty rather than null, so GetDataUom hands back empty strings until
		/// SetDataUom has been called.
		/// </summary>
		private string _xUom = string.Empty;
		private string _yUom = string.Empty;
		private string _zUom = string.Empty;
		/// <summary>
		/// Raised by every mutator that goes through this class and cleared only by the consumer
		/// through Updated; nothing here resets it on its own.
		/// </summary>
		private bool _updated;
		private PlotDataSourceType _dataSourceType = PlotDataSourceType.Line;

		/// <summary>
		/// See <see cref="List&lt;T&gt;.Add"/>
		/// </summary>
		public new void Add( RDataPoint item )
		{
			base.Add( item );
			_updated = true;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.Insert"/>
		/// </summary>
		public new void Insert( int index, RDataPoint item )
		{
			base.Insert( index, item );
			_updated = true;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.RemoveAt"/>
		/// </summary>
		public new void RemoveAt( int index )
		{
			base.RemoveAt( index );
			_updated = true;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.Clear"/>
		/// </summary>
		public new void Clear()
		{
			base.Clear();
			_updated = true;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.Remove"/>
		/// </summary>
		public new bool Remove( RDataPoint item )
		{
			bool removed = base.Remove( item );
			if( removed )
				_updated = true;
			return removed;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.RemoveAll"/>
		/// </summary>
		public new int RemoveAll( Predicate<RDataPoint> match )
		{
			int removed = base.RemoveAll( match );
			if( removed > 0 )
				_updated = true;
			return removed;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.RemoveRange"/>
		/// </summary>
		public new void RemoveRange( int index, int count )
		{
			base.RemoveRange( index, count );
			_updated = true;
		}

		/// <summary>
		/// See <see cref="List&lt;T&gt;.AddRange"/>
		/// </summary>
		public new void AddRange( IEnumerable<RDataPoint> collection )
		{
			base.AddRange( collection );
			_updated = true;
		}

		/// <summary>
		/// Gets or sets the data point at the specified index.
		/// </summary>
		/// <remarks>See <see cref="List"/>[ <see cref="System.Int32"/> index ]</remarks>
		public new RDataPoint this[ int index]
		{
			get { return( base[index] ); }
			set 
			{ 
				// Reference or operator comparison on RDataPoint; assigning an equal value leaves
				// Updated untouched, so a redundant store causes no re-stretch.
				if( base[index] != value )
				{
					base[index] = value;
					_updated = true;
				}
			}
		}

		/// <summary>
		/// Returns the type of data held by the current data store.
		/// </summary>
		public PlotDataSourceType DataSourceType
		{
			get { return( _dataSourceType ); }
			set 
			{
				// Only a real change of type marks the store updated, because the type alters
				// DataSize and the plot must re-read the points.
				if( _dataSourceType != value )
				{
					_dataSourceType = value;
					_updated = true;
				}
			}
		}

		/// <summary>
		/// Adds a simple point to this store.
		/// </summary>
		/// <param name="x">The X or primary value for the point to add</param>
		/// <param name="y">The Y or secondary value for the point to add</param>
		/// <returns>The index of the new point</returns>
		public int AddPoint( object x, object y )
		{
			// Z defaults to the boxed integer zero, not null, so two-value points still carry a
			// numeric Z.
			return( AddPoint( x, y, 0, string.Empty, false ) );
		}

		/// <summary>
		/// Adds a simple point to this store.
		/// </summary>
		/// <param name="x">The X or primary value for the point to add</param>
		/// <param name="y">The Y or secondary value for the point to add</param>
		/// <param name="z">The Z or tertiary value for the point to add</param>
		/// <returns>The index of the new point</returns>
		public int AddPoint( object x, object y, object z )
		{
			return( AddPoint( x, y, z, string.Empty, false ) );
		}

		/// <summary>
		/// Adds a point with additional data values to this store.
		/// </summary>
		/// <param name="x">The X or primary value for the point to add</param>
		/// <param name="y">The Y or secondary value for the point to add</param>
		/// <param name="label">The label to add to an observation on the plot for the point to add</param>
		/// <param name="newSegment">Indicates whether the point should start a new segment.</param>
		/// <returns>The index of the new point</returns>
		public int AddPoint( object x, object y, string label, bool newSegment )
		{
			return( AddPoint( x, y, 0, label, newSegment ) );
		}

		/// <summary>
		/// Adds a point with additional data values to this store.
		/// </summary>
		/// <param name="x">The X or primary value for the point to add</param>
		/// <param name="y">The Y or secondary value for the point to add</param>
		/// <param name="z">The Z or tertiary value for the point to add</param>
		/// <param name="label">The label to add to an observation on the plot for the point to add</param>
		/// <param name="newSegment">Indicates whether the point should start a new segment.</param>
		/// <returns>The index of the new point</returns>
		public int AddPoint( object x, object y, object z, string label, bool newSegment )
		{
			return( AddPoint( x, y, z, label, newSegment, null, false ) );
		}

		/// <summary>
		/// Adds a point with additional data values and custom style to this store.
		/// </summary>
		/// <param name="x">The X or primary value for the point to add</param>
		/// <param name="y">The Y or secondary value for the point to add</param>
		/// <param name="label">The label to add to an observation on the plot for the point to add</param>
		/// <param name="newSegment">Indicates whether the point should start a new segment.</param>
		/// <param name="styleKey">The legend or style key by which the point/segment should be styled.</param>
		/// <param name="hideSymbol">Indicates whether a symbol for the current data point should be shown. Defaults to false in normal/data source cases.</param>
		/// <returns>The index of the new point</returns>
		public int AddPoint( object x, object y, string label, bool newSegment, object styleKey, bool hideSymbol )
		{
			return( AddPoint( x, y, 0, label, newSegment, styleKey, hideSymbol ) );
		}

		/// <summary>
		/// Adds a point with additional data values and custom style to this store.
		/// </summary>
		/// <param name="x">The X or primary value for the point to add</param>
		/// <param name="y">The Y or secondary value for the point to add</param>
		/// <param name="z">The Z or tertiary value for the point to add</param>
		/// <param name="label">The label to add to an observation on the plot for the point to add</param>
		/// <param name="newSegment">Indicates whether the point should start a new segment.</param>
		/// <param name="styleKey">The legend or style key by which the point/segment should be styled.</param>
		/// <param name="hideSymbol">Indicates whether a symbol for the current data point should be shown. Defaults to false in normal/data source cases.</param>
		/// <returns>The index of the new point</returns>
		public int AddPoint( object x, object y, object z, string label, bool newSegment, object styleKey, bool hideSymbol )
		{
			RDataPoint item;

			// Construct a new data point to be added
			item = new RDataPoint();
			item.X = x;
			item.Y = y;
			item.Z = z;
			item.Label = label;
			item.NewSegment = newSegment;
			item.StyleKey = styleKey;
			item.HideSymbol = hideSymbol;

			// Goes through the hiding Add above so that Updated is raised; calling base.Add here
			// would skip the flag.
			Add( item );

			// return index
			return( Count - 1 );
		}

		/// <summary>
		/// Gets the uom details of the data held by this store
		/// </summary>
		/// <param name="xUom">On return it holds the X (generally generic X/Theta) uom for the data held by this store.</param>
		/// <param name="yUom">On return it holds the Y (generally generic Y/Radial) uom for the data held by this store.</param>
		/// <param name="zUom">On return it holds the Z uom for the data held by this store, if defined</param>
		public void GetDataUom( out string xUom, out string yUom, out string zUom )
		{
			xUom = _xUom;
			yUom = _yUom;
			zUom = _zUom;
		}

		/// <summary>
		/// Sets the uom details of the data held by this store
		/// </summary>
		/// <param name="xUom">The X (generally generic X/Theta) uom for the data held by this store</param>
		/// <param name="yUom">The Y (generally generic Y/Radial) uom for the data held by this store</param>
		/// <param name="zUom">The Z uom for the data held by this store, if applicable</param>
		public void SetDataUom( string xUom, string yUom, string zUom )
		{
			// String equality compares by value, so setting the same units again does not mark the
			// store updated.
			if( xUom != _xUom ||
				yUom != _yUom ||
				zUom != _zUom )
			{
				_xUom = xUom;
				_yUom = yUom;
				_zUom = zUom;
				_updated = true;
			}
		}

		/// <summary>
		/// Gets a boolean value indicating whether the data held by this store is dynamic
		/// </summary>
		public bool LiveDataSource { get { return( false ); } }

		/// <summary>
		/// Gets the number of values for a defined IDataPoint.
		/// </summary>
		public int DataSize {
			get
			{
				// Counts values per point by type, for example 3 for Surface and HiLoAvg, 2 for
				// Bar, Histogram, Bubble and HiLo, and 1 for Line and any other type.
				switch( _dataSourceType )
				{
					case PlotDataSourceType.Surface:
					case PlotDataSourceType.HiLoAvg:
						return( 3 );
					case PlotDataSourceType.Bar:
					case PlotDataSourceType.Histogram:
					case PlotDataSourceType.Bubble:
					case PlotDataSourceType.HiLo:
						return( 2 );

					default:
						return( 1 );
				}
			}
		}

		/// <summary>
		/// Gets a flag to indicate whether the data source has been updated
		/// </summary>
		/// <remarks>The updated status should always be reset by the object that uses 
		/// the data source after any processing has been done as a result of a source update.</remarks>
		public bool Updated
		{
			get { return( _updated ); }
			// Public setter so the consumer can reset the flag once it has processed the change.
			set { _updated = value; }
		}
	}
}
