using System;
using System.Collections;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	/// <summary>
	/// Holds the information to be displayed in one ComboBox and identifed in the next
	/// </summary>
	public class ComboBoxDataObject : IComparer
	{
		/// <summary>
		/// Text and dataValue are what the list shows and returns; the remaining fields only hold
		/// data for the caller.
		/// </summary>
		private string text;
		private int dataValue;
		private int id = 0;
		private string name = null;
		private Type type = null;
		private Guid guid = Guid.Empty;
		private object item = null;

		/// <summary>
		/// Initializes the ComboBoxDataObject.
		/// </summary>
		public ComboBoxDataObject()
		{
			text = "";
			dataValue = 0;
		}

        /// <summary>
        /// Initializes the ComboBoxDataObject.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="n"></param>
		public ComboBoxDataObject(string s, int n)
		{
			text = s;
			dataValue = n;
		}


        /// <summary>
        /// Initializes the ComboBoxDataObject.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="n"></param>
        /// <param name="ID"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="guid"></param>
        /// <param name="item"></param>
		public ComboBoxDataObject(string s, int n, int ID, string name, Type type, Guid guid, object item)
		{
			text = s;
			dataValue = n;
			id = ID;
			this.name = name;
			this.type = type;
			this.guid = guid;
			this.item = item;
		}

		/// <summary>
		/// Holds the text for display.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return text;
		}

        /// <summary>
        /// Holds the text for display.
        /// </summary>
		public string TextProp
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

        /// <summary>
        /// Holds the ID of the combo box row.
        /// </summary>
		public int IntProp
		{
			get
			{
				return dataValue;
			}
			set
			{
				dataValue = value;
			}
		}

        /// <summary>
        /// Holds the ID of the combo box row.
        /// </summary>
		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

        /// <summary>
        /// Holds Name.
        /// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

        /// <summary>
        /// Holds the type.
        /// </summary>
		public Type Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}

        /// <summary>
        /// Holds the GUID.
        /// </summary>
		public Guid Guid
		{
			get
			{
				return guid;
			}
			set
			{
				guid = value;
			}
		}
        /// <summary>
        /// Holds item property object.
        /// </summary>
		public object Item
		{
			get
			{
				return item;
			}
		}
		/// <summary>
		/// Allows ComboBoxDataObjects to be sorted by name.
		/// </summary>
		/// <param name="x">x</param> 
		/// <param name="y">y</param> 
		/// <returns></returns>
		public int Compare(object x, object y)
		{
			// Sorts by Name, not by display text; a null Name on x throws, so sorted objects need
			// the full constructor or a Name set.
			return ((ComboBoxDataObject)x).Name.CompareTo(((ComboBoxDataObject)y).Name);
		}
	}
}
