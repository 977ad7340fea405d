using System;
using System.Data;

namespace BelneLia.ASWXL.Data
{
	public partial class ASWXLData
	{
		public ModelVariableDataTable ModelVariable { get { return (ModelVariableDataTable)Tables["ModelVariable"]; } }
		public ModelVarTableDataTable ModelVarTable { get { return (ModelVarTableDataTable)Tables["ModelVarTable"]; } }
		public ModelVarTableListDataTable ModelVarTableList { get { return (ModelVarTableListDataTable)Tables["ModelVarTableList"]; } }
		public ModelAttributeDataTable ModelAttribute { get { return (ModelAttributeDataTable)Tables["ModelAttribute"]; } }
		public ProfileModelVarTableDataTable ProfileModelVarTable { get { return (ProfileModelVarTableDataTable)Tables["ProfileModelVarTable"]; } }
		public ProfileModelAttributeDataTable ProfileModelAttribute { get { return (ProfileModelAttributeDataTable)Tables["ProfileModelAttribute"]; } }
		public ScenarioTableDataTable ScenarioTable { get { return (ScenarioTableDataTable)Tables["ScenarioTable"]; } }
		public ScenarioAttributeDataTable ScenarioAttribute { get { return (ScenarioAttributeDataTable)Tables["ScenarioAttribute"]; } }
		public TagVariableDataTable TagVariable { get { return (TagVariableDataTable)Tables["TagVariable"]; } }
		public TagVarTableDataTable TagVarTable { get { return (TagVarTableDataTable)Tables["TagVarTable"]; } }
		public TagVarTableListDataTable TagVarTableList { get { return (TagVarTableListDataTable)Tables["TagVarTableList"]; } }
		public TagAttributeDataTable TagAttribute { get { return (TagAttributeDataTable)Tables["TagAttribute"]; } }
		public Tag2ModelDataTable Tag2Model { get { return (Tag2ModelDataTable)Tables["Tag2Model"]; } }
		public Tag2ModelTableDataTable Tag2ModelTable { get { return (Tag2ModelTableDataTable)Tables["Tag2ModelTable"]; } }
		public Tag2ModelTableListDataTable Tag2ModelTableList { get { return (Tag2ModelTableListDataTable)Tables["Tag2ModelTableList"]; } }
		public Tag2ModelAttributeDataTable Tag2ModelAttribute { get { return (Tag2ModelAttributeDataTable)Tables["Tag2ModelAttribute"]; } }
		public TagQualityDataTable TagQuality { get { return (TagQualityDataTable)Tables["TagQuality"]; } }
		public ExternalQualityDataTable ExternalQuality { get { return (ExternalQualityDataTable)Tables["ExternalQuality"]; } }
		public BorderStyleDataTable BorderStyle { get { return (BorderStyleDataTable)Tables["BorderStyle"]; } }
		public ColumnStyleDataTable ColumnStyle { get { return (ColumnStyleDataTable)Tables["ColumnStyle"]; } }

		private void BuildSchema()
		{
			Tables.Add(new ModelVariableDataTable());
			Tables.Add(new ModelVarTableDataTable());
			Tables.Add(new ModelVarTableListDataTable());
			Tables.Add(new ModelAttributeDataTable());
			Tables.Add(new ProfileModelVarTableDataTable());
			Tables.Add(new ProfileModelAttributeDataTable());
			Tables.Add(new ScenarioTableDataTable());
			Tables.Add(new ScenarioAttributeDataTable());
			Tables.Add(new TagVariableDataTable());
			Tables.Add(new TagVarTableDataTable());
			Tables.Add(new TagVarTableListDataTable());
			Tables.Add(new TagAttributeDataTable());
			Tables.Add(new Tag2ModelDataTable());
			Tables.Add(new Tag2ModelTableDataTable());
			Tables.Add(new Tag2ModelTableListDataTable());
			Tables.Add(new Tag2ModelAttributeDataTable());
			Tables.Add(new TagQualityDataTable());
			Tables.Add(new ExternalQualityDataTable());
			Tables.Add(new BorderStyleDataTable());
			Tables.Add(new ColumnStyleDataTable());
			Relations.Add(new DataRelation("ModelVarTableModelAttribute", ModelVarTable.Columns["ID"], ModelAttribute.Columns["TableID"], true));
			Relations.Add(new DataRelation("ModelVarTableModelVarTableList", ModelVarTable.Columns["ID"], ModelVarTableList.Columns["TableID"], true));
			Relations.Add(new DataRelation("ModelVariableModelVarTableList", ModelVariable.Columns["ID"], ModelVarTableList.Columns["ChildID"], true));
			Relations.Add(new DataRelation("ProfileModelVarTableProfileModelAttribute", ProfileModelVarTable.Columns["ID"], ProfileModelAttribute.Columns["TableID"], true));
			Relations.Add(new DataRelation("ModelVariableProfileModelAttribute", ModelVariable.Columns["ID"], ProfileModelAttribute.Columns["ProfileID"], true));
			Relations.Add(new DataRelation("ScenarioTableScenarioAttribute", ScenarioTable.Columns["ID"], ScenarioAttribute.Columns["TableID"], true));
			Relations.Add(new DataRelation("ModelVariableScenarioAttribute", ModelVariable.Columns["ID"], ScenarioAttribute.Columns["ScenarioID"], true));
			Relations.Add(new DataRelation("TagVarTableAttribute", TagVarTable.Columns["ID"], TagAttribute.Columns["TableID"], true));
			Relations.Add(new DataRelation("TagVarTableTagVarTableList", TagVarTable.Columns["ID"], TagVarTableList.Columns["TableID"], true));
			Relations.Add(new DataRelation("TagVariableTagVarTableList", TagVariable.Columns["ID"], TagVarTableList.Columns["ChildID"], true));
			Relations.Add(new DataRelation("Tag2ModelTableTag2ModelAttribute", Tag2ModelTable.Columns["ID"], Tag2ModelAttribute.Columns["TableID"], true));
			Relations.Add(new DataRelation("Tag2ModelTableTag2ModelTableList", Tag2ModelTable.Columns["ID"], Tag2ModelTableList.Columns["TableID"], true));
			Relations.Add(new DataRelation("Tag2ModelTag2ModelTableList", Tag2Model.Columns["ID"], Tag2ModelTableList.Columns["ChildID"], true));
			Relations.Add(new DataRelation("TagVariableTag2Model", TagVariable.Columns["ID"], Tag2Model.Columns["TagVarID"], true));
			Relations.Add(new DataRelation("ModelVariableTag2Model", ModelVariable.Columns["ID"], Tag2Model.Columns["MdlVarID"], true));
			Relations.Add(new DataRelation("TagQualityExternalQuality", TagQuality.Columns["ID"], ExternalQuality.Columns["TagQuality"], false));
			Relations.Add(new DataRelation("ExternalQualityTagVariable", ExternalQuality.Columns["Name"], TagVariable.Columns["Quality"], false));
		}

		public partial class ModelVariableDataTable : ASWDataTable<ModelVariableRow>
		{
			public ModelVariableDataTable() : base("ModelVariable")
			{
				AddKey();
				Columns.Add("Name", typeof(string));
				Columns.Add("Path", typeof(string));
				Columns.Add("Description", typeof(string));
				Columns.Add("Simulation", typeof(string));
				Columns.Add("Type", typeof(string));
				Columns.Add("Units", typeof(string));
				Columns.Add("Value", typeof(string));
				Columns.Add("Lower", typeof(string));
				Columns.Add("Upper", typeof(string));
				Columns.Add("LowerClamp", typeof(bool));
				Columns.Add("UpperClamp", typeof(bool));
				Columns.Add("CondValue", typeof(string));
				Columns.Add("CondQuality", typeof(string));
				Columns.Add("LinkCondition", typeof(string));
				Columns.Add("ReadOnly", typeof(bool));
				Columns.Add("Ranges", typeof(string));
				Columns.Add("Status", typeof(string));
			}
			public ModelVariableRow NewModelVariableRow() { return NewTypedRow(); }
			public void AddModelVariableRow(ModelVariableRow row) { Rows.Add(row); }
			public void RemoveModelVariableRow(ModelVariableRow row) { Rows.Remove(row); }
		}

		public partial class ModelVariableRow : ASWDataRow
		{
			internal ModelVariableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Name { get { return GetString("Name"); } set { this["Name"] = value; } }
			public string Path { get { return GetString("Path"); } set { this["Path"] = value; } }
			public bool IsPathNull() { return IsNull("Path"); }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public string Simulation { get { return GetString("Simulation"); } set { this["Simulation"] = value; } }
			public bool IsSimulationNull() { return IsNull("Simulation"); }
			public void SetSimulationNull() { this["Simulation"] = DBNull.Value; }
			public string Type { get { return GetString("Type"); } set { this["Type"] = value; } }
			public bool IsTypeNull() { return IsNull("Type"); }
			public string Units { get { return GetString("Units"); } set { this["Units"] = value; } }
			public bool IsUnitsNull() { return IsNull("Units"); }
			public string Value { get { return GetString("Value"); } set { this["Value"] = value; } }
			public bool IsValueNull() { return IsNull("Value"); }
			public string Lower { get { return GetString("Lower"); } set { this["Lower"] = value; } }
			public bool IsLowerNull() { return IsNull("Lower"); }
			public string Upper { get { return GetString("Upper"); } set { this["Upper"] = value; } }
			public bool IsUpperNull() { return IsNull("Upper"); }
			public bool LowerClamp { get { return Get<bool>("LowerClamp"); } set { this["LowerClamp"] = value; } }
			public bool IsLowerClampNull() { return IsNull("LowerClamp"); }
			public bool UpperClamp { get { return Get<bool>("UpperClamp"); } set { this["UpperClamp"] = value; } }
			public bool IsUpperClampNull() { return IsNull("UpperClamp"); }
			public string CondValue { get { return GetString("CondValue"); } set { this["CondValue"] = value; } }
			public bool IsCondValueNull() { return IsNull("CondValue"); }
			public void SetCondValueNull() { this["CondValue"] = DBNull.Value; }
			public string CondQuality { get { return GetString("CondQuality"); } set { this["CondQuality"] = value; } }
			public bool IsCondQualityNull() { return IsNull("CondQuality"); }
			public void SetCondQualityNull() { this["CondQuality"] = DBNull.Value; }
			public string LinkCondition { get { return GetString("LinkCondition"); } set { this["LinkCondition"] = value; } }
			public bool IsLinkConditionNull() { return IsNull("LinkCondition"); }
			public bool ReadOnly { get { return Get<bool>("ReadOnly"); } set { this["ReadOnly"] = value; } }
			public string Ranges { get { return GetString("Ranges"); } set { this["Ranges"] = value; } }
			public string Status { get { return GetString("Status"); } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public ModelVarTableListRow[] GetModelVarTableListRows() { return Children<ModelVarTableListRow>("ModelVariableModelVarTableList"); }
			public ProfileModelAttributeRow[] GetProfileModelAttributeRows() { return Children<ProfileModelAttributeRow>("ModelVariableProfileModelAttribute"); }
			public ScenarioAttributeRow[] GetScenarioAttributeRows() { return Children<ScenarioAttributeRow>("ModelVariableScenarioAttribute"); }
			public Tag2ModelRow[] GetTag2ModelRows() { return Children<Tag2ModelRow>("ModelVariableTag2Model"); }
		}

		public partial class ModelVarTableDataTable : ASWDataTable<ModelVarTableRow>
		{
			public ModelVarTableDataTable() : base("ModelVarTable")
			{
				AddKey();
				Columns.Add("Description", typeof(string));
				Columns.Add("Range", typeof(string));
				Columns.Add("Status", typeof(string));
				Columns.Add("HasHeaderRow", typeof(bool));
				Columns.Add("HasDescriptionRow", typeof(bool));
				Columns.Add("HasUnitsRow", typeof(bool));
				Columns.Add("HasIOBannerRow", typeof(bool));
				Columns.Add("HasBaseCaseDataRow", typeof(bool));
				Columns.Add("FlipTableStatus", typeof(bool));
				Columns.Add("AutoFormat", typeof(string));
				Columns.Add("AutoWidth", typeof(bool));
				Columns.Add("MergeAndCenter", typeof(bool));
				Columns.Add("BorderAround", typeof(int));
				Columns.Add("InnerBorder", typeof(int));
				Columns.Add("TableStyle", typeof(string));
				Columns.Add("TitleStyle", typeof(string));
				Columns.Add("HeadingStyle", typeof(string));
				Columns.Add("NoOfRows", typeof(int));
			}
			public ModelVarTableRow NewModelVarTableRow() { return NewTypedRow(); }
			public void AddModelVarTableRow(ModelVarTableRow row) { Rows.Add(row); }
			public void RemoveModelVarTableRow(ModelVarTableRow row) { Rows.Remove(row); }
		}

		public partial class ModelVarTableRow : ASWDataRow
		{
			internal ModelVarTableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public string Range { get { return GetString("Range"); } set { this["Range"] = value; } }
			public string Status { get { return GetString("Status"); } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public bool HasHeaderRow { get { return Get<bool>("HasHeaderRow"); } set { this["HasHeaderRow"] = value; } }
			public bool HasDescriptionRow { get { return Get<bool>("HasDescriptionRow"); } set { this["HasDescriptionRow"] = value; } }
			public bool HasUnitsRow { get { return Get<bool>("HasUnitsRow"); } set { this["HasUnitsRow"] = value; } }
			public bool HasIOBannerRow { get { return Get<bool>("HasIOBannerRow"); } set { this["HasIOBannerRow"] = value; } }
			public bool HasBaseCaseDataRow { get { return Get<bool>("HasBaseCaseDataRow"); } set { this["HasBaseCaseDataRow"] = value; } }
			public bool FlipTableStatus { get { return Get<bool>("FlipTableStatus"); } set { this["FlipTableStatus"] = value; } }
			public string AutoFormat { get { return GetString("AutoFormat"); } set { this["AutoFormat"] = value; } }
			public bool AutoWidth { get { return Get<bool>("AutoWidth"); } set { this["AutoWidth"] = value; } }
			public bool MergeAndCenter { get { return Get<bool>("MergeAndCenter"); } set { this["MergeAndCenter"] = value; } }
			public int BorderAround { get { return Get<int>("BorderAround"); } set { this["BorderAround"] = value; } }
			public int InnerBorder { get { return Get<int>("InnerBorder"); } set { this["InnerBorder"] = value; } }
			public string TableStyle { get { return GetString("TableStyle"); } set { this["TableStyle"] = value; } }
			public string TitleStyle { get { return GetString("TitleStyle"); } set { this["TitleStyle"] = value; } }
			public string HeadingStyle { get { return GetString("HeadingStyle"); } set { this["HeadingStyle"] = value; } }
			public int NoOfRows { get { return Get<int>("NoOfRows"); } set { this["NoOfRows"] = value; } }
			public ModelAttributeRow[] GetModelAttributeRows() { return Children<ModelAttributeRow>("ModelVarTableModelAttribute"); }
			public ModelVarTableListRow[] GetModelVarTableListRows() { return Children<ModelVarTableListRow>("ModelVarTableModelVarTableList"); }
		}

		public partial class ModelVarTableListDataTable : ASWDataTable<ModelVarTableListRow>
		{
			public ModelVarTableListDataTable() : base("ModelVarTableList")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("ChildID", typeof(int));
				Columns.Add("RowOffset", typeof(int));
			}
			public ModelVarTableListRow NewModelVarTableListRow() { return NewTypedRow(); }
			public void AddModelVarTableListRow(ModelVarTableListRow row) { Rows.Add(row); }
			public ModelVarTableListRow AddModelVarTableListRow(ModelVarTableRow parentTableRow, ModelVariableRow childRow, int RowOffset) { ModelVarTableListRow row = NewModelVarTableListRow(); row.TableID = parentTableRow.ID; row.ChildID = childRow.ID; row.RowOffset = RowOffset; Rows.Add(row); return row; }
			public void RemoveModelVarTableListRow(ModelVarTableListRow row) { Rows.Remove(row); }
		}

		public partial class ModelVarTableListRow : ASWDataRow
		{
			internal ModelVarTableListRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int ChildID { get { return Get<int>("ChildID"); } set { this["ChildID"] = value; } }
			public int RowOffset { get { return Get<int>("RowOffset"); } set { this["RowOffset"] = value; } }
			public ModelVarTableRow ModelVarTableRow { get { return (ModelVarTableRow)GetParentRow("ModelVarTableModelVarTableList"); } set { SetParentRow(value, Table.DataSet.Relations["ModelVarTableModelVarTableList"]); } }
			public ModelVariableRow ModelVariableRow { get { return (ModelVariableRow)GetParentRow("ModelVariableModelVarTableList"); } set { SetParentRow(value, Table.DataSet.Relations["ModelVariableModelVarTableList"]); } }
		}

		public partial class ModelAttributeDataTable : ASWDataTable<ModelAttributeRow>
		{
			public ModelAttributeDataTable() : base("ModelAttribute")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("Column", typeof(int));
				Columns.Add("Attribute", typeof(string));
				Columns.Add("Ignored", typeof(bool));
				Columns.Add("Heading", typeof(string));
				Columns.Add("BaseStyle", typeof(string));
				Columns.Add("Style", typeof(int));
			}
			public ModelAttributeRow NewModelAttributeRow() { return NewTypedRow(); }
			public void AddModelAttributeRow(ModelAttributeRow row) { Rows.Add(row); }
			public void RemoveModelAttributeRow(ModelAttributeRow row) { Rows.Remove(row); }
		}

		public partial class ModelAttributeRow : ASWDataRow
		{
			internal ModelAttributeRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int Column { get { return Get<int>("Column"); } set { this["Column"] = value; } }
			public string Attribute { get { return GetString("Attribute"); } set { this["Attribute"] = value; } }
			public bool Ignored { get { return Get<bool>("Ignored"); } set { this["Ignored"] = value; } }
			public string Heading { get { return GetString("Heading"); } set { this["Heading"] = value; } }
			public string BaseStyle { get { return GetString("BaseStyle"); } set { this["BaseStyle"] = value; } }
			public int Style { get { return Get<int>("Style"); } set { this["Style"] = value; } }
			public ModelVarTableRow ModelVarTableRow { get { return (ModelVarTableRow)GetParentRow("ModelVarTableModelAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["ModelVarTableModelAttribute"]); } }
		}

		public partial class ProfileModelVarTableDataTable : ASWDataTable<ProfileModelVarTableRow>
		{
			public ProfileModelVarTableDataTable() : base("ProfileModelVarTable")
			{
				AddKey();
				Columns.Add("Description", typeof(string));
				Columns.Add("Range", typeof(string));
				Columns.Add("Status", typeof(string));
				Columns.Add("HasHeaderRow", typeof(bool));
				Columns.Add("HasDescriptionRow", typeof(bool));
				Columns.Add("HasUnitsRow", typeof(bool));
				Columns.Add("HasIOBannerRow", typeof(bool));
				Columns.Add("HasBaseCaseDataRow", typeof(bool));
				Columns.Add("FlipTableStatus", typeof(bool));
				Columns.Add("AutoFormat", typeof(string));
				Columns.Add("AutoWidth", typeof(bool));
				Columns.Add("MergeAndCenter", typeof(bool));
				Columns.Add("BorderAround", typeof(int));
				Columns.Add("InnerBorder", typeof(int));
				Columns.Add("TableStyle", typeof(string));
				Columns.Add("TitleStyle", typeof(string));
				Columns.Add("HeadingStyle", typeof(string));
				Columns.Add("NoOfRows", typeof(int));
				Columns.Add("HasRTColumn", typeof(bool));
				Columns.Add("TimeInterval", typeof(double));
				Columns.Add("TimeUnits", typeof(string));
			}
			public ProfileModelVarTableRow NewProfileModelVarTableRow() { return NewTypedRow(); }
			public void AddProfileModelVarTableRow(ProfileModelVarTableRow row) { Rows.Add(row); }
			public void RemoveProfileModelVarTableRow(ProfileModelVarTableRow row) { Rows.Remove(row); }
		}

		public partial class ProfileModelVarTableRow : ASWDataRow
		{
			internal ProfileModelVarTableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public string Range { get { return GetString("Range"); } set { this["Range"] = value; } }
			public string Status { get { return GetString("Status"); } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public bool HasHeaderRow { get { return Get<bool>("HasHeaderRow"); } set { this["HasHeaderRow"] = value; } }
			public bool HasDescriptionRow { get { return Get<bool>("HasDescriptionRow"); } set { this["HasDescriptionRow"] = value; } }
			public bool HasUnitsRow { get { return Get<bool>("HasUnitsRow"); } set { this["HasUnitsRow"] = value; } }
			public bool HasIOBannerRow { get { return Get<bool>("HasIOBannerRow"); } set { this["HasIOBannerRow"] = value; } }
			public bool HasBaseCaseDataRow { get { return Get<bool>("HasBaseCaseDataRow"); } set { this["HasBaseCaseDataRow"] = value; } }
			public bool FlipTableStatus { get { return Get<bool>("FlipTableStatus"); } set { this["FlipTableStatus"] = value; } }
			public string AutoFormat { get { return GetString("AutoFormat"); } set { this["AutoFormat"] = value; } }
			public bool AutoWidth { get { return Get<bool>("AutoWidth"); } set { this["AutoWidth"] = value; } }
			public bool MergeAndCenter { get { return Get<bool>("MergeAndCenter"); } set { this["MergeAndCenter"] = value; } }
			public int BorderAround { get { return Get<int>("BorderAround"); } set { this["BorderAround"] = value; } }
			public int InnerBorder { get { return Get<int>("InnerBorder"); } set { this["InnerBorder"] = value; } }
			public string TableStyle { get { return GetString("TableStyle"); } set { this["TableStyle"] = value; } }
			public string TitleStyle { get { return GetString("TitleStyle"); } set { this["TitleStyle"] = value; } }
			public string HeadingStyle { get { return GetString("HeadingStyle"); } set { this["HeadingStyle"] = value; } }
			public int NoOfRows { get { return Get<int>("NoOfRows"); } set { this["NoOfRows"] = value; } }
			public bool HasRTColumn { get { return Get<bool>("HasRTColumn"); } set { this["HasRTColumn"] = value; } }
			public double TimeInterval { get { return Get<double>("TimeInterval"); } set { this["TimeInterval"] = value; } }
			public string TimeUnits { get { return GetString("TimeUnits"); } set { this["TimeUnits"] = value; } }
			public ProfileModelAttributeRow[] GetProfileModelAttributeRows() { return Children<ProfileModelAttributeRow>("ProfileModelVarTableProfileModelAttribute"); }
		}

		public partial class ProfileModelAttributeDataTable : ASWDataTable<ProfileModelAttributeRow>
		{
			public ProfileModelAttributeDataTable() : base("ProfileModelAttribute")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("Column", typeof(int));
				Columns.Add("Attribute", typeof(string));
				Columns.Add("Ignored", typeof(bool));
				Columns.Add("Heading", typeof(string));
				Columns.Add("BaseStyle", typeof(string));
				Columns.Add("Style", typeof(int));
				Columns.Add("ProfileID", typeof(int));
			}
			public ProfileModelAttributeRow NewProfileModelAttributeRow() { return NewTypedRow(); }
			public void AddProfileModelAttributeRow(ProfileModelAttributeRow row) { Rows.Add(row); }
			public void RemoveProfileModelAttributeRow(ProfileModelAttributeRow row) { Rows.Remove(row); }
		}

		public partial class ProfileModelAttributeRow : ASWDataRow
		{
			internal ProfileModelAttributeRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int Column { get { return Get<int>("Column"); } set { this["Column"] = value; } }
			public string Attribute { get { return GetString("Attribute"); } set { this["Attribute"] = value; } }
			public bool Ignored { get { return Get<bool>("Ignored"); } set { this["Ignored"] = value; } }
			public string Heading { get { return GetString("Heading"); } set { this["Heading"] = value; } }
			public string BaseStyle { get { return GetString("BaseStyle"); } set { this["BaseStyle"] = value; } }
			public int Style { get { return Get<int>("Style"); } set { this["Style"] = value; } }
			public int ProfileID { get { return Get<int>("ProfileID"); } set { this["ProfileID"] = value; } }
			public ProfileModelVarTableRow ProfileModelVarTableRow { get { return (ProfileModelVarTableRow)GetParentRow("ProfileModelVarTableProfileModelAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["ProfileModelVarTableProfileModelAttribute"]); } }
			public ModelVariableRow ModelVariableRow { get { return (ModelVariableRow)GetParentRow("ModelVariableProfileModelAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["ModelVariableProfileModelAttribute"]); } }
		}

		public partial class ScenarioTableDataTable : ASWDataTable<ScenarioTableRow>
		{
			public ScenarioTableDataTable() : base("ScenarioTable")
			{
				AddKey();
				Columns.Add("Description", typeof(string));
				Columns.Add("Range", typeof(string));
				Columns.Add("Status", typeof(string));
				Columns.Add("HasHeaderRow", typeof(bool));
				Columns.Add("HasDescriptionRow", typeof(bool));
				Columns.Add("HasUnitsRow", typeof(bool));
				Columns.Add("HasIOBannerRow", typeof(bool));
				Columns.Add("HasBaseCaseDataRow", typeof(bool));
				Columns.Add("FlipTableStatus", typeof(bool));
				Columns.Add("AutoFormat", typeof(string));
				Columns.Add("AutoWidth", typeof(bool));
				Columns.Add("MergeAndCenter", typeof(bool));
				Columns.Add("BorderAround", typeof(int));
				Columns.Add("InnerBorder", typeof(int));
				Columns.Add("TableStyle", typeof(string));
				Columns.Add("TitleStyle", typeof(string));
				Columns.Add("HeadingStyle", typeof(string));
				Columns.Add("NoOfRows", typeof(int));
				Columns.Add("NCases", typeof(int));
				Columns.Add("RestartNCases", typeof(bool));
				Columns.Add("Reinitialize", typeof(bool));
				Columns.Add("SaveCopy", typeof(bool));
				Columns.Add("SaveLocation", typeof(string));
				Columns.Add("MacroBeforeSetInputsName", typeof(string));
				Columns.Add("MacroBeforeSetInputsActive", typeof(bool));
				Columns.Add("MacroBeforeRunName", typeof(string));
				Columns.Add("MacroBeforeRunActive", typeof(bool));
				Columns.Add("MacroAfterRunName", typeof(string));
				Columns.Add("MacroAfterRunActive", typeof(bool));
			}
			public ScenarioTableRow NewScenarioTableRow() { return NewTypedRow(); }
			public void AddScenarioTableRow(ScenarioTableRow row) { Rows.Add(row); }
			public void RemoveScenarioTableRow(ScenarioTableRow row) { Rows.Remove(row); }
		}

		public partial class ScenarioTableRow : ASWDataRow
		{
			internal ScenarioTableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public string Range { get { return GetString("Range"); } set { this["Range"] = value; } }
			public string Status { get { return GetString("Status"); } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public bool HasHeaderRow { get { return Get<bool>("HasHeaderRow"); } set { this["HasHeaderRow"] = value; } }
			public bool HasDescriptionRow { get { return Get<bool>("HasDescriptionRow"); } set { this["HasDescriptionRow"] = value; } }
			public bool HasUnitsRow { get { return Get<bool>("HasUnitsRow"); } set { this["HasUnitsRow"] = value; } }
			public bool HasIOBannerRow { get { return Get<bool>("HasIOBannerRow"); } set { this["HasIOBannerRow"] = value; } }
			public bool HasBaseCaseDataRow { get { return Get<bool>("HasBaseCaseDataRow"); } set { this["HasBaseCaseDataRow"] = value; } }
			public bool FlipTableStatus { get { return Get<bool>("FlipTableStatus"); } set { this["FlipTableStatus"] = value; } }
			public string AutoFormat { get { return GetString("AutoFormat"); } set { this["AutoFormat"] = value; } }
			public bool AutoWidth { get { return Get<bool>("AutoWidth"); } set { this["AutoWidth"] = value; } }
			public bool MergeAndCenter { get { return Get<bool>("MergeAndCenter"); } set { this["MergeAndCenter"] = value; } }
			public int BorderAround { get { return Get<int>("BorderAround"); } set { this["BorderAround"] = value; } }
			public int InnerBorder { get { return Get<int>("InnerBorder"); } set { this["InnerBorder"] = value; } }
			public string TableStyle { get { return GetString("TableStyle"); } set { this["TableStyle"] = value; } }
			public string TitleStyle { get { return GetString("TitleStyle"); } set { this["TitleStyle"] = value; } }
			public string HeadingStyle { get { return GetString("HeadingStyle"); } set { this["HeadingStyle"] = value; } }
			public int NoOfRows { get { return Get<int>("NoOfRows"); } set { this["NoOfRows"] = value; } }
			public int NCases { get { return Get<int>("NCases"); } set { this["NCases"] = value; } }
			public bool RestartNCases { get { return Get<bool>("RestartNCases"); } set { this["RestartNCases"] = value; } }
			public bool Reinitialize { get { return Get<bool>("Reinitialize"); } set { this["Reinitialize"] = value; } }
			public bool SaveCopy { get { return Get<bool>("SaveCopy"); } set { this["SaveCopy"] = value; } }
			public string SaveLocation { get { return GetString("SaveLocation"); } set { this["SaveLocation"] = value; } }
			public string MacroBeforeSetInputsName { get { return GetString("MacroBeforeSetInputsName"); } set { this["MacroBeforeSetInputsName"] = value; } }
			public bool MacroBeforeSetInputsActive { get { return Get<bool>("MacroBeforeSetInputsActive"); } set { this["MacroBeforeSetInputsActive"] = value; } }
			public string MacroBeforeRunName { get { return GetString("MacroBeforeRunName"); } set { this["MacroBeforeRunName"] = value; } }
			public bool MacroBeforeRunActive { get { return Get<bool>("MacroBeforeRunActive"); } set { this["MacroBeforeRunActive"] = value; } }
			public string MacroAfterRunName { get { return GetString("MacroAfterRunName"); } set { this["MacroAfterRunName"] = value; } }
			public bool MacroAfterRunActive { get { return Get<bool>("MacroAfterRunActive"); } set { this["MacroAfterRunActive"] = value; } }
			public ScenarioAttributeRow[] GetScenarioAttributeRows() { return Children<ScenarioAttributeRow>("ScenarioTableScenarioAttribute"); }
		}

		public partial class ScenarioAttributeDataTable : ASWDataTable<ScenarioAttributeRow>
		{
			public ScenarioAttributeDataTable() : base("ScenarioAttribute")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("Column", typeof(int));
				Columns.Add("Attribute", typeof(string));
				Columns.Add("Ignored", typeof(bool));
				Columns.Add("Heading", typeof(string));
				Columns.Add("BaseStyle", typeof(string));
				Columns.Add("Style", typeof(int));
				Columns.Add("ScenarioID", typeof(int));
				Columns.Add("ColumnType", typeof(string));
			}
			public ScenarioAttributeRow NewScenarioAttributeRow() { return NewTypedRow(); }
			public void AddScenarioAttributeRow(ScenarioAttributeRow row) { Rows.Add(row); }
			public void RemoveScenarioAttributeRow(ScenarioAttributeRow row) { Rows.Remove(row); }
		}

		public partial class ScenarioAttributeRow : ASWDataRow
		{
			internal ScenarioAttributeRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int Column { get { return Get<int>("Column"); } set { this["Column"] = value; } }
			public string Attribute { get { return GetString("Attribute"); } set { this["Attribute"] = value; } }
			public bool Ignored { get { return Get<bool>("Ignored"); } set { this["Ignored"] = value; } }
			public string Heading { get { return GetString("Heading"); } set { this["Heading"] = value; } }
			public string BaseStyle { get { return GetString("BaseStyle"); } set { this["BaseStyle"] = value; } }
			public int Style { get { return Get<int>("Style"); } set { this["Style"] = value; } }
			public int ScenarioID { get { return Get<int>("ScenarioID"); } set { this["ScenarioID"] = value; } }
			public string ColumnType { get { return GetString("ColumnType"); } set { this["ColumnType"] = value; } }
			public ScenarioTableRow ScenarioTableRow { get { return (ScenarioTableRow)GetParentRow("ScenarioTableScenarioAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["ScenarioTableScenarioAttribute"]); } }
			public ModelVariableRow ModelVariableRow { get { return (ModelVariableRow)GetParentRow("ModelVariableScenarioAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["ModelVariableScenarioAttribute"]); } }
		}

		public partial class TagVariableDataTable : ASWDataTable<TagVariableRow>
		{
			public TagVariableDataTable() : base("TagVariable")
			{
				AddKey();
				Columns.Add("Name", typeof(string));
				Columns.Add("Description", typeof(string));
				Columns.Add("Value", typeof(double));
				Columns.Add("Units", typeof(string));
				Columns.Add("Quality", typeof(string));
				Columns.Add("Group", typeof(string));
				Columns.Add("Ranges", typeof(string));
			}
			public DataColumn QualityColumn { get { return Columns["Quality"]; } }
			public TagVariableRow NewTagVariableRow() { return NewTypedRow(); }
			public void AddTagVariableRow(TagVariableRow row) { Rows.Add(row); }
			public void RemoveTagVariableRow(TagVariableRow row) { Rows.Remove(row); }
		}

		public partial class TagVariableRow : ASWDataRow
		{
			internal TagVariableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Name { get { return GetString("Name"); } set { this["Name"] = value; } }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public double Value { get { return Get<double>("Value"); } set { this["Value"] = value; } }
			public bool IsValueNull() { return IsNull("Value"); }
			public string Units { get { return GetString("Units"); } set { this["Units"] = value; } }
			public bool IsUnitsNull() { return IsNull("Units"); }
			public string Quality { get { return GetString("Quality"); } set { this["Quality"] = value; } }
			public bool IsQualityNull() { return IsNull("Quality"); }
			public string Group { get { return GetString("Group"); } set { this["Group"] = value; } }
			public string Ranges { get { return GetString("Ranges"); } set { this["Ranges"] = value; } }
			public TagVarTableListRow[] GetTagVarTableListRows() { return Children<TagVarTableListRow>("TagVariableTagVarTableList"); }
			public Tag2ModelRow[] GetTag2ModelRows() { return Children<Tag2ModelRow>("TagVariableTag2Model"); }
			public ExternalQualityRow ExternalQualityRow { get { return (ExternalQualityRow)GetParentRow("ExternalQualityTagVariable"); } set { SetParentRow(value, Table.DataSet.Relations["ExternalQualityTagVariable"]); } }
		}

		public partial class TagVarTableDataTable : ASWDataTable<TagVarTableRow>
		{
			public TagVarTableDataTable() : base("TagVarTable")
			{
				AddKey();
				Columns.Add("Description", typeof(string));
				Columns.Add("Range", typeof(string));
				Columns.Add("Status", typeof(string));
				Columns.Add("HasHeaderRow", typeof(bool));
				Columns.Add("HasDescriptionRow", typeof(bool));
				Columns.Add("HasUnitsRow", typeof(bool));
				Columns.Add("HasIOBannerRow", typeof(bool));
				Columns.Add("HasBaseCaseDataRow", typeof(bool));
				Columns.Add("FlipTableStatus", typeof(bool));
				Columns.Add("AutoFormat", typeof(string));
				Columns.Add("AutoWidth", typeof(bool));
				Columns.Add("MergeAndCenter", typeof(bool));
				Columns.Add("BorderAround", typeof(int));
				Columns.Add("InnerBorder", typeof(int));
				Columns.Add("TableStyle", typeof(string));
				Columns.Add("TitleStyle", typeof(string));
				Columns.Add("HeadingStyle", typeof(string));
				Columns.Add("NoOfRows", typeof(int));
			}
			public TagVarTableRow NewTagVarTableRow() { return NewTypedRow(); }
			public void AddTagVarTableRow(TagVarTableRow row) { Rows.Add(row); }
			public void RemoveTagVarTableRow(TagVarTableRow row) { Rows.Remove(row); }
		}

		public partial class TagVarTableRow : ASWDataRow
		{
			internal TagVarTableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public string Range { get { return GetString("Range"); } set { this["Range"] = value; } }
			public string Status { get { return GetString("Status"); } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public bool HasHeaderRow { get { return Get<bool>("HasHeaderRow"); } set { this["HasHeaderRow"] = value; } }
			public bool HasDescriptionRow { get { return Get<bool>("HasDescriptionRow"); } set { this["HasDescriptionRow"] = value; } }
			public bool HasUnitsRow { get { return Get<bool>("HasUnitsRow"); } set { this["HasUnitsRow"] = value; } }
			public bool HasIOBannerRow { get { return Get<bool>("HasIOBannerRow"); } set { this["HasIOBannerRow"] = value; } }
			public bool HasBaseCaseDataRow { get { return Get<bool>("HasBaseCaseDataRow"); } set { this["HasBaseCaseDataRow"] = value; } }
			public bool FlipTableStatus { get { return Get<bool>("FlipTableStatus"); } set { this["FlipTableStatus"] = value; } }
			public string AutoFormat { get { return GetString("AutoFormat"); } set { this["AutoFormat"] = value; } }
			public bool AutoWidth { get { return Get<bool>("AutoWidth"); } set { this["AutoWidth"] = value; } }
			public bool MergeAndCenter { get { return Get<bool>("MergeAndCenter"); } set { this["MergeAndCenter"] = value; } }
			public int BorderAround { get { return Get<int>("BorderAround"); } set { this["BorderAround"] = value; } }
			public int InnerBorder { get { return Get<int>("InnerBorder"); } set { this["InnerBorder"] = value; } }
			public string TableStyle { get { return GetString("TableStyle"); } set { this["TableStyle"] = value; } }
			public string TitleStyle { get { return GetString("TitleStyle"); } set { this["TitleStyle"] = value; } }
			public string HeadingStyle { get { return GetString("HeadingStyle"); } set { this["HeadingStyle"] = value; } }
			public int NoOfRows { get { return Get<int>("NoOfRows"); } set { this["NoOfRows"] = value; } }
			public TagAttributeRow[] GetTagAttributeRows() { return Children<TagAttributeRow>("TagVarTableAttribute"); }
			public TagVarTableListRow[] GetTagVarTableListRows() { return Children<TagVarTableListRow>("TagVarTableTagVarTableList"); }
		}

		public partial class TagVarTableListDataTable : ASWDataTable<TagVarTableListRow>
		{
			public TagVarTableListDataTable() : base("TagVarTableList")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("ChildID", typeof(int));
				Columns.Add("RowOffset", typeof(int));
			}
			public TagVarTableListRow NewTagVarTableListRow() { return NewTypedRow(); }
			public void AddTagVarTableListRow(TagVarTableListRow row) { Rows.Add(row); }
			public TagVarTableListRow AddTagVarTableListRow(TagVarTableRow parentTableRow, TagVariableRow childRow, int RowOffset) { TagVarTableListRow row = NewTagVarTableListRow(); row.TableID = parentTableRow.ID; row.ChildID = childRow.ID; row.RowOffset = RowOffset; Rows.Add(row); return row; }
			public void RemoveTagVarTableListRow(TagVarTableListRow row) { Rows.Remove(row); }
		}

		public partial class TagVarTableListRow : ASWDataRow
		{
			internal TagVarTableListRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int ChildID { get { return Get<int>("ChildID"); } set { this["ChildID"] = value; } }
			public int RowOffset { get { return Get<int>("RowOffset"); } set { this["RowOffset"] = value; } }
			public TagVarTableRow TagVarTableRow { get { return (TagVarTableRow)GetParentRow("TagVarTableTagVarTableList"); } set { SetParentRow(value, Table.DataSet.Relations["TagVarTableTagVarTableList"]); } }
			public TagVariableRow TagVariableRow { get { return (TagVariableRow)GetParentRow("TagVariableTagVarTableList"); } set { SetParentRow(value, Table.DataSet.Relations["TagVariableTagVarTableList"]); } }
		}

		public partial class TagAttributeDataTable : ASWDataTable<TagAttributeRow>
		{
			public TagAttributeDataTable() : base("TagAttribute")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("Column", typeof(int));
				Columns.Add("Attribute", typeof(string));
				Columns.Add("Ignored", typeof(bool));
				Columns.Add("Heading", typeof(string));
				Columns.Add("BaseStyle", typeof(string));
				Columns.Add("Style", typeof(int));
			}
			public TagAttributeRow NewTagAttributeRow() { return NewTypedRow(); }
			public void AddTagAttributeRow(TagAttributeRow row) { Rows.Add(row); }
			public void RemoveTagAttributeRow(TagAttributeRow row) { Rows.Remove(row); }
		}

		public partial class TagAttributeRow : ASWDataRow
		{
			internal TagAttributeRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int Column { get { return Get<int>("Column"); } set { this["Column"] = value; } }
			public string Attribute { get { return GetString("Attribute"); } set { this["Attribute"] = value; } }
			public bool Ignored { get { return Get<bool>("Ignored"); } set { this["Ignored"] = value; } }
			public string Heading { get { return GetString("Heading"); } set { this["Heading"] = value; } }
			public string BaseStyle { get { return GetString("BaseStyle"); } set { this["BaseStyle"] = value; } }
			public int Style { get { return Get<int>("Style"); } set { this["Style"] = value; } }
			public TagVarTableRow TagVarTableRow { get { return (TagVarTableRow)GetParentRow("TagVarTableAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["TagVarTableAttribute"]); } }
		}

		public partial class Tag2ModelDataTable : ASWDataTable<Tag2ModelRow>
		{
			public Tag2ModelDataTable() : base("Tag2Model")
			{
				AddKey();
				Columns.Add("TagVarID", typeof(int));
				Columns.Add("MdlVarID", typeof(int));
				Columns.Add("TagName", typeof(string));
				Columns.Add("MdlName", typeof(string));
				Columns.Add("TagDesc", typeof(string));
				Columns.Add("ModelDesc", typeof(string));
				Columns.Add("Enable", typeof(bool));
				Columns.Add("TagValue", typeof(double));
				Columns.Add("MdlValue", typeof(string));
				Columns.Add("TagUnits", typeof(string));
				Columns.Add("MdlUnits", typeof(string));
				Columns.Add("CondQuality", typeof(string));
				Columns.Add("CondValue", typeof(string));
				Columns.Add("Lower", typeof(double));
				Columns.Add("Upper", typeof(double));
				Columns.Add("LowerClamp", typeof(bool));
				Columns.Add("UpperClamp", typeof(bool));
				Columns.Add("Difference", typeof(double));
				Columns.Add("Type", typeof(string));
				Columns.Add("Ranges", typeof(string));
				Columns.Add("TagMult", typeof(double));
				Columns.Add("TagOffset", typeof(double));
			}
			public Tag2ModelRow NewTag2ModelRow() { return NewTypedRow(); }
			public void AddTag2ModelRow(Tag2ModelRow row) { Rows.Add(row); }
			public void RemoveTag2ModelRow(Tag2ModelRow row) { Rows.Remove(row); }
		}

		public partial class Tag2ModelRow : ASWDataRow
		{
			internal Tag2ModelRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TagVarID { get { return Get<int>("TagVarID"); } set { this["TagVarID"] = value; } }
			public bool IsTagVarIDNull() { return IsNull("TagVarID"); }
			public int MdlVarID { get { return Get<int>("MdlVarID"); } set { this["MdlVarID"] = value; } }
			public bool IsMdlVarIDNull() { return IsNull("MdlVarID"); }
			public string TagName { get { return GetString("TagName"); } set { this["TagName"] = value; } }
			public void SetTagNameNull() { this["TagName"] = DBNull.Value; }
			public string MdlName { get { return GetString("MdlName"); } set { this["MdlName"] = value; } }
			public void SetMdlNameNull() { this["MdlName"] = DBNull.Value; }
			public string TagDesc { get { return GetString("TagDesc"); } set { this["TagDesc"] = value; } }
			public string ModelDesc { get { return GetString("ModelDesc"); } set { this["ModelDesc"] = value; } }
			public bool Enable { get { return Get<bool>("Enable"); } set { this["Enable"] = value; } }
			public bool IsEnableNull() { return IsNull("Enable"); }
			public double TagValue { get { return Get<double>("TagValue"); } set { this["TagValue"] = value; } }
			public bool IsTagValueNull() { return IsNull("TagValue"); }
			public void SetTagValueNull() { this["TagValue"] = DBNull.Value; }
			public string MdlValue { get { return GetString("MdlValue"); } set { this["MdlValue"] = value; } }
			public bool IsMdlValueNull() { return IsNull("MdlValue"); }
			public void SetMdlValueNull() { this["MdlValue"] = DBNull.Value; }
			public string TagUnits { get { return GetString("TagUnits"); } set { this["TagUnits"] = value; } }
			public void SetTagUnitsNull() { this["TagUnits"] = DBNull.Value; }
			public string MdlUnits { get { return GetString("MdlUnits"); } set { this["MdlUnits"] = value; } }
			public void SetMdlUnitsNull() { this["MdlUnits"] = DBNull.Value; }
			public string CondQuality { get { return GetString("CondQuality"); } set { this["CondQuality"] = value; } }
			public bool IsCondQualityNull() { return IsNull("CondQuality"); }
			public void SetCondQualityNull() { this["CondQuality"] = DBNull.Value; }
			public string CondValue { get { return GetString("CondValue"); } set { this["CondValue"] = value; } }
			public bool IsCondValueNull() { return IsNull("CondValue"); }
			public void SetCondValueNull() { this["CondValue"] = DBNull.Value; }
			public double Lower { get { return Get<double>("Lower"); } set { this["Lower"] = value; } }
			public bool IsLowerNull() { return IsNull("Lower"); }
			public double Upper { get { return Get<double>("Upper"); } set { this["Upper"] = value; } }
			public bool IsUpperNull() { return IsNull("Upper"); }
			public bool LowerClamp { get { return Get<bool>("LowerClamp"); } set { this["LowerClamp"] = value; } }
			public bool IsLowerClampNull() { return IsNull("LowerClamp"); }
			public bool UpperClamp { get { return Get<bool>("UpperClamp"); } set { this["UpperClamp"] = value; } }
			public bool IsUpperClampNull() { return IsNull("UpperClamp"); }
			public double Difference { get { return Get<double>("Difference"); } set { this["Difference"] = value; } }
			public void SetDifferenceNull() { this["Difference"] = DBNull.Value; }
			public string Type { get { return GetString("Type"); } set { this["Type"] = value; } }
			public bool IsTypeNull() { return IsNull("Type"); }
			public string Ranges { get { return GetString("Ranges"); } set { this["Ranges"] = value; } }
			public double TagMult { get { return Get<double>("TagMult"); } set { this["TagMult"] = value; } }
			public bool IsTagMultNull() { return IsNull("TagMult"); }
			public double TagOffset { get { return Get<double>("TagOffset"); } set { this["TagOffset"] = value; } }
			public bool IsTagOffsetNull() { return IsNull("TagOffset"); }
			public Tag2ModelTableListRow[] GetTag2ModelTableListRows() { return Children<Tag2ModelTableListRow>("Tag2ModelTag2ModelTableList"); }
			public TagVariableRow TagVariableRow { get { return (TagVariableRow)GetParentRow("TagVariableTag2Model"); } set { SetParentRow(value, Table.DataSet.Relations["TagVariableTag2Model"]); } }
			public ModelVariableRow ModelVariableRow { get { return (ModelVariableRow)GetParentRow("ModelVariableTag2Model"); } set { SetParentRow(value, Table.DataSet.Relations["ModelVariableTag2Model"]); } }
		}

		public partial class Tag2ModelTableDataTable : ASWDataTable<Tag2ModelTableRow>
		{
			public Tag2ModelTableDataTable() : base("Tag2ModelTable")
			{
				AddKey();
				Columns.Add("Description", typeof(string));
				Columns.Add("Range", typeof(string));
				Columns.Add("Status", typeof(string));
				Columns.Add("HasHeaderRow", typeof(bool));
				Columns.Add("HasDescriptionRow", typeof(bool));
				Columns.Add("HasUnitsRow", typeof(bool));
				Columns.Add("HasIOBannerRow", typeof(bool));
				Columns.Add("HasBaseCaseDataRow", typeof(bool));
				Columns.Add("FlipTableStatus", typeof(bool));
				Columns.Add("AutoFormat", typeof(string));
				Columns.Add("AutoWidth", typeof(bool));
				Columns.Add("MergeAndCenter", typeof(bool));
				Columns.Add("BorderAround", typeof(int));
				Columns.Add("InnerBorder", typeof(int));
				Columns.Add("TableStyle", typeof(string));
				Columns.Add("TitleStyle", typeof(string));
				Columns.Add("HeadingStyle", typeof(string));
				Columns.Add("NoOfRows", typeof(int));
			}
			public Tag2ModelTableRow NewTag2ModelTableRow() { return NewTypedRow(); }
			public void AddTag2ModelTableRow(Tag2ModelTableRow row) { Rows.Add(row); }
			public void RemoveTag2ModelTableRow(Tag2ModelTableRow row) { Rows.Remove(row); }
		}

		public partial class Tag2ModelTableRow : ASWDataRow
		{
			internal Tag2ModelTableRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Description { get { return GetString("Description"); } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public string Range { get { return GetString("Range"); } set { this["Range"] = value; } }
			public string Status { get { return GetString("Status"); } set { this["Status"] = value; } }
			public bool IsStatusNull() { return IsNull("Status"); }
			public bool HasHeaderRow { get { return Get<bool>("HasHeaderRow"); } set { this["HasHeaderRow"] = value; } }
			public bool HasDescriptionRow { get { return Get<bool>("HasDescriptionRow"); } set { this["HasDescriptionRow"] = value; } }
			public bool HasUnitsRow { get { return Get<bool>("HasUnitsRow"); } set { this["HasUnitsRow"] = value; } }
			public bool HasIOBannerRow { get { return Get<bool>("HasIOBannerRow"); } set { this["HasIOBannerRow"] = value; } }
			public bool HasBaseCaseDataRow { get { return Get<bool>("HasBaseCaseDataRow"); } set { this["HasBaseCaseDataRow"] = value; } }
			public bool FlipTableStatus { get { return Get<bool>("FlipTableStatus"); } set { this["FlipTableStatus"] = value; } }
			public string AutoFormat { get { return GetString("AutoFormat"); } set { this["AutoFormat"] = value; } }
			public bool AutoWidth { get { return Get<bool>("AutoWidth"); } set { this["AutoWidth"] = value; } }
			public bool MergeAndCenter { get { return Get<bool>("MergeAndCenter"); } set { this["MergeAndCenter"] = value; } }
			public int BorderAround { get { return Get<int>("BorderAround"); } set { this["BorderAround"] = value; } }
			public int InnerBorder { get { return Get<int>("InnerBorder"); } set { this["InnerBorder"] = value; } }
			public string TableStyle { get { return GetString("TableStyle"); } set { this["TableStyle"] = value; } }
			public string TitleStyle { get { return GetString("TitleStyle"); } set { this["TitleStyle"] = value; } }
			public string HeadingStyle { get { return GetString("HeadingStyle"); } set { this["HeadingStyle"] = value; } }
			public int NoOfRows { get { return Get<int>("NoOfRows"); } set { this["NoOfRows"] = value; } }
			public Tag2ModelAttributeRow[] GetTag2ModelAttributeRows() { return Children<Tag2ModelAttributeRow>("Tag2ModelTableTag2ModelAttribute"); }
			public Tag2ModelTableListRow[] GetTag2ModelTableListRows() { return Children<Tag2ModelTableListRow>("Tag2ModelTableTag2ModelTableList"); }
		}

		public partial class Tag2ModelTableListDataTable : ASWDataTable<Tag2ModelTableListRow>
		{
			public Tag2ModelTableListDataTable() : base("Tag2ModelTableList")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("ChildID", typeof(int));
				Columns.Add("RowOffset", typeof(int));
			}
			public Tag2ModelTableListRow NewTag2ModelTableListRow() { return NewTypedRow(); }
			public void AddTag2ModelTableListRow(Tag2ModelTableListRow row) { Rows.Add(row); }
			public Tag2ModelTableListRow AddTag2ModelTableListRow(Tag2ModelTableRow parentTableRow, Tag2ModelRow childRow, int RowOffset) { Tag2ModelTableListRow row = NewTag2ModelTableListRow(); row.TableID = parentTableRow.ID; row.ChildID = childRow.ID; row.RowOffset = RowOffset; Rows.Add(row); return row; }
			public void RemoveTag2ModelTableListRow(Tag2ModelTableListRow row) { Rows.Remove(row); }
		}

		public partial class Tag2ModelTableListRow : ASWDataRow
		{
			internal Tag2ModelTableListRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int ChildID { get { return Get<int>("ChildID"); } set { this["ChildID"] = value; } }
			public int RowOffset { get { return Get<int>("RowOffset"); } set { this["RowOffset"] = value; } }
			public Tag2ModelTableRow Tag2ModelTableRow { get { return (Tag2ModelTableRow)GetParentRow("Tag2ModelTableTag2ModelTableList"); } set { SetParentRow(value, Table.DataSet.Relations["Tag2ModelTableTag2ModelTableList"]); } }
			public Tag2ModelRow Tag2ModelRow { get { return (Tag2ModelRow)GetParentRow("Tag2ModelTag2ModelTableList"); } set { SetParentRow(value, Table.DataSet.Relations["Tag2ModelTag2ModelTableList"]); } }
		}

		public partial class Tag2ModelAttributeDataTable : ASWDataTable<Tag2ModelAttributeRow>
		{
			public Tag2ModelAttributeDataTable() : base("Tag2ModelAttribute")
			{
				AddKey();
				Columns.Add("TableID", typeof(int));
				Columns.Add("Column", typeof(int));
				Columns.Add("Attribute", typeof(string));
				Columns.Add("Ignored", typeof(bool));
				Columns.Add("Heading", typeof(string));
				Columns.Add("BaseStyle", typeof(string));
				Columns.Add("Style", typeof(int));
			}
			public Tag2ModelAttributeRow NewTag2ModelAttributeRow() { return NewTypedRow(); }
			public void AddTag2ModelAttributeRow(Tag2ModelAttributeRow row) { Rows.Add(row); }
			public void RemoveTag2ModelAttributeRow(Tag2ModelAttributeRow row) { Rows.Remove(row); }
		}

		public partial class Tag2ModelAttributeRow : ASWDataRow
		{
			internal Tag2ModelAttributeRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public int TableID { get { return Get<int>("TableID"); } set { this["TableID"] = value; } }
			public int Column { get { return Get<int>("Column"); } set { this["Column"] = value; } }
			public string Attribute { get { return GetString("Attribute"); } set { this["Attribute"] = value; } }
			public bool Ignored { get { return Get<bool>("Ignored"); } set { this["Ignored"] = value; } }
			public string Heading { get { return GetString("Heading"); } set { this["Heading"] = value; } }
			public string BaseStyle { get { return GetString("BaseStyle"); } set { this["BaseStyle"] = value; } }
			public int Style { get { return Get<int>("Style"); } set { this["Style"] = value; } }
			public Tag2ModelTableRow Tag2ModelTableRow { get { return (Tag2ModelTableRow)GetParentRow("Tag2ModelTableTag2ModelAttribute"); } set { SetParentRow(value, Table.DataSet.Relations["Tag2ModelTableTag2ModelAttribute"]); } }
		}

		public partial class TagQualityDataTable : ASWDataTable<TagQualityRow>
		{
			public TagQualityDataTable() : base("TagQuality")
			{
				AddKey().AutoIncrementSeed = 0;
				Columns.Add("Name", typeof(string));
			}
			public TagQualityRow NewTagQualityRow() { return NewTypedRow(); }
			public void AddTagQualityRow(TagQualityRow row) { Rows.Add(row); }
			public TagQualityRow AddTagQualityRow(string Name) { TagQualityRow row = NewTagQualityRow(); row.Name = Name; Rows.Add(row); return row; }
			public void RemoveTagQualityRow(TagQualityRow row) { Rows.Remove(row); }
		}

		public partial class TagQualityRow : ASWDataRow
		{
			internal TagQualityRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Name { get { return GetString("Name"); } set { this["Name"] = value; } }
			public ExternalQualityRow[] GetExternalQualityRows() { return Children<ExternalQualityRow>("TagQualityExternalQuality"); }
		}

		public partial class ExternalQualityDataTable : ASWDataTable<ExternalQualityRow>
		{
			public ExternalQualityDataTable() : base("ExternalQuality")
			{
				Columns.Add("Name", typeof(string));
				Columns.Add("TagQuality", typeof(int));
				PrimaryKey = new DataColumn[] { Columns["Name"] };
			}
			public ExternalQualityRow NewExternalQualityRow() { return NewTypedRow(); }
			public void AddExternalQualityRow(ExternalQualityRow row) { Rows.Add(row); }
			public ExternalQualityRow AddExternalQualityRow(string Name, TagQualityRow parentTagQualityRowByTagQualityExternalQuality) { ExternalQualityRow row = NewExternalQualityRow(); row.Name = Name; row.TagQuality = parentTagQualityRowByTagQualityExternalQuality.ID; Rows.Add(row); return row; }
			public void RemoveExternalQualityRow(ExternalQualityRow row) { Rows.Remove(row); }
		}

		public partial class ExternalQualityRow : ASWDataRow
		{
			internal ExternalQualityRow(DataRowBuilder rb) : base(rb) { }
			public string Name { get { return GetString("Name"); } set { this["Name"] = value; } }
			public int TagQuality { get { return Get<int>("TagQuality"); } set { this["TagQuality"] = value; } }
			public TagQualityRow TagQualityRow { get { return (TagQualityRow)GetParentRow("TagQualityExternalQuality"); } set { SetParentRow(value, Table.DataSet.Relations["TagQualityExternalQuality"]); } }
			public TagVariableRow[] GetTagVariableRows() { return Children<TagVariableRow>("ExternalQualityTagVariable"); }
		}

		public partial class BorderStyleDataTable : ASWDataTable<BorderStyleRow>
		{
			public BorderStyleDataTable() : base("BorderStyle")
			{
				AddKey();
				Columns.Add("LineStyle", typeof(string));
				Columns.Add("Weight", typeof(string));
				Columns.Add("ColorIndex", typeof(string));
			}
			public BorderStyleRow NewBorderStyleRow() { return NewTypedRow(); }
			public void AddBorderStyleRow(BorderStyleRow row) { Rows.Add(row); }
			public void RemoveBorderStyleRow(BorderStyleRow row) { Rows.Remove(row); }
		}

		public partial class BorderStyleRow : ASWDataRow
		{
			internal BorderStyleRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string LineStyle { get { return GetString("LineStyle"); } set { this["LineStyle"] = value; } }
			public string Weight { get { return GetString("Weight"); } set { this["Weight"] = value; } }
			public string ColorIndex { get { return GetString("ColorIndex"); } set { this["ColorIndex"] = value; } }
		}

		public partial class ColumnStyleDataTable : ASWDataTable<ColumnStyleRow>
		{
			public ColumnStyleDataTable() : base("ColumnStyle")
			{
				AddKey();
				Columns.Add("Name", typeof(string));
				Columns.Add("Style", typeof(string));
			}
			public ColumnStyleRow NewColumnStyleRow() { return NewTypedRow(); }
			public void AddColumnStyleRow(ColumnStyleRow row) { Rows.Add(row); }
			public void RemoveColumnStyleRow(ColumnStyleRow row) { Rows.Remove(row); }
		}

		public partial class ColumnStyleRow : ASWDataRow
		{
			internal ColumnStyleRow(DataRowBuilder rb) : base(rb) { }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Name { get { return GetString("Name"); } set { this["Name"] = value; } }
			public string Style { get { return GetString("Style"); } set { this["Style"] = value; } }
		}
	}
}
