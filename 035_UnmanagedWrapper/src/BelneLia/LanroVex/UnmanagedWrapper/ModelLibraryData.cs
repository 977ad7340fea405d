/*
 * Carries one model library's display name, built-in flag and location as plain mutable
 * properties; IsBuiltIn marshals as a one-byte bool across interop.
 * ModelLibraryHelper.CreateModelLibraryData fills all three in one step.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public class ModelLibraryData
{
    private string _displayName;

    private bool _isBuiltIn;

    private string _location;

    public string DisplayName
    {
        get
        {
            return _displayName;
        }
        set
        {
            _displayName = value;
        }
    }

    public bool IsBuiltIn
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _isBuiltIn;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _isBuiltIn = value;
        }
    }

    public string Location
    {
        get
        {
            return _location;
        }
        set
        {
            _location = value;
        }
    }
}
