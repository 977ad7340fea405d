/*
 * Keeps a list of PRDModel wrappers in step, by index, with an external list of ReliefDevice data
 * models. Reads, Contains, IndexOf and CopyTo use only the wrapper list, while changes are
 * mirrored into the data list.
 */
using BelneLia.EquipmentAnalysis.Models;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class PrdList : IList<PRDModel>
    {
        private readonly List<PRDModel> _prdList;
        private readonly IList<ReliefDevice> _dataModelList;
        public PrdList(IList<ReliefDevice> dataModelList)
        {
            _prdList = new List<PRDModel>();
            _dataModelList = dataModelList;
        }
        public IEnumerator IEnumerable_GetEnumerator()
        {
            return _prdList.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return IEnumerable_GetEnumerator();
        }
        public IEnumerator<PRDModel> GetEnumerator()
        {
            return _prdList.GetEnumerator();
        }
        public void Add(PRDModel item)
        {
            // Mirrors item.Model only when the counts matched before the add. Example: with 3 data
            // models and 0 wrappers, the first 3 adds append wrappers only, and later adds append
            // to both lists.
            bool flag = _prdList.Count != _dataModelList.Count;
            _prdList.Add(item);
            if (!flag)
            {
                _dataModelList.Add(item.Model);
            }
        }
        public void Clear()
        {
            _prdList.Clear();
            // Also empties the external data list.
            _dataModelList.Clear();
        }
        public bool Contains(PRDModel item)
        {
            return _prdList.Contains(item);
        }
        public void CopyTo(PRDModel[] array, int arrayIndex)
        {
            _prdList.CopyTo(array, arrayIndex);
        }
        public bool Remove(PRDModel item)
        {
            bool result = _prdList.Remove(item);
            // The data model is removed even when the wrapper was not found.
            _dataModelList.Remove(item.Model);
            return result;
        }
        public int Count => _prdList.Count;
        public bool IsReadOnly => false;
        public int IndexOf(PRDModel item)
        {
            return _prdList.IndexOf(item);
        }
        public void Insert(int index, PRDModel item)
        {
            _prdList.Insert(index, item);
            // Insert, RemoveAt and the setter use the same index on both lists, so they depend on
            // positions matching.
            _dataModelList.Insert(index, item.Model);
        }
        public void RemoveAt(int index)
        {
            _prdList.RemoveAt(index);
            _dataModelList.RemoveAt(index);
        }
        public PRDModel this[int index]
        {
            get
            {
                return _prdList[index];
            }
            set
            {
                _prdList[index] = value;
                _dataModelList[index] = value.Model;
            }
        }
    }
}
