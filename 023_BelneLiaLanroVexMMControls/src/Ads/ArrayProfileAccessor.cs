/*
 * Reads per-row variable values and physical types from an array profile element, using an
 * Accessor built on the given IAdbTop. Each lookup turns a variable name into an ID taken from the
 * row's VariableNames children. It then builds a relative path such as "#2.VariableValues.V5" and
 * resolves it under the held element. Found IDs are cached by name, and refreshing the element
 * keeps that cache until ClearDictionary is called.
 */
using BelneLia.Adb.AdsAccessor;
using BelneLia.Adb.Interfaces;
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls.Ads
{
  public class ArrayProfileAccessor
  {
    /// <summary>
    /// Cache of variable name to ID, keyed by name alone, so an ID found on one row is returned for
    /// every row index.
    /// </summary>
    private Dictionary<string, string> VariableIDs;
    private IAccessor Accessor;
    private AccessorElement AccessorElement;
    /// <summary>
    /// Set only by the second constructor; the parameterless refresh depends on it.
    /// </summary>
    private ICxvViewDataContainer CxvViewDataContainer;
    public ArrayProfileAccessor(IAdbTop adbTop, AccessorElement arrayProfileAccessor)
    {
      Initialize(adbTop);
      RefreshArrayProfileAccessor(arrayProfileAccessor);
    }

    public ArrayProfileAccessor(IAdbTop adbTop, ICxvViewDataContainer cxvViewDataContainer)
    {
      Initialize(adbTop);
      // The container must be stored before the refresh below, which reads it to fetch the profile
      // element.
      this.CxvViewDataContainer = cxvViewDataContainer;
      RefreshArrayProfileAccessor();
    }

    public int GetPhysicalType(int rowIndex, string variableName)
    {
      string partialPhysicalTypePath = GetPartialPhysicalTypePath(rowIndex, variableName);
      if (!string.IsNullOrEmpty(partialPhysicalTypePath))
      {
        // Stays 0 when the element is not found or its value is not an integer, since TryParse
        // writes 0 on failure; a value of "3" gives 3, "abc" gives 0.
        int physicalType = 0;
        AccessorElement physicalTypeAccessor = Accessor.ObjectAtPath(AccessorElement, partialPhysicalTypePath);
        if (physicalTypeAccessor.success)
        {
          int.TryParse(physicalTypeAccessor.value.ToString(), out physicalType);
        }
        return physicalType;
      }
      return 0;
    }

    public AccessorElement GetValueAccessor(int rowIndex, string variableName)
    {
      string partialValuePath = GetPartialValuePath(rowIndex, variableName);
      if (!string.IsNullOrEmpty(partialValuePath))
      {
        return Accessor.ObjectAtPath(AccessorElement, partialValuePath);
      }
      return null;
    }

    public string GetFullValuePath(int rowIndex, string variableName)
    {
      var variableID = GetVariableID(rowIndex, variableName);
      if (!string.IsNullOrEmpty(variableID))
      {
        // Absolute form of the relative path built by GetPartialValuePath; row 2 with ID V5 ends
        // in ArrayProfile.#2.VariableValues.V5, and an unknown name gives an empty string.
        return string.Format("@main.SharedData.VarListTimeProfile.ArrayProfile.#{0}.VariableValues.{1}", rowIndex, variableID);
      }
      return string.Empty;
    }

    public string GetFullPhysicalTypePath(int rowIndex, string variableName)
    {
      var variableID = GetVariableID(rowIndex, variableName);
      if (!string.IsNullOrEmpty(variableID))
      {
        return string.Format("@main.SharedData.VarListTimeProfile.ArrayProfile.#{0}.VariablePTypes.{1}", rowIndex, variableID);
      }
      return string.Empty;
    }

    public string GetVariableID(int rowIndex, string variableName)
    {
      if (VariableIDs.ContainsKey(variableName))
      {
        return VariableIDs[variableName];
      }
      else
      {
        // A name not yet cached is searched among the children of the given row; a miss returns an
        // empty string.
        return FindVariableID(rowIndex, variableName);
      }
    }

    public ICollection<string> GetAllVariableNames(int rowIndex = 1)
    {
      // Without an argument the names are read from row 1.
      string path = string.Format("#{0}.VariableNames", rowIndex);
      AccessorElement variableNames = Accessor.ObjectAtPath(AccessorElement, path);
      int numChildren = Accessor.NumberOfChildren(variableNames);
      // The cache is rebuilt only when the child count differs from the cached count, so a rename
      // that keeps the count keeps the old keys; a repeated name in the list makes Dictionary.Add
      // throw.
      if (numChildren != VariableIDs.Count)
      {
        ClearDictionary();
        for (int i = 0; i < numChildren; i++)
        {
          AccessorElement variableName = Accessor.ObjectAtPath(variableNames, string.Format("#{0}", i));
          VariableIDs.Add(variableName.value.ToString(), variableName.attribute);
        }
      }

      return VariableIDs.Keys;
    }

    public void RefreshArrayProfileAccessor()
    {
      if (CxvViewDataContainer == null)
      {
        // Thrown when the instance was built with an AccessorElement, because no container is held
        // to look the element up again.
        throw new Exception("Can't use function RefreshArrayProfileAccessor parameterless if the class wasn't instantiated with a CxvViewDataContainer");
      }

      AccessorElement arrayProfileAccessor = CxvViewDataContainer.AdbGetElement("@main.SharedData.VarListTimeProfile.ArrayProfile");
      RefreshArrayProfileAccessor(arrayProfileAccessor);
    }

    public void RefreshArrayProfileAccessor(AccessorElement arrayProfileAccessor)
    {
      // Only the element is swapped; cached IDs are kept.
      this.AccessorElement = arrayProfileAccessor;
    }

    public void ClearDictionary()
    {
      VariableIDs.Clear();
    }

    private void Initialize(IAdbTop adbTop)
    {
      VariableIDs = new Dictionary<string, string>();
      Accessor = new Accessor(adbTop);
    }

    private string FindVariableID(int rowIndex, string variableName)
    {
      string variableID = string.Empty;
      string path = string.Format("#{0}.VariableNames", rowIndex);
      AccessorElement variableNames = Accessor.ObjectAtPath(AccessorElement, path);
      int numChildren = Accessor.NumberOfChildren(variableNames);
      for (int i = 0; i < numChildren; i++)
      {
        AccessorElement variableNameElement = Accessor.ObjectAtPath(variableNames, string.Format("#{0}", i));
        // Matches the element's value against the name with object Equals; the ID is the element's
        // attribute.
        if (variableNameElement.value.Equals(variableName))
        {
          variableID = variableNameElement.attribute;
          break;
        }
      }

      // Empty IDs are not cached, so a missing name is searched again on every call.
      AddVariableIDToDict(variableName, variableID);
      return variableID;
    }

    private string GetPartialValuePath(int rowIndex, string variableName)
    {
      var variableID = GetVariableID(rowIndex, variableName);
      if (!string.IsNullOrEmpty(variableID))
      {
        return string.Format("#{0}.VariableValues.{1}", rowIndex, variableID);
      }
      return string.Empty;
    }

    private string GetPartialPhysicalTypePath(int rowIndex, string variableName)
    {
      var variableID = GetVariableID(rowIndex, variableName);
      if (!string.IsNullOrEmpty(variableID))
      {
        return string.Format("#{0}.VariablePTypes.{1}", rowIndex, variableID);
      }
      return string.Empty;
    }

    private void AddVariableIDToDict(string variableName, string variableID)
    {
      if (!string.IsNullOrEmpty(variableID))
      {
        if (VariableIDs.ContainsKey(variableName))
        {
          VariableIDs[variableName] = variableID;
        }
        else
        {
          VariableIDs.Add(variableName, variableID);
        }
      }
    }
  }
}
