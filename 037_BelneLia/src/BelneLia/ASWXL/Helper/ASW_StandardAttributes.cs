using System;
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL.Helper {
	/// <summary>IASWStandardAttributes interface implementation</summary>
	[Guid("F71404E8-2869-4EE0-8CA0-4E25CB72AF98")]
	[ComVisible(true)]
	[ProgId("ASWExcelWrapper.StandardAttributes.1.0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ASWStandardAttributes : IASWStandardAttributes {
		/// <summary>
		/// These strings are matched as written by whatever reads the attributes, so change none of
		/// them; the property names need not match (IsLink returns "Islink", IsContainer returns
		/// "Is_Container").
		/// </summary>
		private const string _Name                    = "Name";
		private const string _Units                   = "Units";
		private const string _Value                   = "Value";
		private const string _Status                  = "Status";
		/// <summary>
		/// Container, Container_Category and Container_Type are three separate keys; a caller
		/// passing one where another is meant gets a different attribute, not an error.
		/// </summary>
		private const string _Container               = "Container";
		private const string _Container_Category      = "Container_Category";
		private const string _Container_Type          = "Container_Type";
		/// <summary>
		/// Lower and Upper are distinct from LowerClamp and UpperClamp further down; each pair has
		/// its own key and they are not aliases.
		/// </summary>
		private const string _Lower                   = "Lower";
		private const string _Upper                   = "Upper";
		/// <summary>
		/// Path is returned as the plain word, not a file path, so callers must not treat it as
		/// one.
		/// </summary>
		private const string _Path                    = "Path";
		//Object Browser Attributes
		private const string _VariableName            = "VariableName";
		/// <summary>
		/// ObjectName and ObjectType sit beside VariableName in the browser group; their strings
		/// carry no prefix, so they must stay unique across the whole class.
		/// </summary>
		private const string _ObjectName              = "ObjectName";
		private const string _ObjectType              = "ObjectType";
		//Object Identifiers
		private const string _ObjectID1               = "ID1";
		private const string _ObjectID2               = "ID2";
		private const string _ObjectID3               = "ID3";
		private const string _ObjectID4               = "ID4";
		private const string _ObjectID5               = "ID5";
		private const string _ObjectID6               = "ID6";
		/// <summary>
		/// From here the constants follow no grouping, and their spelling mixes underscores and
		/// run-together words, so look each one up rather than deriving it from the property name.
		/// </summary>
		private const string _Child_Count             = "Child_Count";
		private const string _Basis                   = "Basis";
		private const string _Can_Enter_Id            = "Can_Enter_Id";
		/// <summary>
		/// The property is Conditioned_Quality but the key is the short "CondQuality"; code that
		/// builds keys from property names would produce the wrong string here.
		/// </summary>
		private const string _Conditioned_Quality     = "CondQuality";
		/// <summary>
		/// Likewise Conditioned_Value maps to "CondValue", not to its property name.
		/// </summary>
		private const string _Conditioned_Value       = "CondValue";
		private const string _Default                 = "Default";
		private const string _Description             = "Description";
		private const string _Dimension               = "Dimension";
		private const string _DisplayName             = "DisplayName";
		private const string _Group                   = "Group";
		private const string _Label                   = "Label";
		private const string _LowerClamp              = "LowerClamp";
		private const string _Ranges                  = "Ranges";
		private const string _ReadOnly                = "ReadOnly";
		private const string _Simulation              = "Simulation";
		/// <summary>
		/// Type is an ordinary attribute key here and hides nothing from System; inside this class
		/// the property named Type shadows the type name.
		/// </summary>
		private const string _Type                    = "Type";
		private const string _Units_List              = "Units_List";
		private const string _UpperClamp              = "UpperClamp";
		private const string _Forms                   = "Forms";
		private const string _History_Enabled         = "History_Enabled";
		/// <summary>
		/// The key keeps the underscore that the property name IsContainer drops.
		/// </summary>
		private const string _IsContainer             = "Is_Container";
		/// <summary>
		/// The key has a lower-case "l", unlike the property IsLink; lookups that compare
		/// case-sensitively must use this exact string.
		/// </summary>
		private const string _IsLink                  = "Islink";
		/// <summary>
		/// Every property returns one of these constants, so an instance holds no state and one
		/// shared instance can serve all callers.
		/// </summary>
		private const string _Moniker                 = "Moniker";

		/// <summary> Returns the string representation of the "Name" attribute.</summary>
		public string Name                            { get { return _Name; } }
		/// <summary> Returns the string representation of the "Units" attribute. </summary>
		public string Units                           { get { return _Units; } }
		/// <summary> Returns the string representation of the "Value" attribute. </summary>
		public string Value                           { get { return _Value; } }
		/// <summary> Returns the string representation of the "Status" attribute. </summary>
		public string Status                          { get { return _Status; } }
		/// <summary> Returns the string representation of the "Container" attribute. </summary>
		public string Container                       { get { return _Container; } }
		/// <summary> Returns the string representation of the "Container_Category" attribute. </summary>
		public string Container_Category             { get { return _Container_Category; } }
		/// <summary> Returns the string representation of the "Container_Type" attribute. </summary>
		public string Container_Type                  { get { return _Container_Type; } }
		/// <summary> Returns the string representation of the "Lower" attribute. </summary>
		public string Lower                           { get { return _Lower; } }
		/// <summary> Returns the string representation of the "Upper" attribute. </summary>
		public string Upper                           { get { return _Upper; } }
		/// <summary> Returns the string representation of the "Path" attribute. </summary>
		public string Path                            { get { return _Path; } }
		//Object Browser Attributes
		/// <summary> Returns the string representation of the "VariableName" attribute.</summary>
		public string VariableName                    { get { return _VariableName; } }
		/// <summary> Returns the string representation of the "ObjectName" attribute.</summary>
		public string ObjectName                      { get { return _ObjectName; } }
		/// <summary> Returns the string representation of the "ObjectType" attribute.</summary>
		public string ObjectType                      { get { return _ObjectType; } }
		//Object Identifiers
		/// <summary> Returns the string representation of the "ID1" attribute. </summary>
		public string ObjectID1                       { get { return _ObjectID1; } }
		/// <summary> Returns the string representation of the "ID2" attribute. </summary>
		public string ObjectID2                       { get { return _ObjectID2; } }
		/// <summary> Returns the string representation of the "ID3" attribute. </summary>
		public string ObjectID3                       { get { return _ObjectID3; } }
		/// <summary> Returns the string representation of the "ID4" attribute. </summary>
		public string ObjectID4                       { get { return _ObjectID4; } }
		/// <summary> Returns the string representation of the "ID5" attribute. </summary>
		public string ObjectID5                       { get { return _ObjectID5; } }
		/// <summary> Returns the string representation of the "ID6" attribute. </summary>
		public string ObjectID6                       { get { return _ObjectID6; } }
		/// <summary> Returns the string representation of the "Child_Count" attribute. </summary>
		public string Child_Count                     { get { return _Child_Count; } }
		/// <summary> Returns the string representation of the "Basis" attribute. </summary>
		public string Basis                           { get { return _Basis; } }
		/// <summary> Returns the string representation of the "Can_Enter_Id" attribute. </summary>
		public string Can_Enter_Id                    { get { return _Can_Enter_Id; } }
		/// <summary> Returns the string representation of the "Conditioned_Quality" attribute. </summary>
		public string Conditioned_Quality             { get { return _Conditioned_Quality; } }
		/// <summary> Returns the string representation of the "Conditioned_Value" attribute. </summary>
		public string Conditioned_Value               { get { return _Conditioned_Value; } }
		/// <summary> Returns the string representation of the "Default" attribute. </summary>
		public string Default                         { get { return _Default; } }
		/// <summary> Returns the string representation of the "Description" attribute. </summary>
		public string Description                     { get { return _Description; } }
		/// <summary> Returns the string representation of the "Dimension" attribute. </summary>
		public string Dimension                       { get { return _Dimension; } }
		/// <summary> Returns the string representation of the "DisplayName" attribute. </summary>
		public string DisplayName                     { get { return _DisplayName; } }
		/// <summary> Returns the string representation of the "Group" attribute. </summary>
		public string Group                           { get { return _Group; } }
		/// <summary> Returns the string representation of the "Label" attribute. </summary>
		public string Label                           { get { return _Label; } }
		/// <summary> Returns the string representation of the "LowerClamp" attribute. </summary>
		public string LowerClamp                      { get { return _LowerClamp; } }
		/// <summary> Returns the string representation of the "Ranges" attribute. </summary>
		public string Ranges                          { get { return _Ranges; } }
		/// <summary> Returns the string representation of the "ReadOnly" attribute. </summary>
		public string ReadOnly                        { get { return _ReadOnly; } }
		/// <summary> Returns the string representation of the "Simulation" attribute. </summary>
		public string Simulation                      { get { return _Simulation; } }
		/// <summary> Returns the string representation of the "Type" attribute. </summary>
		public string Type                            { get { return _Type; } }
		/// <summary> Returns the string representation of the "Units_List" attribute. </summary>
		public string Units_List                      { get { return _Units_List; } }
		/// <summary> Returns the string representation of the "UpperClamp" attribute. </summary>
		public string UpperClamp                      { get { return _UpperClamp; } }
		/// <summary> Returns the string representation of the "Forms" attribute. </summary>
		public string Forms                           { get { return _Forms; } }
		/// <summary> Returns the string representation of the "History_Enabled" attribute. </summary>
		public string History_Enabled                 { get { return _History_Enabled; } }
		/// <summary> Returns the string representation of the "IsContainer" attribute. </summary>
		public string IsContainer                     { get { return _IsContainer; } }
		/// <summary> Returns the string representation of the "IsLink" attribute. </summary>
		public string IsLink                          { get { return _IsLink; } }
		/// <summary> Returns the string representation of the "Moniker" attribute. </summary>
		public string Moniker                         { get { return _Moniker; } }
	}
}
