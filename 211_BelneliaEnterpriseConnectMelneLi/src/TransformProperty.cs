/*
 * Keeps a property whose value names a stylesheet file. It stores the raw text and a working value
 * with global variable references resolved, checks that the resolved value names an existing file,
 * and passes it to the adapter's XML services to load the stylesheet or transform a message
 * stream. Every constructor goes through init and then SetValue, so the raw and resolved values
 * are always set together.
 */
using System;
using System.Xml;
using System.IO;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class TransformProperty : Property
    {
        internal TransformProperty(IServiceBase Parent, string Name, System.Xml.XmlReader reader)
            : base(Parent, Name, reader)
        {
            // Attributes are read before ReadString, because ReadString moves the reader past the
            // start tag.
            ReadAttributes(reader);
            init(reader.ReadString());
        }

        internal TransformProperty(IServiceBase Parent, string Name, string value)
            : base(Parent, Name)
        {
            init(value);
        }

        internal TransformProperty(IServiceBase Parent, string Name)
            : base(Parent, Name)
        {
            init("");
        }

        public TransformProperty(IServiceBase Parent, TransformProperty Property)
            : base(Parent, Property)
        {
            // The raw value is copied rather than the resolved one, so variable references are
            // resolved again for the new property.
            init(Property.RawValue);
        }

        void init(string RawValue)
        {
			SetValue(RawValue);
        }

        public string Value
        {
            get
            {
                // Convert.ToString turns a null working value into an empty string, so callers
                // never get null here.
                return Convert.ToString(mVal);
            }
			set
			{
				// An edit takes effect only when CheckAllowEdit passes. A successful edit also
				// clears the use-default flag.
				if(CheckAllowEdit(true))
				{
					this.SetValue(value);
					mUseDefault = false;
				}
			}
        }

        protected override void SetValue(object value)
        {
            mRawVal = value.ToString();
			// Without an adapter, the resolved value is the raw text unchanged.
			if(mAdapter == null)
			{
				mVal = mRawVal;
			}
			else
			{
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			}
        }

        public override ValidationItemCollection Validate()
        {
			if(mParent != null)
			{
				base.Validate();

				// An enabled parent raises the severity of every finding from warning to error.
				ValidationItemType vit = ValidationItemType.Warning;
				if(mParent.Enabled == true)
				{
					vit = ValidationItemType.Error;
				}
				// The value is resolved again before checking, so the check reflects the global
				// variables as they are now.
				mVal = mAdapter.GlobalVariables.ReplaceVariables(this.RawValue);
                string temp = ValueString;
				// A "%%" that survives resolution is reported as an unresolved reference.
				if(temp.IndexOf("%%",0, temp.Length) >= 0)
				{
					mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, this.mName,vit, "Value (" + temp + " ) contains unresolved references to global variables"));
				}
				// An empty value skips the file check, because Transform and LoadTransform do
				// nothing when the value is empty.
				if(temp != "")
				{
					if(File.Exists(temp) == false)
					{
						mErr.Add(new ValidationItem( mParent.Name , mParent.ServiceType,this.mName,vit, "File  (" + temp + " ) does not exist"));
					}
				}
			}
			return mErr;
        }
        public void Transform(ref MemoryStream Ms, Boolean CanLog)
        {
            // An empty value means there is no transformation step. Ms is passed by ref so the XML
            // service can replace the stream.
            if (Value != "")
            {
                if (CanLog)
                {
                    mAdapter.Log.Debug("Xslt Transformation: performing transformation step.");
                }
                // The parent is cast to AliasingBase, so a parent of any other type throws
                // InvalidCastException.
                mAdapter.XML.Transform(ref Ms, Value, (AliasingBase)mParent);
            }
        }
        public void LoadTransform()
        {
            if (ValueString != "")
            {
                mAdapter.XML.LoadXslt(ValueString);
            }
        }
    }
}
