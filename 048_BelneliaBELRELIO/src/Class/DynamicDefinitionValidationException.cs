/*
 * A validation exception for dynamic definitions that also carries the path of the class attribute
 * involved; both constructors pass the remaining arguments to ValidationException and then store
 * the path.
 */
using System;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class 
{
	/// <summary>
	/// Summary description for DynamicDefinitionValidationException.
	/// </summary>

    public class DynamicDefinitionValidationException : ValidationException
    {
        #region Constructors

        public DynamicDefinitionValidationException( IIdentifier identifier, Object constraint, string msg, string classAttributePath)
            : base(identifier, constraint, msg)
        {
            this.ClassAttributePath = classAttributePath;
        }

        public DynamicDefinitionValidationException(IIdentifier identifier, Object constraint, string msg, string classAttributePath, Exception innerException)
            : base(identifier, constraint, msg, innerException)
        {
            this.ClassAttributePath = classAttributePath;
        }

        #endregion


        #region Properties

        public string ClassAttributePath {get; set; }

        /// <summary>
        /// Answers true for every instance of this type, whatever its path or message.
        /// </summary>
        protected override bool CanExcptionBeIgnored { get { return true; } }

        #endregion  
    }
}
