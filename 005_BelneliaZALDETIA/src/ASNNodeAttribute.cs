/*
 * Exposes one native attribute value (FIAttrVal) through ASNAttribute as an integer, real or
 * string. The owner passed in is either a node reference, whose deletion releases the value, or a
 * solver wrapper, which is only held. The value type is read once, at construction. The typed
 * getters and Value check it and throw InvalidCastException on a mismatch; assigning null to Value
 * clears the native value instead.
 */
using System;

namespace Belnelia.ZALDETIA
{
   internal class ASNNodeAttribute : ASNAttribute, IDisposable
   {
      /// <summary>
      /// Native value handle; disposed, and set to null, on disposal or on owner deletion.
      /// </summary>
      private FIAttrVal mAttribute;
      private AttributeType mType;
      private FIReference mReference;
      private ASNSMSolver mSolver;

      /// <summary>
      /// An owner of any other type leaves both owner fields null, so every checked member then
      /// throws InvalidOperationException.
      /// </summary>
      public ASNNodeAttribute(Object refer, FIAttrVal attribute)
      {
         mAttribute = attribute;
         mType = mAttribute.AttrType;
         if (refer is FIReference)
         {
            mReference = (FIReference)refer;
            mReference.Deleted += new System.EventHandler(mReference_Deleted);
            mSolver = null;
         }
         else if (refer is ASNSMSolver)
         {
            mReference = null;
            mSolver = (ASNSMSolver)refer;
         }
      }

      #region Destructors/Finalizers
      ~ASNNodeAttribute()
      {
         Dispose(false);
      }

      void IDisposable.Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }


      /// <summary>
      /// Shared by the finalizer and explicit disposal; each step is skipped once its field is
      /// null, so repeated calls do nothing more.
      /// </summary>
      private void Dispose(bool disposing)
      {
         if (mAttribute != null)
         {
            ((IDisposable)mAttribute).Dispose();
            mAttribute = null;
         }
         if (mReference != null)
         {
            mReference.Deleted -= new System.EventHandler(mReference_Deleted);
            mReference = null;
         }
         if (mSolver != null)
         {
            mSolver = null;
         }
         if (disposing)
            System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Releases the value when the owning reference is deleted. A reference-owned attribute has
      /// no solver, so CheckIterator throws from then on.
      /// </summary>
      private void mReference_Deleted(object sender, EventArgs e)
      {
         if (mAttribute != null)
         {
            ((IDisposable)mAttribute).Dispose();
            mAttribute = null;
         }
         if (mReference != null)
         {
            mReference.Deleted -= new System.EventHandler(mReference_Deleted);
            mReference = null;
         }
      }
      #endregion

      /// <summary>
      /// Passes while either owner is set.
      /// </summary>
      private void CheckIterator()
      {
         if ((mReference == null) && (mSolver == null))
            throw new System.InvalidOperationException();
      }

      /// <summary>
      /// Throws InvalidOperationException when the native side refuses to clear the value.
      /// </summary>
      private void UnsetValue()
      {
         bool rVal = mAttribute.UnsetValue();
         if (rVal == false)
            throw new System.InvalidOperationException();
      }

      protected override int ival
      {
         get
         {
            CheckIterator();

            if (mType == AttributeType.Integer)
            {
               return mAttribute.ival;
            }
            else
               throw new System.InvalidCastException();
         }
      }

      protected override double rval
      {
         get
         {
            CheckIterator();

            if (mType == AttributeType.Real)
            {
               return mAttribute.rval;
            }
            else
               throw new System.InvalidCastException();
         }
      }

      protected override String stval
      {
         get
         {
            CheckIterator();

            if (mType == AttributeType.String)
            {
               return mAttribute.stval;
            }
            else
               throw new System.InvalidCastException();
         }
      }

      /// <summary>
      /// Numbers use the default formatting of Int32 and Double. A value of any other type returns
      /// the class name.
      /// </summary>
      public override string ToString()
      {
         CheckIterator();
         if (mType == AttributeType.Integer)
         {
            Int32 v = mAttribute.ival;
            return v.ToString();
         }
         else if (mType == AttributeType.Real)
         {
            Double v = mAttribute.rval;
            return v.ToString();
         }
         else if (mType == AttributeType.String)
         {
            return mAttribute.stval;
         }
         return "Belnelia.ZALDETIA.ASNNodeAttribute";
      }

      /// <summary>
      /// Reads and writes go straight to the native value; nothing is held on the managed side.
      /// </summary>
      public override bool IsCached
      {
         get { return false; }
      }

      public override AttributeType Type
      {
         get
         {
            CheckIterator();

            return mType;
         }
      }

      public override Object Value
      {
         get
         {
            CheckIterator();

            if (mType == AttributeType.Integer)
            {
               return (Int32)mAttribute.ival;
            }
            if (mType == AttributeType.Real)
            {
               return mAttribute.rval;
            }
            if (mType == AttributeType.String)
            {
               return mAttribute.stval;
            }
            throw new System.InvalidCastException();
         }
         // The runtime type must match exactly, with no conversion. For example, boxed 3 written
         // to a Real attribute throws InvalidCastException, while 3.0 is stored.
         set
         {
            CheckIterator();

            Object val = value;
            if (val == null)
            {
               UnsetValue();
               return;
            }
            Type vT = val.GetType();
            if (mType == AttributeType.Integer)
            {
               if (vT != typeof(Int32))
                  throw new System.InvalidCastException();
               Int32 vVal = (Int32)val;
               mAttribute.ival = vVal;
               return;
            }
            if (mType == AttributeType.Real)
            {
               if (vT != typeof(Double))
                  throw new System.InvalidCastException();
               Double vVal = (Double)val;
               mAttribute.rval = vVal;
               return;
            }
            if (mType == AttributeType.String)
            {
               if (vT != typeof(String))
                  throw new System.InvalidCastException();
               String vVal = (String)val;
               mAttribute.stval = vVal;
               return;
            }
            throw new System.InvalidCastException();
         }
      }

   }
}
