/*
 * Variable contract with a Guid identity and custom type description. Its properties are read and
 * written by string name, and each may have an option list. A variable can also gain or drop
 * connections.
 */
using System.ComponentModel;
using BelneLia.ASWXL.ZALDETIA;

namespace BelneLia.ASWXL
{
    public interface IVariable : IObject, ICustomTypeDescriptor
    {
        [Browsable(false)]
        ISimulation Simulation { get ; }

        event VariableChangedEventHandler Changed;

        object GetPropertyValue(string property);
        void SetPropertyValue(string property, object value);
        bool HasPropertyOptionList(string property);
        string GetPropertyOptionList(string property);

        [Browsable(false)]
        int UniqueID { get ; }

        string Path { get ; set ; }

        void AddConnection();
        void RemoveConnection();
    }
}
