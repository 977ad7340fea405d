/*
 * Records validation findings and gathers them into a collection. A ValidationItem is a read-only
 * record of one warning or error: the service name and type, the property concerned, and the
 * message text, taken either from a string or from an exception's Message.
 * ValidationItemCollection stores items in the CollectionBase list and keeps running warning and
 * error counts beside it. Add, AddRange and Insert update those counts, and clearing the list
 * resets them. ValidationStatus reduces the counts to a single OK, Warnings or Errors state.
 */
using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public enum ValidationItemType{Warning, Error}

    public class ValidationItem {
        private string mName = "";
        private Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType mServiceType;
        private string mProperty = "";
        private ValidationItemType mType;
        private string mText = "";

        /// <summary>
        /// Takes the text from Ex.Message, so Ex must not be null; the exception object itself is
        /// not kept.
        /// </summary>
        public ValidationItem(string ServiceName, Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType, string Property, ValidationItemType ValidationType, Exception Ex)
        {
            mName = ServiceName;
            mServiceType = ServiceType;
            mProperty = Property;
            mType = ValidationType;
            mText = Ex.Message;
        }

        public ValidationItem(string ServiceName, Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType, string Property, ValidationItemType ValidationType, string Text)
        {
            mName = ServiceName;
            mServiceType = ServiceType;
            mProperty = Property;
            mType = ValidationType;
            mText = Text;
        }

        public string Name
        {
            get
            {
                return mName;
            }
        }


        public Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType
        {
            get
            {
                return mServiceType;
            }
        }



        public string Property
        {
            get
            {
                return mProperty;
            }
        }


        public ValidationItemType ValidationType
        {
            get
            {
                return mType;
            }
        }



        public string Text
        {
            get
            {
                return mText;
            }
        }


        /// <summary>
        /// Joins all fields into one line. For example, an Error for property Port of service S1
        /// gives "Validation Error : S1, &lt;type&gt;, Port, &lt;text&gt;", where the type is the
        /// enum name of ServiceType.
        /// </summary>
        public string FormattedText
        {
            get
            {
                return "Validation " + ValidationType.ToString() + " : " + Name + ", " + ServiceType + ", " + Property + ", " + Text;
            }
        }
    }



    public enum ValidationState{OK, Warnings, Errors}

    /// <summary>
    /// Keeps mWarns and mErrs in step with the items that pass through Add, AddRange and Insert, so
    /// the counts are read without walking the list.
    /// </summary>
    public class ValidationItemCollection : CollectionBase
    {
        /// <summary>
        /// Running totals. Any item whose type is not Warning is counted as an error.
        /// </summary>
        private int mWarns = 0;
        private int mErrs = 0;

        #region Standard Collection methods

        public int ErrorCount
        {
            get
            {
                return mErrs;
            }
        }


        public int WarningCount
        {
            get
            {
                return mWarns;
            }
        }



        /// <summary>
        /// Errors take precedence over warnings. With 2 warnings and 1 error the state is Errors;
        /// with 2 warnings and 0 errors it is Warnings; an empty collection is OK.
        /// </summary>
        public ValidationState ValidationStatus
        {
            get
            {
                if (mErrs > 0)
                {
                    return ValidationState.Errors;
                }
                else if (mWarns > 0)
                {
                    return ValidationState.Warnings;
                }
                return ValidationState.OK;
            }
        }


        public ValidationItem this[int index]
        {
            get
            {
                return (ValidationItem)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// A null item is not stored and yields -1 instead of an index. Otherwise the method
        /// returns the new list index and increments exactly one of the two counters.
        /// </summary>
        public int Add(ValidationItem value)
        {
            if (value == null)
            {
                return -1;
            }
            else
            {
                int i = List.Add(value);
                if (value.ValidationType == ValidationItemType.Warning)
                {
                    mWarns++;
                }
                else
                {
                    mErrs++;
                }
                return i;
            }
        }

        /// <summary>
        /// Appends the items of the other collection one by one and counts each the same way Add
        /// does; a null collection adds nothing.
        /// </summary>
        public void AddRange(ValidationItemCollection value)
        {
            if (value == null)
            {
                return;
            }
            else
            {
                foreach (ValidationItem vi in value)
                {
                    List.Add(vi);
                    if (vi.ValidationType == ValidationItemType.Warning)
                    {
                        mWarns++;
                    }
                    else
                    {
                        mErrs++;
                    }
                }
            }
        }

        public int IndexOf(ValidationItem value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Counts the inserted item the same way Add does.
        /// </summary>
        public void Insert(int index, ValidationItem value)
        {
            List.Insert(index, value);
            if (value.ValidationType == ValidationItemType.Warning)
            {
                mWarns++;
            }
            else
            {
                mErrs++;
            }
        }

        internal void Remove(ValidationItem value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// CollectionBase calls this during Clear, so clearing the list also sets both counters
        /// back to zero.
        /// </summary>
        protected override void OnClear()
        {
            base.OnClear();
            mWarns = 0;
            mErrs = 0;
        }

        public bool Contains(ValidationItem value)
        {
            return List.Contains(value);
        }
        #endregion

    }

}
