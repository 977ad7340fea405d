/*
 * Keeps models in two parallel stores: a dictionary keyed by ModelKey for lookup, and a
 * ReferenceArray of their data models. Add and Remove update both, while CacheRecalledModel fills
 * only the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;

namespace BelneLia.EquipmentAnalysis.Models
{
  internal class ModelCollection
  {
    internal readonly ModelRegistry ModelRegistry;
    protected readonly ReferenceArray<AcsNoId, AcsSeBaseModel> TargetsDataModel;
    protected readonly Dictionary<Guid, BaseModel> Targets = new Dictionary<Guid, BaseModel>();

    internal ModelCollection(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeBaseModel> refArray)
    {
      ModelRegistry = modelRegistry;
      TargetsDataModel = refArray;
    }

    internal void Add(BaseModel item)
    {
      if (item == null)
      {
        throw new ArgumentNullException(nameof(item));
      }
      // Dictionary.Add throws on a duplicate ModelKey before Append runs, so in that case the
      // array is left unchanged.
      Targets.Add(item.ModelKey, item);

      TargetsDataModel.Append(null, item.DataModel);
    }

    internal BaseModel this[Guid key] => Targets[key];

    internal bool TryGetValue(Guid key, out BaseModel model)
    {
      return Targets.TryGetValue(key, out model);
    }

    /// <summary>
    /// ToList returns a snapshot, so callers may add or remove models while enumerating it.
    /// </summary>
    internal IEnumerable<BaseModel> Models => Targets.Values.ToList();

    internal int Count => Targets.Count;

    public bool Remove(BaseModel model)
    {
      if (model == null)
      {
        throw new ArgumentNullException(nameof(model));
      }
      // Any exception raised while finding or removing the array entry is swallowed and reported
      // as false.
      try
      {
        var loc = TargetsDataModel.FindValue(model.DataModel);
        TargetsDataModel.RemoveAtLocation(loc);
        return Targets.Remove(model.ModelKey);
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// TargetsDataModel is left untouched here, so Count can afterwards exceed the array's Length.
    /// </summary>
    internal void CacheRecalledModel(BaseModel model)
    {
      Targets.Add(model.ModelKey, model);
    }

    protected bool DebugContainsRecord(IAdbRecord record)
    {
      // Scans every index from 0 to Length - 1 and compares each Record by reference, not by
      // equality.
      return !ReferenceEquals(null, (from i in Enumerable.Range(0, TargetsDataModel.Length) let dm = TargetsDataModel.ValueAtLocation(i) where ReferenceEquals(dm.Record, record) select dm).FirstOrDefault());
    }
  }
}
