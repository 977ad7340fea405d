/*
 * Keeps a property that names a binding on the transport chosen by a companion TransportProperty.
 * It stores the raw value and a value with variables resolved, and it validates that no unresolved
 * references remain. It also asks the linked transport service for the bindings a user can pick
 * from. init stores the companion before setting the value, and GetValidValuesList reads the
 * companion later.
 */
using System;
using System.Xml;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class TransportBindingProperty : Property           
	{
        /// <summary>
        /// This is the companion property that holds the chosen transport. It is shared by
        /// reference, not owned.
        /// </summary>
        TransportProperty mTrans;

		internal	TransportBindingProperty(IServiceBase Parent, string Name, TransportProperty Transport, XmlReader reader)
			: base(Parent, Name, reader)
		{
			ReadAttributes(reader);
			init(reader.ReadString(), Transport);
		}

        internal TransportBindingProperty(IServiceBase Parent, string Name, TransportProperty Transport, string value)
			: base(Parent, Name)
		{
			init(value, Transport);
		}

        internal TransportBindingProperty(IServiceBase Parent, string Name, TransportProperty Transport)
			: base(Parent, Name)
		{
			init("", Transport);
		}

		public TransportBindingProperty(IServiceBase Parent, TransportBindingProperty Property)
			: base(Parent, Property)
		{
			// The copy points at the same TransportProperty object as the source, not at a copy of
			// it.
			init(Property.RawValue, Property.TransportProperty);
		}

        void init(string RawValue, TransportProperty Transport)
		{
            mTrans = Transport;
			SetValue(RawValue);
		}

        public string Value
		{
			get
			{
                return ValueString;
			}
			set
			{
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
			// Resolution always goes through the adapter, so mAdapter must already be set when
			// init runs.
			mVal = mAdapter.GlobalVariables.ReplaceVariables( mRawVal );
		}

        public TransportProperty TransportProperty
        {
            get
            {
                return mTrans;
            }
        }

		public override ValidationItemCollection Validate()
		{
			base.Validate();

			ValidationItemType vit = ValidationItemType.Warning;
			// The severity is a warning for a disabled parent and an error for an enabled one.
			if(mParent.Enabled == true)
			{
				vit = ValidationItemType.Error;
			}
			// The value is resolved again so the "%%" check sees the current global variables.
			mVal = mAdapter.GlobalVariables.ReplaceVariables( this.RawValue );
            string temp = ValueString;
			if(temp.IndexOf("%%",0, temp.Length) >= 0)
			{
				mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName,vit, "Value (" + temp + " ) contains unresolved references to global variables"));
			}

			return mErr;
        }

        public override string[] GetValidValuesList()
        {
            // When the companion has no resolved service, for example an unknown transport name,
            // an empty array is returned instead of null.
            if (mTrans.TransportService == null)
            {
                return new string[0];
            }
            return mTrans.TransportService.GetTransportBindings();
        }
	}
}
