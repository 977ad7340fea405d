/*
 * Observable list of named parameters with case-insensitive lookup and find-or-create. Errors in
 * either method are shown in a message box. After an error, Find yields null and EnsureParameter
 * yields whatever it had found or made so far.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLParameterCollection : ObservableCollection<AOLParameter>
    {
        public AOLParameter Find(String name)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // The linear scan returns the first match, so when two entries share a name
                // ignoring case, the earlier one wins. A null name matches an entry whose Name is
                // null.
                foreach (AOLParameter parameter in this)
                {
                    if (String.Compare(parameter.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return parameter;
                    }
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
            return null;
        }

        public AOLParameter EnsureParameter(String name)
        {
            return EnsureParameter(name, null);
        }

        /// <summary>
        /// An existing parameter is returned as it is, and its Value is left untouched.
        /// defaultValue only seeds a newly created entry.
        /// </summary>
        public AOLParameter EnsureParameter(String name, Object defaultValue)
        {
            var exceptionMessage = string.Empty;
            AOLParameter parameter = null;
            try
            {
                parameter = Find(name);
                if (parameter == null)
                {
                    parameter = new AOLParameter { Name = name, Value = defaultValue };
                    // Adding raises the collection's change notification, so bound views see the
                    // new parameter.
                    Add(parameter);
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
