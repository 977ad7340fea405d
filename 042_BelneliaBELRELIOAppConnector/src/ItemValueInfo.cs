/*
 * Holds an ordered list of column index and attribute name pairs. ReadFromTable walks this list
 * for each row to turn extra reader columns into named item values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Belnelia.BELRELIO.AppConnector
{
  public class ItemValueInfo
  {
    public readonly int Index;
    public readonly string Name;

    public ItemValueInfo(int index, string name)
    {
      Index = index; 
      Name = name;
    }
  }

  public class ItemValuesInfo
  {
    List<ItemValueInfo> ivList = new List<ItemValueInfo>();
    public ItemValuesInfo()
    {
    }

    public void AddItemValueInfo(int index, string name)
    {
      ivList.Add(new ItemValueInfo(index, name));
    }

    public void Clear()
    {
      ivList.Clear();
    }

    public ItemValueInfo[] ItemValuesList
    {
      // Returns a new array each call, so callers cannot change the stored list through it.
      get { return ivList.ToArray(); }
    }
  }
}
