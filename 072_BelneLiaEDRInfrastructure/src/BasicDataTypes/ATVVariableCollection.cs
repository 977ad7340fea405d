/*
 * Serializable container that holds an array of IATVArray items and an array of IATVScalar items,
 * with no logic of its own.
 */
using ATVInterfacesVB;
using System;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    [Serializable()]
    public class ATVVariableCollection
    {
        #region Properties
        public IATVArray[] Arrays { get; set; }
        public IATVScalar[] Scalars { get; set; }
        #endregion Properties
    }
}
