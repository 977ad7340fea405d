using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// The workbook's typed DataSet: model variables, tags, their mappings, the tables that show
	/// them in Excel (table, list and attribute rows) and the range styles kept with the workbook.
	/// </summary>
	[Serializable]
	public partial class ASWXLData : DataSet
	{
		public ASWXLData()
		{
			DataSetName = "ASWXLData";
			BuildSchema();
		}

		protected ASWXLData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>A table whose rows are of type TRow, keyed on its integer ID column when it has one.</summary>
		public class ASWDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
		{
			public ASWDataTable(string name) { TableName = name; }

			protected ASWDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { }

			public TRow this[int index] { get { return (TRow)Rows[index]; } }

			public TRow NewTypedRow() { return (TRow)NewRow(); }

			public TRow FindByID(int ID) { return (TRow)Rows.Find(ID); }

			protected DataColumn AddKey()
			{
				DataColumn id = Columns.Add("ID", typeof(int));
				id.AutoIncrement = true;
				id.AutoIncrementSeed = 1;
				PrimaryKey = new DataColumn[] { id };
				return id;
			}

			protected override Type GetRowType() { return typeof(TRow); }

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
			}
		}

		/// <summary>Row base: typed reads that give the type's default for a null cell.</summary>
		public class ASWDataRow : DataRow
		{
			protected internal ASWDataRow(DataRowBuilder rb) : base(rb) { }

			protected T Get<T>(string column)
			{
				object value = this[column];
				return value == DBNull.Value ? default(T) : (T)value;
			}

			protected T[] Children<T>(string relation) where T : DataRow
			{
				return Array.ConvertAll(GetChildRows(relation), r => (T)r);
			}

			protected string GetString(string column)
			{
				object value = this[column];
				return value == DBNull.Value ? string.Empty : (string)value;
			}
		}
	}
}
