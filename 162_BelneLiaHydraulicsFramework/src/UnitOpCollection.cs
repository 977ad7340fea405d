/*
 * Holds the unit operations of a network in an ordered List, which the add, delete and index
 * methods share. Items can be deleted by position or by the ID on the UnitOp, and the indexer
 * casts each stored item back to UnitOp. Both enumerators hand out the list's own enumerator. A
 * bad position or an absent ID throws an Exception carrying a resource message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using BelneLia.Hydraulics.Framework;
namespace BelneLia.Hydraulics.Framework
{
    #region UnitOpCollection Class
    // Class to define the unit operations to be used in the flowplane
    
    [ClassInterface(ClassInterfaceType.None), Guid("E8BF8AF2-EB1A-4B2E-A728-556CF2449925"),
        ProgId("BelneLia.Framework.UnitOpCollection")]
    public class UnitOpCollection : IUnitOpCollection
    {
        #region Members

        internal List<IUnitOp> lclNetwork;

        #endregion
        #region Constructors

        public UnitOpCollection()
        {
            lclNetwork = new List<IUnitOp>();
        }
        #endregion
        #region Public Interfaces

        public void add(IUnitOp mUnitOp)
        {
            lclNetwork.Add(mUnitOp);
        }
        
        public void DeleteWithIndex(int i)
        {
            // Only the upper bound is checked here, so a negative i goes on to RemoveAt, which
            // throws ArgumentOutOfRangeException.
            if (i < lclNetwork.Count)
                 lclNetwork.RemoveAt(i);
            else throw new Exception(AHResources.Resources.IndexLargerThanCount);
        }
        public void DeleteWithID(int iD)
        {
            bool flag = false;
            for (int i = 0; i < lclNetwork.Count; i++)
            {
                // The as cast yields null for an item that is not a UnitOp, and reading ID from it
                // then throws NullReferenceException.
                if ((lclNetwork[i] as UnitOp).ID == iD)
            {
                    lclNetwork.RemoveAt(i);
                    // Pushing i past Count ends the loop after the first match, so only one item
                    // with a given ID is removed even if several share it.
                    i = lclNetwork.Count+1;
                    flag = true; 
                }
            }
            if (!flag)
            throw new Exception(AHResources.Resources.IDNotPresent);
            
        }
        public UnitOp this[int pos]
        {
            get 
            {
                // As with DeleteWithIndex, a negative pos is passed on to the list indexer, which
                // throws there rather than giving the resource message.
                if (pos < Count)
                    return lclNetwork[pos] as UnitOp;
                else
                 throw new Exception( string.Format(AHResources.Resources.NumElementsInNetwork,Count.ToString()));

            }
        }
        public int Count
        {
            get { return lclNetwork.Count; }
        }

        #region IUnitOpCollection Members


        /// <summary>
        /// Adding or removing items while this enumerator is in use makes List raise
        /// InvalidOperationException on the next move.
        /// </summary>
        System.Collections.Generic.IEnumerator<IUnitOp> System.Collections.Generic.IEnumerable<IUnitOp>.GetEnumerator()
        {
            return lclNetwork.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lclNetwork.GetEnumerator();
        }

        #endregion
        #endregion
    }
    #endregion
}
