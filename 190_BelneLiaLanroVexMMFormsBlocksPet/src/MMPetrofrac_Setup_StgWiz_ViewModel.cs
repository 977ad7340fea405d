/*
 * Holds the stage wizard's view model: it exposes the stage count, location and above/below
 * choices, and commands for OK and Cancel. The first view change records the current NSTAGE. OK
 * compares that stored count with NSTAGE_NEW and closes the form.
 */
using System.Collections.Generic;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using System.Windows;

    // ViewModel. This class must match the name defined in XAML x:Class
    public partial class MMPetrofrac_Setup_StgWiz_ViewModel : MMTabPageViewModel
    {

         // Public accessors for view
        // View accessor for CB_AddStages_MultiMap [ method='MultiMap' ]
        public object CB_AddStages_MultiMap
        {
            get { return GetValue(CB_AddStages_MultiMap_Property); }
        }
        
        // View accessor for SpinNewStages_var1 [ method='DataPath' ]
        public object SpinNewStages_var1
        {
            get { return GetValue(SpinNewStages_var1_Property); }
        }
        
        // View accessor for SpinStageLoc_var1 [ method='DataPath' ]
        public object SpinStageLoc_var1
        {
            get { return GetValue(SpinStageLoc_var1_Property); }
        }
        
        // View accessor for CB_DelStages_MultiMap [ method='MultiMap' ]
        public object CB_DelStages_MultiMap
        {
            get { return GetValue(CB_DelStages_MultiMap_Property); }
        }
        


        /// <summary>
        /// Makes sure NSTAGE is captured only once, so later view changes do not move the baseline
        /// that OK compares against.
        /// </summary>
        bool isFirstSet = true;

        protected override void OnViewChanged()
        {

            if (isFirstSet)
            {
                // A missing or non-numeric NSTAGE is stored as 0.
                this._nstage = BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NSTAGE", "value")).GetValueOrDefault();
                isFirstSet = false;
            }
            base.OnViewChanged();
        }



        

        private int _nstage;

        /// <summary>
        /// Writes NSTAGE2 only when the new count differs from the captured one. For example,
        /// captured 10 and new 12 writes 12, while new 10 writes nothing. An empty new value counts
        /// as 0, so captured 5 writes 0.
        /// </summary>
        void CmdOK_CommandExecute(object parameter)
        {
            int? num = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.Input.NSTAGE_NEW", "value"));
            if (num == null)
            {
                num = 0;
            }
            if (this._nstage != num.GetValueOrDefault())
            {
                base.ExpandDataPathAndSet("@main.Input.NSTAGE2", "value", num);
            }
            base.CloseForm();
        }

        

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        void cmdCancel_CommandExecute(object parameter)
        {
            base.CloseForm();
        }

       
    }
}
