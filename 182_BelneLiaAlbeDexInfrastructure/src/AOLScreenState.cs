/*
 * Screen state that carries a parameter collection, a tab index, a view index and a form settings
 * string on top of the shell's ScreenState.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLScreenState : ScreenState
    {
        public AOLScreenState()
        {
            Parameters = new AOLParameterCollection();
        }

        /// <summary>
        /// The given parameters are added by reference, not cloned, so a later change to a Value is
        /// seen by anyone else holding the same object. A null sequence yields an empty collection.
        /// </summary>
        public AOLScreenState(IEnumerable<AOLParameter> parameters)
        {
            var exceptionMessage = string.Empty;
            try
            {
                Parameters = new AOLParameterCollection();
                if (parameters != null)
                {
                    foreach (var parameter in parameters)
                    {
                        Parameters.Add(parameter);
                    }
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().ToString();
                System.Windows.MessageBox.Show(exceptionMessage);
            }
        }

        /// <summary>
        /// Content visibility makes designer serialization write the collection's items, since the
        /// property itself has no public setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AOLParameterCollection Parameters { get; private set; }

        /// <summary>
        /// This is a public field, and it is zero until set.
        /// </summary>
        public int TabIndex;

        [DefaultValue((string)null)]
        public string FormSettings { get; set; }

        public int ViewIndex;
    }
}
