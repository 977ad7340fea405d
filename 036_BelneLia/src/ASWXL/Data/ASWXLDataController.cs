using System;
using System.Data;
using System.Runtime.Serialization;
using BelneLia.ASWXL.Ranges;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Owns a workbook's ASWXLData and one controller per table kind (model variables, tags, their
	/// mappings and the tables that show them in Excel). It reports which table the selection is in.
	/// </summary>
	[Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
	public class ASWXLDataController : ISerializable, IDeserializationCallback
	{
		[Flags]
		public enum RecoverFlags { None = 0, Attempted = 1, Failed = 2, PartialModelVarRecovery = 4 }

		[Persistable] private Workbook _workbook;
		[Persistable] private ASWXLData _dataSet;
		[Persistable] private ModelVariableController _modelVariableController;
		[Persistable] private ModelVarTableController _modelVarTableController;
		[Persistable] private ProfileModelVarTableController _profileModelVarTableController;
		[Persistable] private ScenarioStudyTableController _scenarioStudyTableController;
		[Persistable] private TagVariableController _tagVariableController;
		[Persistable] private TagVarTableController _tagVarTableController;
		[Persistable] private TagVarListController _tagVarListController;
		[Persistable] private Tag2ModelController _tag2ModelController;
		[Persistable] private Tag2ModelTableController _tag2ModelTableController;
		[Persistable] private Tag2ModelListController _tag2ModelListController;

		private RecoverFlags _recoverState;
		private bool _doingVersionUpgrades;

		public event ASWXLTableSelectEventHandler TableSelectionChange;

		public ASWXLDataController(Workbook workbook, ASWXLData dataSet)
		{
			_workbook = workbook;
			_dataSet = dataSet ?? new ASWXLData();
			// Parent controllers first: the child and list controllers read their tables through them.
			_modelVarTableController = new ModelVarTableController(this);
			_profileModelVarTableController = new ProfileModelVarTableController(this);
			_scenarioStudyTableController = new ScenarioStudyTableController(this);
			_tagVarTableController = new TagVarTableController(this);
			_tag2ModelTableController = new Tag2ModelTableController(this);
			_modelVariableController = new ModelVariableController(this);
			_tagVariableController = new TagVariableController(this);
			_tag2ModelController = new Tag2ModelController(this);
			_tagVarListController = new TagVarListController(this);
			_tag2ModelListController = new Tag2ModelListController(this);
			EnableEvents();
		}

		protected ASWXLDataController(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Deserialize(this, info, context);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Serialize(this, info, context);
		}

		void IDeserializationCallback.OnDeserialization(object sender)
		{
			EnableEvents();
		}

		private void EnableEvents()
		{
			// The add-in's application raises the workbooks' selection changes; a new workbook builds this controller
			// before it takes the application, so it is hooked here directly.
			if (_workbook != null)
				Global.Application.SheetSelectionChange += new WorkbookSheetRangeEventHandler(Workbook_SheetSelectionChange);
		}

		public Workbook Workbook { get { return _workbook; } set { _workbook = value; EnableEvents(); } }
		public ASWXLData DataSet { get { return _dataSet; } }
		public ModelVariableController ModelVariableController { get { return _modelVariableController; } }
		public ModelVarTableController ModelVarTableController { get { return _modelVarTableController; } }
		public ProfileModelVarTableController ProfileModelVarTableController { get { return _profileModelVarTableController; } }
		public ScenarioStudyTableController ScenarioStudyTableController { get { return _scenarioStudyTableController; } }
		public TagVariableController TagVariableController { get { return _tagVariableController; } }
		public TagVarTableController TagVarTableController { get { return _tagVarTableController; } }
		public TagVarListController TagVarListController { get { return _tagVarListController; } }
		public Tag2ModelController Tag2ModelController { get { return _tag2ModelController; } }
		public Tag2ModelTableController Tag2ModelTableController { get { return _tag2ModelTableController; } }
		public Tag2ModelListController Tag2ModelListController { get { return _tag2ModelListController; } }

		public RecoverFlags RecoverState
		{
			get { return _recoverState; }
			set { _recoverState = value; }
		}

		/// <summary>True while DoVersionUpgrades runs, so handlers can tell upgrade edits from user edits.</summary>
		public bool DoingVersionUpgrades { get { return _doingVersionUpgrades; } }

		/// <summary>
		/// Brings loaded data up to the current version: every controller finishes its restore (which
		/// refreshes the Excel tables from the data).
		/// </summary>
		public void DoVersionUpgrades()
		{
			_doingVersionUpgrades = true;
			try
			{
				foreach (BaseTableController controller in Controllers)
				{
					controller.PostRestoreInitialize();
				}
			}
			finally
			{
				_doingVersionUpgrades = false;
			}
		}

		/// <summary>
		/// The controller of the named table: a child controller for a variable table, a parent
		/// controller for a table of tables; null for any other name.
		/// </summary>
		public BaseTableController GetTableController(string tableName)
		{
			foreach (BaseTableController controller in Controllers)
			{
				ChildTableController child = controller as ChildTableController;
				ParentTableController parent = controller as ParentTableController;
				if (child != null && child.ParentTableController.ChildTable == tableName)
					return child;
				if (parent != null && parent.ParentTable == tableName)
					return parent;
			}
			return null;
		}

		private BaseTableController[] Controllers
		{
			get
			{
				return new BaseTableController[] { _modelVariableController, _tagVariableController, _tag2ModelController,
					_modelVarTableController, _profileModelVarTableController, _scenarioStudyTableController,
					_tagVarTableController, _tag2ModelTableController, _tagVarListController, _tag2ModelListController };
			}
		}

		/// <summary>
		/// Reports the first table under the new selection (with the part of it that was hit), or a
		/// null range when the selection is in no table.
		/// </summary>
		private void Workbook_SheetSelectionChange(object sender, WorkbookSheetRangeEventArgs e)
		{
			if (TableSelectionChange == null || e.Workbook != _workbook)
				return;
			Range table = null;
			HitTestInfo info = new HitTestInfo();
			if (e.Range != null)
			{
				foreach (Range range in _workbook.RangeManager.GetIntersections(e.Range))
				{
					ParentTableController.TableWrapper wrapper = range.RangeOwner as ParentTableController.TableWrapper;
					if (wrapper != null)
					{
						table = range;
						info = wrapper.HitTest(e.Range);
						break;
					}
				}
			}
			TableSelectionChange(this, new ASWXLTableSelectEventArgs(table, info, e.Range));
		}
	}
}
