/*
 * Exposes one DataTable column as a property of VariableWrapper objects, so a property grid can
 * show and edit it. Each value operation finds the wrapper's row by looking up its ID with
 * Rows.Find in the owner's DataTable, so that table needs a primary key that matches the ID. When
 * the row is missing, reads return null and writes do nothing. Display name and description are
 * first looked up in the application's resource manager, and fall back to stored text or base
 * values.
 */
using System;
using System.Data;
using System.ComponentModel;
namespace BelneLia.ASWXL.Data
{
	internal class DataColumnPropertyDescriptor : PropertyDescriptor
	{
		/// <summary>
		/// Copied from column.ReadOnly at construction; SetReadOnly can later change it without
		/// touching the column itself.
		/// </summary>
		private bool _readonly;
		private string _description = string.Empty;
		private static readonly string _defaultCategory = "Attributes";
        /// <summary>
        /// When true, Description is built from the generic gets/sets resource text instead of a
        /// per-property resource key.
        /// </summary>
        private bool _usesGenericAttribGetSetDesc;
        private string _category = _defaultCategory;
		private DataColumn column;

        public bool UsesGenericAttribGetSetDesc
        {
            get { return this._usesGenericAttribGetSetDesc; }
            set { this._usesGenericAttribGetSetDesc = value; }
        }
		/// <summary>
		/// The property name is the column name, and no attributes are passed to the base
		/// descriptor.
		/// </summary>
		internal DataColumnPropertyDescriptor(DataColumn dataColumn) : base(dataColumn.ColumnName, null)
		{
			this.column = dataColumn;
			this._readonly = column.ReadOnly;
		}
		public override bool CanResetValue(object component)
		{
			// A reset is offered only when the property is writable and the cell holds something
			// other than DBNull, which ResetValue then writes back.
			if (!this._readonly && (component is VariableWrapper))
			{
				// Get the VariableWrapper
				VariableWrapper wrapper = (VariableWrapper) component;
				DataRow row = wrapper.Owner.DataTable.Rows.Find(wrapper.ID);
				if (row != null)
				{
					return (row[this.column] != DBNull.Value);
				}
			}
			return false;
		}

		/// <summary>
		/// Equality and hash depend only on the column reference, so two descriptors over the same
		/// DataColumn are equal even if their read-only flag or description differ.
		/// </summary>
		public override bool Equals (object other)
		{
			if (other is DataColumnPropertyDescriptor)
			{
				DataColumnPropertyDescriptor aOther = ((DataColumnPropertyDescriptor) other);
				return aOther.Column == this.Column;
			}
			return false;
		}

		public override int GetHashCode ()
		{
			return this.Column.GetHashCode();
		}

		public override object GetValue(object component)
		{
			if (component is VariableWrapper)
			{
				VariableWrapper wrapper = (VariableWrapper) component;
				DataRow row = wrapper.Owner.DataTable.Rows.Find(wrapper.ID);
				if (row != null)
				{
					// An empty cell comes back as DBNull.Value; null means the wrapper type or the
					// row was not found.
					return row[this.column];
				}
			}
			return null;
		}

		public override void ResetValue(object component)
		{
			if (!this._readonly && (component is VariableWrapper))
			{
				// Get the VariableWrapper
				VariableWrapper wrapper = (VariableWrapper) component;
				DataRow row = wrapper.Owner.DataTable.Rows.Find(wrapper.ID);
				if (row != null)
				{
					row[this.column] = DBNull.Value;
				}
			}
		}

		public override void SetValue(object component, object value)
		{
			if (!this._readonly && component is VariableWrapper)
			{
				// Get the VariableWrapper
				VariableWrapper wrapper = (VariableWrapper) component;
				DataRow row = wrapper.Owner.DataTable.Rows.Find(wrapper.ID);
				if (row != null)
				{
                    row[this.column] = value;
					// The change event fires only after a write succeeds; read-only descriptors
					// and missing rows are silently ignored.
					OnValueChanged(component, EventArgs.Empty);
				}
			}
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}

		public DataColumn Column
		{
			get { return this.column; }
		}
		
		public override Type ComponentType
		{
			get { return typeof(VariableWrapper); }
		}

		public override bool IsBrowsable
		{
			get 
            {                
                // Columns mapped as Hidden are kept out of the grid whatever the base attributes
                // say.
                return this.column.ColumnMapping != MappingType.Hidden && base.IsBrowsable;
            }
		}

		public override bool IsReadOnly
		{
			get
            { 
                return this._readonly;                
            }
		}

		public override Type PropertyType
		{
			get 
            {                
				return this.column.DataType; 
            }
		}

		public override string Description
		{
			get 
			{
                if(this._usesGenericAttribGetSetDesc)
                {
                    // This path reads DisplayName, which itself queries the resource manager.
                    return this.GetStdGetSetAttribDesc();
                }
                else
                {
                    // If we can get a resource value, use it
                    //
                    String controller = "ModelVariableController";
                    // The key combines a fixed controller name, this property's name and the
                    // Description attribute kind.
                    String propResKey = PropertyDescriptorInternational.ConstructPropertyResKey(controller, this.Name, PropAttrib.Description);
                    String resValue = String.Empty;
                    if(Global.Application != null && Global.Application.RM != null)
                    {
                        resValue = Global.Application.RM.GetString(propResKey);    
                    }
                    // A missing or empty resource falls back to the text given to SetDescription,
                    // which is empty by default.
                    if(!String.IsNullOrEmpty(resValue))
                     {
                        return resValue;
                    }
				    return this._description;
			    }
             }
		}
		public override string Category
		{
			get 
			{
                // Note: The passed _category field wont be null because it's initialized
                String category = Global.GetString(this._category, Global.TgtResStr.varCaption, "DataColumnPropertyDescriptor");
                // The stored category text is used as the lookup key, and a blank result falls
                // back to the base category.
                if(String.IsNullOrEmpty(category)) 
                {
                    return base.Category;
                }
				return category;
			}
		}

		public override string DisplayName
		{
			get 
			{
                // If we can get a resource value, use it
                //
                String controller = "ModelVariableController";
                String propResKey = PropertyDescriptorInternational.ConstructPropertyResKey(controller, this.Name, PropAttrib.DisplayName);
                String resValue = String.Empty;
                if(Global.Application != null && Global.Application.RM != null)
                {
                    resValue = Global.Application.RM.GetString(propResKey);    
                }
                // Without a resource entry, the base display name is used, which here is the
                // column name.
                if(String.IsNullOrEmpty(resValue))
                    resValue = base.DisplayName;
                return resValue;
			}
		}
		public void SetReadOnly(bool value)
		{
			this._readonly = value;
		}
		public void SetDescription(string value)
		{
			this._description = value;
		}
		public void SetCategory(string value)
		{
			this._category = value;
		}

        private string GetStdGetSetAttribDesc()
        {
            string tmpval;
            string[] strarr = { this.DisplayName };
            // The resource text is chosen by the read-only flag, with the display name passed as
            // its only argument.
            if (!this._readonly)
                tmpval = Global.GetString("GetsOrSetsProperty", Global.TgtResStr.misc, "DataColumnPropertyDescriptor", strarr);
            else
                tmpval = Global.GetString("GetsProperty", Global.TgtResStr.misc, "DataColumnPropertyDescriptor", strarr);
            return tmpval;
        }
	}
}
