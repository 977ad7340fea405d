/*
 * Keeps a target node's "value" attribute equal to a source node's. The link listens to the
 * source's DataChanged and Deleted events. On each change, and on Trigger and AddTarget, it reads
 * both values and copies the source value to the target when they differ. Deleting either side
 * detaches that side; Delete and Dispose detach both.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
   internal class ASNNodeLink : IASNNodeLink, IDisposable
   {
      // Private instance members
      private IASNNode mLinkSource;
      private IASNNode mLinkTarget;

      /// <summary>
      /// With canNotify true the source must be an ASNNode, otherwise the cast throws
      /// InvalidCastException.
      /// </summary>
      public ASNNodeLink(IASNNode source, bool canNotify)
      {
         mLinkSource = source;
         if (canNotify)
         {
            ASNNode nsource = (ASNNode)source;
            mLinkSource.DataChanged += new EventHandler(OnDataChanged);
            mLinkSource.Deleted += new EventHandler(OnDeleted);
         }
         mLinkTarget = null;
      }

      #region Destructors/Finalizers
      ~ASNNodeLink()
      {
         Dispose(false);
      }

      void IDisposable.Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }


      private void Dispose(bool disposing)
      {
         this.Delete();
         if (disposing)
            System.GC.SuppressFinalize(this);
      }

      #endregion

      #region Callbacks
      /// <summary>
      /// Runs only while both ends exist. The handler is detached from the source during the write
      /// and attached again afterwards, so a DataChanged raised on the source during the write does
      /// not re-enter this method.
      /// </summary>
      private void OnDataChanged(Object sender, EventArgs e)
      {
         if ((mLinkTarget != null) && (mLinkSource != null))
         {
            IDictionary sAttr = mLinkSource.Attributes;
            ASNAttribute sValA = (ASNAttribute)sAttr["value"];
            Object sVal = sValA.Value;
            IDictionary tAttr = mLinkTarget.Attributes;
            ASNAttribute tValA = (ASNAttribute)tAttr["value"];
            Object tVal = tValA.Value;
            if (this.CompareValues(sVal, tVal) == false)
            {
               mLinkSource.DataChanged -= new EventHandler(OnDataChanged);
               tValA.Value = sVal;
               mLinkSource.DataChanged += new EventHandler(OnDataChanged);
            }
         }
      }

      /// <summary>
      /// Detaches from the source and forgets it; later change callbacks then do nothing.
      /// </summary>
      private void OnDeleted(Object sender, EventArgs e)
      {
         if (mLinkSource != null)
         {
            mLinkSource.Deleted -= new EventHandler(OnDeleted);
            mLinkSource.DataChanged -= new EventHandler(OnDataChanged);
            mLinkSource = null;
         }
      }

      private void OnDeletedTarget(Object sender, EventArgs e)
      {
         if (mLinkTarget != null)
         {
            mLinkTarget.Deleted -= new EventHandler(OnDeletedTarget);
            mLinkTarget = null;
         }
      }

      #endregion

      /// <summary>
      /// Values are equal only when both have the same runtime type, that type is Int32, Double or
      /// String, and the values match. Doubles are compared exactly; a null argument throws from
      /// GetType.
      /// </summary>
      private bool CompareValues(Object obj1, Object obj2)
      {
         Type type1 = obj1.GetType();
         Type type2 = obj2.GetType();

         if (type1 != type2)
            return false;
         if (type1 == typeof(Int32))
         {
            Int32 vVal1 = (Int32)obj1;
            Int32 vVal2 = (Int32)obj2;
            if (vVal1 == vVal2)
               return true;
         }
         if (type1 == typeof(Double))
         {
            Double vVal1 = (Double)obj1;
            Double vVal2 = (Double)obj2;
            if (vVal1 == vVal2)
               return true;
         }
         if (type1 == typeof(String))
         {
            String vVal1 = (String)obj1;
            String vVal2 = (String)obj2;
            if (vVal1 == vVal2)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Any earlier target is detached first. The new target must be an ASNNode, and it receives
      /// the source value at once.
      /// </summary>
      public void AddTarget(IASNNode target)
      {
         if (mLinkTarget != null)
         {
            OnDeletedTarget(this, new EventArgs());
         }
         mLinkTarget = target;
         ASNNode nTarget = (ASNNode)mLinkTarget;
         mLinkTarget.Deleted += new EventHandler(OnDeletedTarget);
         OnDataChanged(this, new EventArgs());
      }

      public void Delete()
      {
         OnDeletedTarget(this, new EventArgs());
         OnDeleted(this, new EventArgs());
      }

      public void RemoveTarget()
      {
         OnDeletedTarget(this, new EventArgs());
      }

      public void Trigger()
      {
         OnDataChanged(this, new EventArgs());
      }
   }

}
