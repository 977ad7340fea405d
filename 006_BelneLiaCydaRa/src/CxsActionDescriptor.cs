using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Represents a Action method.
    /// </summary>
    [Serializable()]
    public class CxsActionDescriptor
    {
        /// <summary>
        /// Holds method name
        /// </summary>
        private String _Name;

        /// <summary>
        /// Holds method summary
        /// </summary>
        private String _Summary;

        /// <summary>
        /// Holds the description of the method's return value.
        /// </summary>
        private String _Returns;

        /// <summary>
        /// The return type.
        /// </summary>
        private Type _ReturnType;

        /// <summary>
        /// The parameters.
        /// </summary>
        private CxsActionParameter[] _Parameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="CxsActionDescriptor"/> class.
        /// </summary>
        public CxsActionDescriptor()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="CxsActionDescriptor"/> class.</summary>
        /// <param name="name"></param>
        /// <param name="summary"></param>
        /// <param name="returns"></param>
        /// <param name="returnType"></param>
        /// <param name="parameters"></param>
        public CxsActionDescriptor(String name, String summary, String returns, Type returnType, CxsActionParameter[] parameters)
        {
            _Name = name;
            _Summary = summary;
            _Returns = returns;
            _ReturnType = returnType;
            // The array is stored by reference, so later changes by the caller show through
            // Parameter.
            _Parameters = parameters;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Gets or sets the summary.
        /// </summary>
        /// <value>The summary.</value>
        public String Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }

        /// <summary>
        /// Gets the count of Parameters
        /// </summary>
        public Int32 ParameterCount
        {
            get
            {
                if (_Parameters == null)
                {
                    return 0;
                }

                return _Parameters.Length;
            }
        }

        /// <summary>
        /// Parameter method, indexed by number
        /// </summary>
        public CxsActionParameter Parameter(Int32 index)
        {
            // Bounds are checked against ParameterCount, so a null parameter array rejects every
            // index.
            if (index < 0 || index >= ParameterCount)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            return _Parameters[index];
        }

        /// <summary>
        /// Gets or sets the return of the action method.
        /// </summary>
        /// <value>The returns.</value>
        public String Returns
        {
            get
            {
                return _Returns;
            }

            set
            {
                _Returns = value;
            }
        }

        /// <summary>
        /// Gets or sets the return type of the method.
        /// </summary>
        /// <value>The return type.</value>
        public Type ReturnType
        {
            get
            {
                return _ReturnType;
            }

            set
            {
                _ReturnType = value;
            }
        }

        /// <summary>Gets a value indicating whether [requires parameters].</summary>
        /// <value><c>true</c> if [requires parameters]; otherwise, <c>false</c>.</value>
        public Boolean RequiresParameters
        {
            get
            {
                Boolean retVal = false;
                
                // True only when at least one parameter is non-optional; null or all-optional
                // parameters give false. A null entry in the array throws.
                if (_Parameters != null)
                {
                    foreach (CxsActionParameter param in _Parameters)
                    {
                        if (!param.Optional)
                        {
                            retVal = true;
                            break;
                        }
                    }
                }

                return retVal;
            }
        }
    }
}
