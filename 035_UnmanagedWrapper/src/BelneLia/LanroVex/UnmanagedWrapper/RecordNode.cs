/*
 * Represents one node of a checkable record tree: a name, a display name, checked and enabled
 * flags, an opaque native data pointer and child nodes. IsChecked and IsEnabled marshal as
 * one-byte bools.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public class RecordNode
{
    private string _name;
    private string _displayname;

    private bool _isChecked;

    public bool IsChecked
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _isChecked;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _isChecked = value;
        }
    }

    private bool _isEnabled;
    public bool IsEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return _isEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            _isEnabled = value;
        }
    }

    /// <summary>
    /// An opaque native pointer that this class only stores; nothing here frees it.
    /// </summary>
    private IntPtr _dataPtr;

    /// <summary>
    /// Created once and never replaced; Children exposes this same list, so callers build the tree
    /// by adding to it in place.
    /// </summary>
    private List<RecordNode> _children = new List<RecordNode>();
    public IList<RecordNode> Children
    {
        get
        {
            return _children;
        }
    }

    public string Name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
        }
    }

    public string DisplayName
    {
        get
        {
            return _displayname;
        }
        set
        {
            _displayname = value;
        }
    }

    public IntPtr DataPtr
    {
        get
        {
            return _dataPtr;
        }
        set
        {
            _dataPtr = value;
        }
    }

}
