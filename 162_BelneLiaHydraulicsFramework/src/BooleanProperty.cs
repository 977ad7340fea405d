namespace BelneLia.Hydraulics.Data
{
	public interface IBooleanProperty : IProperty { bool Value { get; set; } }

	public class BooleanProperty : Property, IBooleanProperty
	{
		public BooleanProperty() { }
		public BooleanProperty(bool value) { Value = value; }
		public bool Value { get; set; }
		public override PropertyType Type { get { return PropertyType.Integer; } }
	}
}
