using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Defines a message filter specification.
    /// 
    /// Filter calculations are done as follows:
    /// 
    /// FilterBy TestValue FilterOperand message.Severity/MessageType/Number/System
    /// e.g if filter object is as follows
    ///		FilterBy: Severity
    ///		TestValue: 3
    ///		FilterOperand: Equal
    /// 
    ///	The filter checks are done as follows: if message.Severity = 3, where 3 is Warning.
    /// </summary>
    [Serializable()]
    public class CxsMessageFilterSpec
    {
        /// <summary>
        /// Gets or sets the allowed filter.
        /// </summary>
        /// <value>The allowed filter.</value>
        public CxsMessageFilterBy FilterBy { get; set; }

        /// <summary>
        /// Gets or sets the filter operand.
        /// </summary>
        /// <value>The filter operand.</value>
        public CxsMessageFilterOperand FilterOperand { get; set; }

        /// <summary>
        /// Gets or sets the test value.
        /// </summary>
        /// <value>The test value.</value>
        public Int32 TestValue { get; set; }
    }
}
