using System;


namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// Provides values for events that relate to a dragged point
	/// 
	/// <list type="bullet">
	///		<item>
	///			<description>Provides the old value of the dragged point <see cref="OldValue"/></description>
	///		</item>
	///		<item>
	///			<description>Provides the new value of the dragged point <see cref="NewValue"/></description>
	///		</item>
	/// </list>
	/// </summary>
	public class PointDragEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the old data point value
		/// </summary>
		public IDataPoint OldValue
		{
			get
			{
				return _oldValue;
			}
		}

		/// <summary>
		/// Gets the new data point value
		/// </summary>
		public IDataPoint NewValue
		{
			get
			{
				return _newValue;
			}
		}

		/// <summary>
		/// Gets or sets whether the drag will occur or not
		/// </summary>
		public bool Cancelled { get; set; }

		/// <summary>
		/// construct a new event argument object which encasulates
		/// the kind of change that is proposing.
		/// </summary>
		public PointDragEventArgs(IDataPoint oldValue, IDataPoint newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}

		/// <summary>
		/// the old data point prior to the modifications made through the drag event
		/// </summary>
		private IDataPoint _oldValue;

		/// <summary>
		/// the new data point after the modifications are made on the infrastructure.
		/// </summary>
		private IDataPoint _newValue;
	}

	/// <summary>
	/// Notifies interested parties when a data point has been manipulated. This class provides a getter
	/// for <see cref="DataPoint"/> the data point that has been acted on.
	/// </summary>
	public class PointEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the value of the data point
		/// </summary>
		/// <value>The value of the point</value>
		public IDataPoint DataPoint
		{
			get
			{
				return _point;
			}
		}

		/// <summary>
		/// Constructor for the event argument.
		/// </summary>
		public PointEventArgs(IDataPoint dataPoint)
		{
			_point = dataPoint;
		}

		/// <summary>
		/// the value of the data point to which the event refers
		/// </summary>
		private IDataPoint _point;
	}
}
