/*
 * Pairs a property name and alias with a unit row index, and compares items by all three values.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public class PropertyItem
{
    public PropertyItem(string name, string alias, int iUnitRow)
    {
        _name = name;
        _alias = alias;
        _iUnitRow = iUnitRow;
    }

    public PropertyItem(string name, string alias)
    {
        _name = name;
        _alias = alias;
        // Without a unit row, UnitRow holds -9999, so such an item never equals one built with any
        // other row.
        _iUnitRow = -9999;
    }

    private string _name;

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

    private string _alias;

    public string Alias
    {
        get
        {
            return _alias;
        }
        set
        {
            _alias = value;
        }
    }

    private int _iUnitRow;

    public int UnitRow
    {
        get
        {
            return _iUnitRow;
        }
        set
        {
            _iUnitRow = value;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object other)
    {
        // Requires the exact same runtime type; this item's name and alias must be non-null, since
        // they are compared with instance Equals, which is ordinal.
        if (other != null && !(GetType() != other.GetType()))
        {
            var otherItem = other as PropertyItem;
            return _name.Equals(otherItem._name) && _alias.Equals(otherItem._alias) && _iUnitRow == otherItem._iUnitRow;
        }
        return false;
    }
}
