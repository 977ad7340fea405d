/*
 * Holder for one parameter collection that code can share, with find-or-create by name that
 * mirrors AOLParameterCollection.EnsureParameter.
 */
using System;
using System.Reflection;
using System.Windows;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLSharedParameters
    {
        public AOLSharedParameters()
        {
            Parameters = new AOLParameterCollection();
        }

        public AOLParameterCollection Parameters { get; private set; }

        public AOLParameter EnsureParameter(String name)
        {
            return EnsureParameter(name, null);
        }

        /// <summary>
        /// The name is looked up case-insensitively, and a new parameter holding defaultValue is
        /// appended only when none exists; an existing parameter keeps its Value. On an exception
        /// the message box is shown, and the parameter found or made so far, possibly null, is
        /// returned.
        /// </summary>
        public AOLParameter EnsureParameter(String name, Object defaultValue)
        {
            var exceptionMessage = string.Empty;
            AOLParameter parameter = null;
            try
            {
                parameter = Parameters.Find(name);
                if (parameter == null)
                {
                    parameter = new AOLParameter { Name = name, Value = defaultValue };
                    Parameters.Add(parameter);
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
            return parameter;
        }
    }
}
