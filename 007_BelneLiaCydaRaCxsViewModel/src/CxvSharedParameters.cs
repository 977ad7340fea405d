/*
 * Keeps a named collection of parameters and gets or creates one by name, so callers asking for
 * the same name share a single CxvParameter.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvSharedParameters
    {
        public CxvSharedParameters()
        {
            Parameters = new CxvParameterCollection();
        }

        public CxvParameterCollection Parameters { get; private set; }

        public CxvParameter EnsureParameter(string name)
        {
            return EnsureParameter(name, null);
        }

        /// <summary>
        /// The default is applied only when the parameter is first created; for an existing name
        /// the current value is kept and defaultValue is ignored.
        /// </summary>
        public CxvParameter EnsureParameter(string name, object defaultValue)
        {
            CxvParameter parameter = Parameters.Find(name);
            if (parameter == null)
            {
                parameter = new CxvParameter
                {
                    Name = name,
                    Value = defaultValue
                };

                Parameters.Add(parameter);
            }

            return parameter;
        }
    }
}
