// Stand-in for the energy analyser's COM type library (CONCEPTS): the base interfaces that the integration
// part's embedded interop types (083 CONCEPTS/InteropTypes.cs) derive from. No analyser runs here.
namespace CONCEPTS
{
    public interface _IRoot { }

    public interface _HVariable : _IRoot { }

    public interface _HFlexVariable : _IRoot { }

    public interface _BackDoor7 : _IRoot { }

    public interface _InternalRealVariable : _IRoot { }

    public interface _InternalRealFlexVariable3 : _IRoot { }

    public interface _InternalTextFlexVariable1 : _IRoot { }
}
