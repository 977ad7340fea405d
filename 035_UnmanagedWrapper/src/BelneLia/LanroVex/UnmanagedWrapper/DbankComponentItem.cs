/*
 * Holds one databank component record as mutable fields behind plain properties. Equality depends
 * on the database name alone, so two items with different formulas or weights but the same DbName
 * count as equal.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public class DbankComponentItem
{
    /// <summary>
    /// Copies each argument into its field; bp is widened to the nullable BP, so items built here
    /// always have a value, while the parameterless constructor leaves BP null and MW at 0.
    /// </summary>
    public DbankComponentItem(string? formula, string? dbname, string? databank, double bp, double mw, string? casno, string? compclass, string? synonym)
    {
        _formula = formula;
        _dbname = dbname;
        _databank = databank;
        _bp = bp;
        _mw = mw;
        _casno = casno;
        _compclass = compclass;
        _synonym = synonym;
    }

    public DbankComponentItem()
    {
    }

    /// <summary>
    /// Instances are equal only when their runtime types match exactly, so a subclass is never
    /// equal to a base item, and when their DbName values match by ordinal comparison; two null
    /// names count as equal. The result marshals as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object other)
    {
        if (other != null && !(GetType() != other.GetType()))
        {
            var otherItem = other as DbankComponentItem;
            return string.Equals(_dbname, otherItem._dbname);
        }
        return false;
    }

    private string? _formula;

    public string? Formula
    {
        get
        {
            return _formula;
        }
        set
        {
            _formula = value;
        }
    }

    private string? _dbname;

    public string? DbName
    {
        get
        {
            return _dbname;
        }
        set
        {
            _dbname = value;
        }
    }

    private string? _databank;

    public string? Databank
    {
        get
        {
            return _databank;
        }
        set
        {
            _databank = value;
        }
    }

    private double? _bp;

    public double? BP
    {
        get
        {
            return _bp;
        }
        set
        {
            _bp = value;
        }
    }

    private double _mw;

    public double MW
    {
        get
        {
            return _mw;
        }
        set
        {
            _mw = value;
        }
    }

    private string? _casno;

    public string? Casno
    {
        get
        {
            return _casno;
        }
        set
        {
            _casno = value;
        }
    }

    private string? _compclass;

    public string? CompClass
    {
        get
        {
            return _compclass;
        }
        set
        {
            _compclass = value;
        }
    }

    private string? _synonym;

    public string? Synonym
    {
        get
        {
            return _synonym;
        }
        set
        {
            _synonym = value;
        }
    }
}
