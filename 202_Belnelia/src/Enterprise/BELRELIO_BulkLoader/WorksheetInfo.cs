/*
 * Holds an in-memory snapshot of one worksheet (name, used-range size and cell values) together
 * with a repository and controller assigned later. Setting Repository also decides which
 * definition type the sheet's rows stand for. The name-only constructor gives an instance with no
 * worksheet, zero sizes and no cached cells.
 */
using System;
using Excel = Belnelia.Enterprise.Interop.Excel;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Property;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	[CLSCompliant(false)]
	public class WorksheetInfo
	{
		//***********************************************************
		private readonly string _name = null;
		private readonly Excel.Worksheet _worksheet = null;
		private readonly int _maxRows = 0;
		private readonly int _maxColumns = 0;
		private readonly object[,] _cachedCells = null;
		//***********************************************************
		private IRepositoryController _controller = null;
		private IRepository _repo = null;
		//***********************************************************
		private Type _objectType = null;
		//***********************************************************
		public WorksheetInfo(string name)
		{
			_name = name;
		}

		public WorksheetInfo(Excel.Worksheet worksheet)
		{
			if (worksheet == null)
			{
				throw new ArgumentNullException("worksheet");
			}
			_worksheet = worksheet;
			_name = worksheet.Name;
			// The counts cover only the used range, which need not begin at cell A1.
			_maxRows = worksheet.UsedRange.Rows.Count;
			_maxColumns = worksheet.UsedRange.Columns.Count;
			// Value2 on a multi-cell range gives a 1-based object[,], so CellValue(1, 1) is the
			// top-left cell of the used range.
			_cachedCells = (object[,])worksheet.UsedRange.Value2;
		}

		public Excel.Worksheet Worksheet
		{
			get
			{
				return _worksheet;
			}
		}

		public int MaxRows
		{
			get
			{
				return _maxRows;
			}
		}

		public int MaxColumns
		{
			get
			{
				return _maxColumns;
			}
		}
	
		public string Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Returns null for an instance built from a name alone; indices outside the cached array
		/// throw IndexOutOfRangeException.
		/// </summary>
		public object CellValue(int row, int column)
		{
			if (_cachedCells != null)
			{
				return _cachedCells[row, column];
			}
			return null;
		}

		public IRepositoryController Controller
		{
			get
			{
				return _controller;
			}
			set
			{
				_controller = value;
			}
		}

		public IRepository Repository
		{
			get
			{
				return _repo;
			}
			set
			{
				_repo = value;
				// The checks run in order and the first interface the repository implements wins;
				// if none match, _objectType keeps its earlier value.
				Type createdType = (_repo as Object).GetType();
				if (typeof(IMaterialRepository).IsAssignableFrom(createdType))
				{
					_objectType = typeof(IMaterialDefinition);
				}
				else if (typeof(IEquipmentRepository).IsAssignableFrom(createdType))
				{
					_objectType = typeof(IEquipmentDefinition);
				}
				else if (typeof(ILocationRepository).IsAssignableFrom(createdType))
				{
					_objectType = typeof(ILocationDefinition);
				}
				else if (typeof(IAttributeRepository).IsAssignableFrom(createdType))
				{
					_objectType = typeof(IAttributeDefinition);
				}
				else if (typeof(IPropertyRepository).IsAssignableFrom(createdType))
				{
					_objectType = typeof(IPropertyDefinition);
				}
			}
		}

		/// <summary>
		/// Null until Repository is set to one of the five recognized repository kinds.
		/// </summary>
		public Type ObjectType
		{
			get
			{
				return _objectType;
			}
		}
	}
}
