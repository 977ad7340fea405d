using System.ComponentModel;

namespace BelneLia.ASWXL
{
	/// <summary>A change of one variable in a VariableCollection, naming the attribute that changed.</summary>
	public class VariableCollectionChangedEventArgs : ListChangedEventArgs
	{
		public VariableCollectionChangedEventArgs(string attribute, ListChangedType type, int index)
			: base(type, index)
		{
			Attribute = attribute;
		}

		public string Attribute { get; private set; }
	}
}
