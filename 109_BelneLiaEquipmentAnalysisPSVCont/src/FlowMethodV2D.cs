/*
 * Holds three text values for one flow method entry: a display value, a prompt and a return value.
 * As a struct it is copied on assignment, and default instances hold null strings.
 */
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public struct FlowMethodV2D
    {
        private string _XDisplayValue;
        private string _XPrompt;
        private string _XReturnValue;
        
        public string XDisplayValue
        {
            get { return _XDisplayValue; }
            set { _XDisplayValue = value; }
        }

        public string XPrompt
        {
            get { return _XPrompt; }
            set { _XPrompt = value; }
        }

        public string XReturnValue
        {
            get { return _XReturnValue; }
            set { _XReturnValue = value; }
        }

        /// <summary>
        /// Chaining to this() zero-initializes every field first, which a struct needs before its
        /// constructor may call the property setters.
        /// </summary>
        public FlowMethodV2D(string xDisplayValue, string xPrompt, string xReturnValue)
            : this()
        {
            this.XDisplayValue = xDisplayValue;
            this.XPrompt = xPrompt;
            this.XReturnValue = xReturnValue;
        }
    }
}
