using System.Collections.Generic;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// Request shape for a Sobol sensitivity sample; sample_size sets how many samples are asked
    /// for over the listed variables.
    /// </summary>
    public class SobolInput
    {
        public string sample_name { get; set; }

        public string sample_id { get; set; }
        public int sample_size { get; set; }
        public List<ROMVariable> variables { get; set; }
    }

    //data for the SobolOutput
    public class SobolOutput
    {
        public string sample_name { get; set; }
        public string sample_id { get; set; }
        public Sobol_data data { get; set; }
    }

    /// <summary>
    /// Wraps the list so it serializes under a "sobol_data" key inside "data".
    /// </summary>
    public class Sobol_data
    {
        public List<SobolVariable> sobol_data { get; set; }
    }

    // A wrapper class for the strongly typed multiple sobol for the named variable. 
    public class SobolVariable
    {
        public string variable_name { get; set; }

        /// <summary>
        /// Index values for this one variable.
        /// </summary>
        public double[] data { get; set; }
    }
}
