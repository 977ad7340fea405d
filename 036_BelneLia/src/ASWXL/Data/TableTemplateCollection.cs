using System;
using System.Collections;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// The table templates a builder offers, looked up by name. Saved in the workbook preferences, so it
	/// is serializable, and cloned so that a builder edits its own copy.
	/// </summary>
	[Serializable]
	public class TableTemplateCollection : ArrayList
	{
		public TableTemplate this[string name]
		{
			get
			{
				foreach (TableTemplate template in this)
				{
					if (template != null && template.Name == name)
						return template;
				}
				return null;
			}
		}

		public new TableTemplate this[int index]
		{
			get { return (TableTemplate)base[index]; }
			set { base[index] = value; }
		}

		/// <summary>The template with this name, or null.</summary>
		public TableTemplate GetByKey(string name)
		{
			return this[name];
		}

		public bool ContainsKey(string name)
		{
			return this[name] != null;
		}

		public override object Clone()
		{
			TableTemplateCollection copy = new TableTemplateCollection();
			foreach (TableTemplate template in this)
				copy.Add(template == null ? null : ((ICloneable)template).Clone());
			return copy;
		}
	}
}
