using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Gathers the pieces of a resolved property parameter; setters store values as given, with no
    /// checks, so null names or types are accepted.
    /// </summary>
    public class ResolvedPropertyParameterBuilder: IResolvedPropertyParameterBuilder
    {
        string name;
        Type parameterType;
        string referencedProperty;
        object metadata;
        int uniqueKey;
        object parameterValue;

        public ResolvedPropertyParameterBuilder()
        {
            // A new builder starts from the same state that Clear leaves, so both paths share one
            // set of defaults.
            Clear();
        }

        #region IResolvedPropertyParameterBuilder Members

        /// <summary>
        /// clears all the parameters associated with this property builder
        /// </summary>
        public void Clear()
        {
            name = null;
            parameterType = null;
            referencedProperty = null;
            metadata = null;
            uniqueKey = 0;
            // The value is reset to a boxed int 0, not null, so ParameterValue reads back as 0
            // after Clear or on a new builder.
            parameterValue = 0;
        }

        /// <summary>
        /// Creates a ResolvedPropertyParameter object with the values set on this object
        /// </summary>
        /// <returns>The ResolvedPropertyParameter object with the values set on this object</returns>
        public IResolvedPropertyParameter CreateParameter()
        {
            // The builder itself is handed to the new parameter, which reads the values set here.
            return new ResolvedPropertyParameter(this);
        }
        #endregion

        #region IResolvedPropertyParameterBuilder Properties

        /// <summary>
        /// property to set metadata on the parameter
        /// </summary>
        public object Metadata 
        {
            get
            {
                return metadata;
            }

            set
            {
                metadata = value;
            }
        }

        /// <summary>
        /// Name of the property parameter
        /// </summary>
        public string Name 
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Type of the property parameter
        /// </summary>
        public Type ParameterType 
        {
            get
            {
                return parameterType;
            }

            set
            {
                parameterType = value;
            }
        }

        /// <summary>
        /// Value of the property parameter
        /// </summary>
        public object ParameterValue 
        {
            get
            {
                return parameterValue;
            }

            set
            {
                parameterValue = value;
            }
        }

        /// <summary>
        /// Name of the property this object referes to
        /// </summary>
        public string ReferencedProperty 
        {
            get
            {
                return referencedProperty;
            }

            set
            {
                referencedProperty = value;
            }
        }

        /// <summary>
        /// Unique Key or logical devce, e.g., Engineering Station
        /// </summary>
        public int UniqueKey 
        {
            get
            {
                return uniqueKey;
            }

            set
            {
                // Any int is stored, including 0, which is also the value after a reset.
                uniqueKey = value;
            }
        }


        #endregion
    }
}
