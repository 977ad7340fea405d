using System;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Object that stylesheets call for alias and unit conversion; each call needs Aliasing set,
    /// which holds only during a transform.
    /// </summary>
    public class XsltServices
    {
        private Aliasing mAliasing;

        /// <summary>
        /// The XsltServices object has to have a non-null Aliasing object as a backing store to provide alias translation services for Xslt. 
        /// The following events take place when using Xslt:
        /// 1) The processing instruction is obtained from the request Xml
        /// 2) The Aliasing object of the supplied processing instruction is assigned to the Aliasing property of the XsltServices object
        /// 3) The Xslt transformation is executed and the Xslt calls back into the Aliasing object of the XsltServices object
        /// 4) The Xslt transformation is completed
        /// 5) The Aliasing property of the XsltServices object is set to null
        /// </summary>
        public XsltServices()
        {
        }

        public virtual double ConvertUOMByName(double Quantity, string QuantityType, string FromUOM, string ToUOM)
        {
            return mAliasing.AliasService.ConvertUOMByName(Quantity, QuantityType, FromUOM, ToUOM);
        }


        public virtual double ConvertUOMByID(double Quantity, int FromUOM, int ToUOM)
        {
            return mAliasing.AliasService.ConvertUOMByID(Quantity, FromUOM, ToUOM);
        }




        internal Aliasing Aliasing
        {
            get
            {
                return mAliasing;
            }
            set
            {
                mAliasing = value;
            }
        }


        public string AliasToMessage(string AliasKey)
        {
            return Convert.ToString(mAliasing.AliasToMessage(AliasKey));
        }


        public string AliasToApp(string AliasKey)
        {
            return Convert.ToString(mAliasing.AliasToApp(AliasKey));
        }

        /// <summary>
        /// An unknown reference name fails at the indexer before any lookup.
        /// </summary>
        public string AliasToMessage(string AliasReference, string AliasKey)
        {
            return Convert.ToString(mAliasing.AliasReferences[AliasReference].AliasToMessage(AliasKey));
        }

        public string AliasToApp(string AliasReference, string AliasKey)
        {
            return Convert.ToString(mAliasing.AliasReferences[AliasReference].AliasToApp(AliasKey));
        }

    }
}
