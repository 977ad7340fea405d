using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	/// <summary>
	/// This class handles the count of a child count index
	/// </summary>
	public class CxvChildCountIndexBasisData : CxvIndexBasisBaseData
	{
		EventHandler _childIdDependencies_PropertyDependencyChangedHandler;

		CxvPropertyWatch _childIdDependencies = null;
		string[] _childIdsVector = null;
		string[] _childValuesVector = null;
		// ReSharper disable once InconsistentNaming
		bool? _isNotJagged = null;

		ICxvViewDataContainer _dataContainer = null;

		CxvChildCountIndexBasis _indexBasis = null;

		bool _hasProxyRow = false;

		bool? _canReorder = false;
		bool _canDelete = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="CxvChildCountIndexBasisData"/> class.
		/// </summary>
		/// <param name="indexBasis">This instance uses only the indexBasis argument for the index count.
		/// Other properties on CxvIndexBasis will be ignored.</param>
		/// <param name="dataContainer">Container of the <see cref="CxvView"/> that owns the <see cref="CxvIndexBasis"/> instance.</param>
		public CxvChildCountIndexBasisData(CxvChildCountIndexBasis indexBasis, ICxvViewDataContainer dataContainer)
		{
			_indexBasis = indexBasis;
			_dataContainer = dataContainer;
		}

		/// <summary>
		/// Gets the number of elements in this <see cref="CxvIndexBasisBaseData"/>.
		/// </summary>
		/// <value><para>A <see cref="System.Int32"/> instance representing the number of elements.</para></value>
		public override int Count
		{
			get
			{
				// Ids are loaded lazily on first access and after every reset.
				if (_childIdsVector == null)
				{
					RefreshChildIds();
				}

				// A second null check covers a reload that still leaves no ids.
				if (_childIdsVector == null)
				{
					return 0;
				}

				return _childIdsVector.Length;
			}
		}


		/// <summary>
		/// Gets a <see cref="System.Nullable{Boolean}"/> value that indicates
		/// if the row indexing produced by this index basis is jagged or not.
		/// </summary>
		/// <value>
		/// <para>A <see cref="System.Nullable{Boolean}"/> instance that indicates
		/// whether the row indexing produced by this index basis is jagged or not.</para>
		/// <para>If the value is true then it is not jagged. If it is false, it is jagged.</para>
		/// <para>If the value returned by this method is null, the row index produced by this index basis is unknown.</para>
		/// <para>If the returned value is not null, but too much time is taken by the method to
		/// calculate the index values that would be returned for this index basis, 
		/// then the value of this property contains the last update for the IsNotJagged method 
		/// for this instance.</para>
		/// <para>To make sure the value returned by this method is not result of cached data, call the Dispose method
		/// on this instance before calling this method.</para>
		/// </value>
		/// <remarks>
		/// In addition to returning the boolean value, this method also gives the client the 
		/// opportunity to know if the method is taking too much time to figure out the result.
		/// In case it is taking too much processing time to figure out whether the index basis is 
		/// jagged or not, then the client can check if the last value returned by this method 
		/// (the value that was returned immediately before the current call), and determine how to proceed 
		/// based on that value.
		/// </remarks>
		public override bool? IsNotJagged
		{
			get
			{
				if (_childIdsVector == null)
				{
					RefreshChildIds();
				}

				// A value read from the data service takes precedence over the one on the index
				// basis.
				if (!_isNotJagged.HasValue)
				{
					if (_indexBasis.IsNotJagged.HasValue)
					{
						return _indexBasis.IsNotJagged;
					}
				}

				return _isNotJagged;
			}
		}


		/// <summary>
		/// Gets the index substitution for the given index.
		/// </summary>
		/// <param name="index">The index (starting from 0) whose substitution is to be calculated.</param>
		/// <param name="dependencies">If not null, this watch collection is populated with watches
		/// as properties used while calculating the index substitution are accessed.</param>
		public override object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
		{
			if (_childIdsVector == null)
			{
				RefreshChildIds();
			}

			if (dependencies != null)
			{
				// Registering a watch on Count lets callers recompute substitutions after the row
				// set changes.
				dependencies.AddWatch(this, "Count");
			}

			object result = null;

			if (_indexBasis.UseChildValue && _childValuesVector != null && index >= 0 && index < _childValuesVector.Length)
			{
				// Child values are used only when they were loaded and the index is in range.
				result = _childValuesVector[index];
			}
			else if (_indexBasis.UseChildId && _childIdsVector != null && index >= 0 && index < _childIdsVector.Length)
			{
				result = _childIdsVector[index];
			}
			else
			{
				// Indexes without an id fall back to a "#index" placeholder, e.g. "#5".
				result = "#" + index.ToString(CultureInfo.InvariantCulture);
			}

			return result;
		}


		/// <summary>
		/// Releases the unmanged resources used by this instance.
		/// </summary>
		public override void Unload()
		{
			base.Unload();
			if (_dataContainer != null)
			{
				// Detaching the handler before dropping the container stops later data changes
				// from calling ResetChildIds.
				UpdateChildIdDependencies(null);
				_dataContainer = null;
			}
		}

		EventHandler childIdDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (_childIdDependencies_PropertyDependencyChangedHandler == null)
				{
					// The handler is cached so the same delegate instance can later be removed
					// with -=.
					_childIdDependencies_PropertyDependencyChangedHandler = (sender, e) => ResetChildIds();
				}

				return _childIdDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Discards the cached row ids and notifies that the count has changed.
		/// </summary>
		void ResetChildIds()
		{
			// Clearing the cache makes the next Count or index access reload from the data
			// service.
			_childIdsVector = null;
			UpdateChildIdDependencies(null);
			OnCountChanged();
		}


		/// <summary>
		/// Sets all row ids.
		/// </summary>
		/// <param name="childIds">A list of row ids.</param>
		/// <param name="dependencies">
		/// If not null, this watch collection is populated with watches as properties used
		/// while processing the provided row ids are accessed.
		/// </param>
		protected virtual void SetChildIds(string childIds, CxvPropertyWatch dependencies)
		{
			// An empty or null string gives zero ids; otherwise ids are split on '\n' only, so a
			// trailing newline yields a final empty id.
			_childIdsVector = string.IsNullOrEmpty(childIds) ? new string[0] : childIds.Split(new[] { '\n' });

			// Enclose each record ID if it contains a '.'
			for (int i = 0; i < _childIdsVector.Length; i++)
			{
				if (_childIdsVector[i].Contains('.'))
				{
					// Wrapping in quotes keeps the id as one segment when it is appended to the
					// data path with '.' separators below.
					_childIdsVector[i] = '"' + _childIdsVector[i] + '"';
				}
			}

			// Adding proxy row e.g. #ROW
			if (_hasProxyRow)
			{
				// The proxy row id is "#" plus its own index, e.g. three real ids give a fourth id
				// "#3".
				int length = _childIdsVector.Length;
				Array.Resize(ref _childIdsVector, length + 1);
				_childIdsVector[length] = "#" + length.ToString(CultureInfo.InvariantCulture);
			}

			// Adding rows to satisfy the minimum rows requirement.
			if (_indexBasis.MinimumRows != null)
			{
				// Padding ids follow the same "#index" form, e.g. two ids with MinimumRows 4 add
				// "#2" and "#3".
				for (int i = _childIdsVector.Length; i < _indexBasis.MinimumRows; ++i)
				{
					Array.Resize(ref _childIdsVector, i + 1);
					_childIdsVector[i] = "#" + i.ToString(CultureInfo.InvariantCulture);
				}
			}

			// Row count shouldn't be more than the maximum requirements
			if (IndexBasis.MaximumRows != null)
			{
				// Truncation runs after the proxy and padding rows are added, so a maximum can cut
				// off the proxy row while _hasProxyRow stays true.
				if (_childIdsVector.Length > IndexBasis.MaximumRows)
				{
					Array.Resize(ref _childIdsVector, (int)IndexBasis.MaximumRows);
				}
			}

			_childValuesVector = null;
			if (_indexBasis.UseChildValue)
			{
				string basePath = _dataContainer.ExpandDataPath(_indexBasis.DataPath, dependencies);
				ICxsDataWatch valueWatch = _dataContainer.CreateCxsWatch();
				if (valueWatch != null)
				{
					// The proxy row has no stored value, so it gets no value watch; its slot in
					// _childValuesVector stays null.
					int watchLength = _childIdsVector.Length;
					if (_hasProxyRow)
					{
						--watchLength;
					}
					for (int i = 0; i < watchLength; i++)
					{
						valueWatch.AddWatch(basePath + "." + _childIdsVector[i], "value");
					}
					// Assumes a non-null dependencies argument whenever a value watch was created.
					dependencies.AddWatch(valueWatch);

					object[] values = valueWatch.Values;
					if (values != null)
					{
						// Values are copied by position, so values[i] must line up with the first
						// watchLength ids.
						_childValuesVector = new string[_childIdsVector.Length];
						for (int i = 0; i < values.Length; i++)
						{
							_childValuesVector[i] = CxsConverter.ValueToString(values[i]);
						}
					}
				}
			}

			// Subscribing last means the watch also covers the value paths added above.
			UpdateChildIdDependencies(dependencies);
		}


		/// <summary>
		/// Resets all row ids.
		/// </summary>
		protected virtual void RefreshChildIds()
		{
			string childIds = string.Empty;
			CxvPropertyWatch childIdDependencies = new CxvPropertyWatch();

			// ReSharper disable once PossibleNullReferenceException
			string dataPath = _dataContainer.ExpandDataPath(_indexBasis.DataPath, childIdDependencies);
			if (!string.IsNullOrEmpty(dataPath))
			{
				ICxsDataWatch dataWatch = _dataContainer.CreateCxsWatch();
				if (dataWatch != null)
				{

					// The order of these watches fixes the positions read back below: 0 ids, 1
					// jaggedness, 2 delete, 3 reorder, 4 insert.
					dataWatch.AddWatch(dataPath, "child_ids");
					dataWatch.AddWatch(dataPath, "is_not_jagged");
					dataWatch.AddWatch(dataPath, "action_status", "DeleteChild");
					dataWatch.AddWatch(dataPath, "action_status", "ReorderChildren");

					// if we don't have a proxy row, we want to know whether we can add a new ID
					// if we have a definitive value for this parameter already, don't ask
					if (_indexBasis.ProxyRow.HasValue)
					{
						// A ProxyRow set on the index basis takes precedence, so the InsertChild
						// status is only queried when it is unset.
						_hasProxyRow = _indexBasis.ProxyRow.Value;
					}
					else
					{
						dataWatch.AddWatch(dataPath, "action_status", "InsertChild");
					}

					childIdDependencies.AddWatch(dataWatch);

					object[] values = dataWatch.Values;
					childIds = values != null ? CxsConverter.ValueToString(values[0]) : string.Empty;

					// When the data service gives no jaggedness value, _isNotJagged stays null and
					// IsNotJagged falls back to the index basis.
					if (values != null && values[1] != null)
					{
						_isNotJagged = CxsConverter.ValueToBoolean(values[1]);
					}
					else
					{
						_isNotJagged = null;
					}

					// Delete and reorder flags keep their previous values when the service returns
					// nothing for them.
					if (values != null && values[2] != null)
					{
						CxsActionStatusDetails actionStatus = CxsConverter.ValueToActionStatusDetails(values[2]);
						_canDelete = actionStatus != null && actionStatus.CanInvoke;
					}

					if (values != null && values[3] != null)
					{
						CxsActionStatusDetails actionStatus = CxsConverter.ValueToActionStatusDetails(values[3]);
						_canReorder = actionStatus != null && actionStatus.CanInvoke;
					}

					if (!_indexBasis.ProxyRow.HasValue && values != null && values[4] != null)
					{
						CxsActionStatusDetails actionStatus = CxsConverter.ValueToActionStatusDetails(values[4]);
						_hasProxyRow = actionStatus != null && actionStatus.CanInvoke;
					}
				}
			}

			// Runs even when the path or watch is missing, so the empty id string still applies
			// proxy and minimum row padding.
			SetChildIds(childIds, childIdDependencies);
		}


		/// <summary>
		/// Updates the <see cref="CxvPropertyWatch"/> instance,
		/// that indicates the properties on which this instance has row dependencies.
		/// </summary>
		protected void UpdateChildIdDependencies(CxvPropertyWatch dependencies)
		{
			if (_childIdDependencies != null)
			{
				// Unsubscribing the previous watch first keeps a single handler attached, so one
				// change triggers one reset.
				_childIdDependencies.PropertyDependencyChanged -= childIdDependencies_PropertyDependencyChangedHandler;
				_childIdDependencies = null;
			}

			// An empty watch is not kept, so nothing would ever trigger a reset for it.
			if (dependencies != null && !dependencies.IsEmpty)
			{
				_childIdDependencies = dependencies;
				_childIdDependencies.PropertyDependencyChanged += childIdDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Gets the ids for the rows.
		/// </summary>
		/// <value>A sting array of row ids.</value>
		public string[] ChildIdsVector
		{
			get
			{
				return _childIdsVector;
			}
		}

		/// <summary>
		/// Gets or sets the container for the BelneLia.Cxs.Client.ICxsDataValueProvider for this instance.
		/// </summary>
		/// <value>A instance of the BelneLia.Cxs.Client.ICxsDataValueProvider class.</value>
		protected ICxvViewDataContainer DataContainer
		{
			get
			{
				return _dataContainer;
			}
			set
			{
				_dataContainer = value;
			}
		}

		/// <summary>
		/// Returns the underlying <see cref="CxvChildCountIndexBasis"/> instance used while
		/// creating this instance.
		/// </summary>
		public CxvChildCountIndexBasis IndexBasis
		{
			get
			{
				return _indexBasis;
			}
			set
			{
				_indexBasis = value;
			}
		}

		/// <summary>
		/// Gets if the index basis has proxy row.
		/// </summary>
		public bool HasProxyRow { get { return _hasProxyRow; } protected set { _hasProxyRow = value; } }

		#region delete and insert
		public override bool AllowRemove { get { return _canDelete; } }
	
		public override bool AllowRemoveAt(int index)
		{
			if (!_canDelete || _dataContainer == null)
				return false;

			if (index >= Count || index < 0)
				return false;

			// The last row is the proxy add-new row when _hasProxyRow is set, and it cannot be
			// removed.
			if (_hasProxyRow && index == Count - 1)
				return false;

			return true;
		}

		public override void RemoveAt(int index)
		{
			CxvActionResult result = null;

			if (_dataContainer != null)
			{
				if (index >= Count || index < 0)
				{
					throw new InvalidOperationException();
				}

				if (_hasProxyRow && index == Count - 1)
				{
					throw new InvalidOperationException("This row is used for adding new record, it can't be deleted.");
				}

				try
				{
					// Linked paths are deleted first with false, and the main path last with true;
					// the result kept is that of the last call.
					string dataPath = _dataContainer.ExpandDataPath(_indexBasis.DataPath);

					// If linked paths given execute DeleteChild before
					if (_indexBasis.LinkedPaths != null)
					{
						foreach (string linkedPath in _indexBasis.LinkedPaths)
						{
							string path = _dataContainer.ExpandDataPath(linkedPath);
							// The main path is skipped among linked paths so it is not deleted
							// twice.
							if (path != dataPath && !String.IsNullOrEmpty(path))
								result = _dataContainer.ResolvedCxsProvider.InvokeAction(path, "DeleteChild", false, new object[] { index });
						}
					}

					if (!string.IsNullOrEmpty(dataPath))
						result = _dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "DeleteChild", true, new object[] { index });
				}
				catch (CxsException)
				{
					result = null;
				}
			}

			if (result == null)
			{
				throw new CxsException("Unable to delete row");
			}

			if (!result.Succeeded)
			{
				throw new CxsException(result.Error);
			}
		}

		public override void RemoveAt(List<int> indices)
		{
			if (indices == null || indices.Count == 0)
				return;
			//First convert List<int> to an array of object[] for the DeleteChild execution (COM doesn't support List<int> so well)
			object[] arIndices = new object[indices.Count];
			int counter = 0;
			CxvActionResult result = null;
			bool removeLastElement = false;
			if (_dataContainer != null)
			{	
				foreach (int index in indices)
				{
					if (index >= Count || index < 0)
						throw new InvalidOperationException();

					if (_hasProxyRow && index == Count - 1)
					{
						// A proxy row alone is an error; among other indices it is dropped and the
						// rest are deleted.
						if (indices.Count == 1) //if there are multiple indices and the last one is the dummy one, just skip it
							throw new InvalidOperationException("This row is used for adding new record, it can't be deleted.");
						removeLastElement = true;
					}
					else
					{
						arIndices[counter] = index;
						++counter;
					}
				}
				//if the last element has been removed, resize the array
				if (removeLastElement)
					Array.Resize(ref arIndices, indices.Count - 1);

				try
				{
					//If linked path define delete on them first with the linked path false
					if (_indexBasis.LinkedPaths != null)
					{
						foreach (string linkedPath in _indexBasis.LinkedPaths)
						{
							string path = _dataContainer.ExpandDataPath(linkedPath);
							if (!String.IsNullOrEmpty(path))
								result = _dataContainer.ResolvedCxsProvider.InvokeAction(path, "DeleteChild", false, arIndices);
						}
					}

					string dataPath = _dataContainer.ExpandDataPath(_indexBasis.DataPath);
					if (!String.IsNullOrEmpty(dataPath))
						result = _dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "DeleteChild", true, arIndices);
				}
				catch (CxsException)
				{
					result = null;
				}
			}

			if (result == null)
			{
				throw new CxsException("Unable to delete row");
			}

			if (!result.Succeeded)
			{
				throw new CxsException(result.Error);
			}
		}

		public override bool AllowNew
		{
			get 
			{ 
				// A new row can be added only through the proxy row.
				return _hasProxyRow; 
			}
		}

		public override void Insert(int index, object value)
		{
			CxvActionResult result = null;

			if (_dataContainer != null)
			{
				try
				{
					if (_indexBasis.LinkedPaths != null)
					{
						foreach (string linkedPath in _indexBasis.LinkedPaths)
						{
							string path = _dataContainer.ExpandDataPath(linkedPath);
							if (!String.IsNullOrEmpty(path))
								result = _dataContainer.ResolvedCxsProvider.InvokeAction(path, "InsertChild", false, new object[] { index });
						}
					}

					string dataPath = _dataContainer.ExpandDataPath(_indexBasis.DataPath);
					if (!string.IsNullOrEmpty(dataPath))
						result = _dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "InsertChild", true, new object[] { index });
				}
				catch (CxsException)
				{
					result = null;
				}
			}

			if (result == null)
			{
				throw new CxsException("Unable to insert row");
			}

			if (!result.Succeeded)
			{
				throw new CxsException(result.Error);
			}
		}
	#endregion	

		public override bool AllowReorder
		{
			get
			{
				// An unknown reorder status counts as not allowed.
				return _canReorder.GetValueOrDefault(false);
			}
		}
	}
}
