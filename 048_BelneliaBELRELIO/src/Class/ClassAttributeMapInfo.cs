using System;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for ClassAttributeMapInfo.
	/// </summary>
	public class ClassAttributeMapInfo : IClassAttributeMapInfo
	{
		private readonly int classDefinitionID;
		private readonly int classAttributeDefinitionID;
		private readonly int parentClassID;
		private readonly int embeddedClassID;
		/// <summary>
		/// Unlike the ID fields this is not readonly, though nothing here reassigns it after
		/// construction.
		/// </summary>
		private Type valueType;
		private readonly int uniqueID;

		/// <summary>
		/// Constructs a new ClassAttributeMapInfo with the specified ID values and type information.
		/// </summary>
		/// <param name="classDefinitionID"></param>
		/// <param name="classAttributeDefinitionID"></param>
		/// <param name="parentClassID"></param>
		/// <param name="embeddedClassID"></param>
		/// <param name="valueType"></param>
		/// <param name="uniqueID"></param>
		public ClassAttributeMapInfo(int classDefinitionID, int classAttributeDefinitionID, int parentClassID, int embeddedClassID, Type valueType, int uniqueID)
		{
			
			this.classDefinitionID = classDefinitionID;
			this.classAttributeDefinitionID = classAttributeDefinitionID;
			this.parentClassID = parentClassID;
			this.embeddedClassID = embeddedClassID;
			this.valueType = valueType;
			this.uniqueID = uniqueID;
		}

		/// <summary>
		/// Gets the uniqueID associated with this attribute.
		/// </summary>
		public int UniqueID
		{
			get {return uniqueID;}
		}


		/// <summary>
		/// Gets the ClassDefinition.ID of the ClassDefinition in witch this attribute is defined.
		/// </summary>
		public int ClassDefinitionID
		{
			get { return classDefinitionID; }
		}


		/// <summary>
		/// Gets the ClassAttributeDefinition.ID that this attribute is defined by.
		/// </summary>
		public int ClassAttributeDefinitionID
		{
			get { return classAttributeDefinitionID; } 
		}


		/// <summary>
		/// Gets the ClassDefinition.ID of the ClassDefinition that this attribute is embedded
		/// if, applicable.
		/// </summary>
		public int EmbeddedClassDefinitionID
		{
			get { return embeddedClassID; }
		}

		/// <summary>
		/// Gets the Type of the value for this attribute.
		/// </summary>
		public Type ValueType
		{
			get { return valueType; }
		}

		/// <summary>
		/// Gets the uniqueID value of the ClassAttribute around this one if this is an
		/// embedded class attribute.
		/// </summary>
		public int ParentClass
		{
			// Holds the parent's unique ID rather than a class ID, and is 0 for top-level
			// attributes.
			get {return parentClassID;}
		}
	}
}
