/*
 * Keeps a property whose value names a transport service. Setting it resolves global variables,
 * looks up the name among the adapter's transport services and caches the service it finds. If
 * that service cannot serve the parent's service type, the earlier state is restored and an
 * exception is thrown. Validate repeats the lookup to report unknown names, and GetValidValuesList
 * offers only the names that fit the parent's service type. TransportBindingProperty reads the
 * cached service to list bindings.
 */
using System;
using System.Xml;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class TransportProperty : Property
    {
        /// <summary>
        /// This caches the service found by the last lookup, or null when no service matched the
        /// resolved name.
        /// </summary>
        TransportService mTransSvc;

        internal TransportProperty(IServiceBase Parent, string Name, XmlReader reader)
            : base(Parent, Name, reader)
        {
            ReadAttributes(reader);
            init(reader.ReadString());
        }

        internal TransportProperty(IServiceBase Parent, string Name, string value)
            : base(Parent, Name)
        {
            init(value);
        }

        internal TransportProperty(IServiceBase Parent, string Name)
            : base(Parent, Name)
        {
            init("");
        }

        public TransportProperty(IServiceBase Parent, TransportProperty Property)
            : base(Parent, Property)
        {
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
                return ValueString;
            }
            set
            {
                if (CheckAllowEdit(true))
                {
                    this.SetValue(value);
                    mUseDefault = false;
                }
            }
        }

        protected override void SetValue(object value)
        {
            // A snapshot of all three fields is taken so that a rejected value leaves the property
            // exactly as it was.
            string oldRaw = mRawVal;
            object oldVal = mVal;
            TransportService oldSvc = mTransSvc;
            mRawVal = value.ToString();
            mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
            // The lookup uses the resolved name. A null result is still accepted here, and
            // Validate reports it later as an invalid name.
            mTransSvc = mAdapter.TransportServices[ValueString];
            if (mTransSvc != null)
            {
                // The service type is checked only when a service was found. AllowOnServiceType
                // returns false for any type outside the publish, request, respond and subscribe
                // families and their debug variants.
                if (!mTransSvc.AllowOnServiceType(mParent.ServiceType))
                {
                    string msg = "The specified Transport " + mVal.ToString() + " cannot be used by this type of Service";
                    // All three fields are restored before throwing, so the raw value, the
                    // resolved value and the cached service stay consistent.
                    mRawVal = oldRaw;
                    mVal = oldVal;
                    mTransSvc = oldSvc;
                    throw MelneLioServiceException.PopulateServiceException(Parent.Name, Parent.ServiceType, "", msg, null);
                }
            }
        }

        public TransportService TransportService
        {
            get
            {
                return mTransSvc;
            }
        }

        public override ValidationItemCollection Validate()
        {
            if (mParent != null)
            {
                base.Validate();

                ValidationItemType vit = ValidationItemType.Warning;
                if (mParent.Enabled == true)
                {
                    vit = ValidationItemType.Error;
                }
                // The value is resolved again and the service looked up again, so mTransSvc is
                // refreshed to match the current global variables.
                mVal = mAdapter.GlobalVariables.ReplaceVariables(this.RawValue);
                string temp = ValueString;
                if (temp.IndexOf("%%", 0, temp.Length) >= 0)
                {
                    mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, vit, "Value (" + temp + " ) contains unresolved references to global variables"));
                }
                // An unknown name is reported with the same severity as an unresolved reference:
                // an error when the parent is enabled, otherwise a warning.
                mTransSvc = mAdapter.TransportServices[ValueString];
                if(mTransSvc == null)
                {
                    mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, vit, "Invalid Transport Name: " + ValueString));
                }
            }
            return mErr;
        }

        public override string[] GetValidValuesList()
        {
            // Only services that can be used by the parent's service type are offered as choices.
            return mAdapter.TransportServices.GetServiceNamesBasedOnServiceType(mParent.ServiceType);
        }
    }
}
