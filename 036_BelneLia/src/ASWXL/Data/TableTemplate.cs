using System;

namespace BelneLia.ASWXL.Data
{
	#region TableTemplate
	/// <summary>
	/// Only fields marked Persistable are saved because of DeclaredOnly; ID is not, so a loaded
	/// template gets a new one.
	/// </summary>
	[Serializable()]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class TableTemplate : PersistObject, ICloneable
	{
		// (For serializing which property grid to use.)
		[Persistable]
		protected TemplateType _type;
		// From host or local
		[Persistable]
		protected TemplateSource _source;
		// Remember the name of the template
		[Persistable]
		protected string _name = string.Empty;
		// This provide us with the ability to get property descriptors etc.
		[Persistable]
		protected TableTemplateMemento _memento = new TableTemplateMemento();

		/// <summary>
		/// Each instance, including one made by Clone, starts from a field initializer;
		/// MemberwiseClone copies this value, so a clone keeps the same ID.
		/// </summary>
		internal Guid ID = Guid.NewGuid();

		public TableTemplate()
		{ }

        /// <summary>
        /// Constructor for custom serialization.
        /// </summary>
        protected TableTemplate(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		public TemplateSource Source
		{
			get { return this._source; }
			set { this._source = value; }
		}
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		public TableTemplateMemento Memento
		{
			get { return this._memento; }
			set { this._memento = value; }
		}
		public override string ToString()
		{
			return this.Name;
		}

		#region Additional Properties
		/// <summary>
		/// We need this to represent the property grid.
		/// </summary>
		public TemplateType Type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		#endregion

		#region ICloneable Implementation
		/// <summary>
		/// Shallow copy of the fields, then a separate memento copy so that editing the clone's
		/// memento leaves the source template unchanged.
		/// </summary>
		object ICloneable.Clone()
		{
			TableTemplate temp = this.MemberwiseClone() as TableTemplate;
			temp._memento = ((ICloneable) this._memento).Clone() as TableTemplateMemento;
			return temp;
		}
		#endregion

	}
	#endregion
}
