namespace BelneLia.Hydraulics.PropertyUtilities
{
	/// <summary>A compound of a phase, by its one-based ID, with its molecular weight.</summary>
	public class Component : IComponent
	{
		public Component(int id) { ID = id; }

		public int ID { get; }

		public IRealValue MolecularWeight { get; } = new RealValue();
	}
}
