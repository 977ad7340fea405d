using System.ComponentModel;
using System.Diagnostics;


namespace BelneLia.LanroVex.Infrastructure.MvvmCore
{
    /// <summary>
    /// Pared down version of the viewmodelbase from Galasoft.Mvvm.
    /// 
    /// Could be extended to remove the method hook to automate property change. but this is just a bit of shorthand to help us with
    /// implementing the c# code in a way that will be most easily integrateable into WPF.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised on the caller's thread; subscribers are not marshalled to the UI thread.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void PropertyHasChange()
        {
            // Using the stack frame is a expensive way to get this structure.
            StackFrame stackframe = new StackFrame(1);  // 1 frame up stack (from where call was made)
            StackTrace stack = new StackTrace(stackframe);

            // Assumes a property setter caller: "set_Name" loses four characters to give "Name".
            // Call it from any other method and the name is wrong; inlining can also change the
            // frame.
            string sPropName = stackframe.GetMethod().Name.Substring(4);

            OnPropertyChanged(sPropName);
        }


        private void OnPropertyChanged(string property)
        {
            // Copied to a local so a handler removed between the check and the call cannot cause a
            // null call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            PropertyChangedEventArgs e;
            if (handler != null)
            {
                e = new PropertyChangedEventArgs(property);

                handler((object)this, e);
            }
        }
    }
}
