/*
 * Holds one editable user configuration row for data binding. Each setter saves the old value,
 * stores the new one and calls OnPropertyChanged. That method first hands the old and new values
 * to the optional ValueChangedAction callback when they differ, then raises PropertyChanged. Name
 * is upper-cased both in the setter and in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public class UserConfigItemData : INotifyPropertyChanged
{
    private string _ComStatus;

    private string _Name;

    private string _Type;

    private string _Dimension;

    private string _Depth;

    private string _IO;

    private ObservableCollection<string> _DimensionList;

    private Action<UserConfigItemData, string, string, string>? _ValueChangedAction;

    public string Name
    {
        get
        {
            return _Name;
        }
        set
        {
            var valueInput = _Name;
            // The current culture's upper-case form is stored, but the raw value goes to
            // OnPropertyChanged: with Name "ABC", setting "abc" stores "ABC" yet still calls
            // ValueChangedAction with "ABC" and "abc" because the strings differ.
            _Name = value?.ToUpper() ?? value;
            OnPropertyChanged(nameof(Name), valueInput, value);
        }
    }

    public string ComStatus
    {
        get
        {
            return _ComStatus;
        }
        set
        {
            var valueInput = _ComStatus;
            _ComStatus = value;
            OnPropertyChanged(nameof(ComStatus), valueInput, value);
        }
    }

    public string Type
    {
        get
        {
            return _Type;
        }
        set
        {
            var valueInput = _Type;
            _Type = value;
            OnPropertyChanged(nameof(Type), valueInput, value);
        }
    }

    public string Dimension
    {
        get
        {
            return _Dimension;
        }
        set
        {
            var valueInput = _Dimension;
            _Dimension = value;
            OnPropertyChanged(nameof(Dimension), valueInput, value);
        }
    }

    public string Depth
    {
        get
        {
            return _Depth;
        }
        set
        {
            var valueInput = _Depth;
            _Depth = value;
            OnPropertyChanged(nameof(Depth), valueInput, value);
        }
    }

    public string IO
    {
        get
        {
            return _IO;
        }
        set
        {
            var valueInput = _IO;
            _IO = value;
            OnPropertyChanged(nameof(IO), valueInput, value);
        }
    }

    public ObservableCollection<string> DimensionList
    {
        get
        {
            // Created on first read and then kept, so every reader gets the same collection.
            if (_DimensionList == null)
            {
                _DimensionList = new ObservableCollection<string>();
            }
            return _DimensionList;
        }
    }

    public Action<UserConfigItemData, string, string, string> ValueChangedAction
    {
        get
        {
            return _ValueChangedAction;
        }
        set
        {
            _ValueChangedAction = value;
        }
    }

    /// <summary>
    /// Fields are assigned directly, so construction fires neither ValueChangedAction nor
    /// PropertyChanged; stUri becomes ComStatus and a null stName stays null.
    /// </summary>
    public UserConfigItemData(string stUri, string stName, string stType, string stDimension, string stDepth, string stIO)
    {
        _ComStatus = stUri;
        _Type = stType;
        _Dimension = stDimension;
        _Depth = stDepth;
        _IO = stIO;
        _Name = stName?.ToUpper() ?? stName;
    }

    public UserConfigItemData()
    {
    }

    public virtual event PropertyChangedEventHandler? PropertyChanged;
    [SpecialName]
    protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
    {
        // Copying the delegate to a local guards against a handler being removed between the check
        // and the call.
        PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged.Invoke(value0, value1);
        }
    }

    protected void OnPropertyChanged(string propertyName, string? oldValue, string? newValue)
    {
        // String != compares contents ordinally, so setting an equal value skips the callback, but
        // PropertyChanged is raised regardless.
        if (_ValueChangedAction != null && oldValue != newValue)
        {
            _ValueChangedAction(this, propertyName, oldValue, newValue);
        }
        raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
}
