using System;
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.Hydraulics.Data
{
	public enum PropertyType { Integer, Real, String, Enum }

	public interface IProperty
	{
		string Description { get; set; }
		PropertyType Type { get; }
	}

	public interface IRealProperty : IProperty { double Value { get; set; } }
	public interface IStringProperty : IProperty { string Value { get; set; } }

	public interface IEnumProperty : IProperty
	{
		int Value { get; set; }
		EnumValues EnumList { get; }
		string EnumName(int value);
	}

	public abstract class Property : IProperty
	{
		public string Description { get; set; }
		public abstract PropertyType Type { get; }
	}

	public class RealProperty : Property, IRealProperty
	{
		public RealProperty() { }
		public RealProperty(double value) { Value = value; }
		public double Value { get; set; }
		public override PropertyType Type { get { return PropertyType.Real; } }
	}

	public class IntegerProperty : Property
	{
		public IntegerProperty(int value) { Value = value; }
		public int Value { get; set; }
		public override PropertyType Type { get { return PropertyType.Integer; } }
	}

	public class StringProperty : Property, IStringProperty
	{
		public StringProperty() { }
		public StringProperty(string value) { Value = value; }
		public string Value { get; set; }
		public override PropertyType Type { get { return PropertyType.String; } }
	}

	/// <summary>The values and names an enum property may take.</summary>
	public class EnumValues
	{
		private readonly Dictionary<int, string> names = new Dictionary<int, string>();
		public void Add(int value, string name) { names[value] = name; }
		public string Name(int value) { string name; return names.TryGetValue(value, out name) ? name : null; }
	}

	public class EnumProperty : Property, IEnumProperty
	{
		public EnumProperty() : this(new EnumValues(), 0) { }
		public EnumProperty(EnumValues enumList, int value) { EnumList = enumList; Value = value; }
		public int Value { get; set; }
		public EnumValues EnumList { get; private set; }
		public string EnumName(int value) { return EnumList.Name(value); }
		public override PropertyType Type { get { return PropertyType.Enum; } }
	}

	public interface IProperties
	{
		int Count { get; }
		void Add(IProperty property);
		IProperty GetItem(int index);
	}

	public class Properties : IProperties
	{
		private readonly List<IProperty> items = new List<IProperty>();
		public int Count { get { return items.Count; } }
		public void Add(IProperty property) { items.Add(property); }
		public IProperty GetItem(int index) { return items[index]; }
		public IProperty this[int index] { get { return items[index]; } }
	}
}
