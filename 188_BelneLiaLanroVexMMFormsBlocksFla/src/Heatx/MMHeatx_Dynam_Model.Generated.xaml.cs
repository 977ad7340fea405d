using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public partial class MMHeatx_Dynam_Model : MMTabPage, IComponentConnector
    {
        internal MMLabel MMComboBox1_label;

        internal MMComboEdit MMComboBox1;

        internal MMGroupBox MMFrame1;

        internal MMLabel MMLabel2;

        internal MMLabel MMLabel3;

        internal MMLabel MMLBUText1_label;

        internal MMVariableEdit MMLBUText1;

        internal MMVariableEdit MMLBUText3;

        internal MMLabel MMLBUText2_label;

        internal MMVariableEdit MMLBUText2;

        internal MMVariableEdit MMLBUText4;

        private bool _contentLoaded;

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/heatx/mmheatx_dynam_model.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {

                case 1:
                    {
                        this.MMComboBox1_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 2:
                    {
                        this.MMComboBox1 = (BelneLia.LanroVex.MMControls.MMComboEdit)target;
                        return;
                    }

                case 3:
                    {
                        this.MMFrame1 = (BelneLia.LanroVex.MMControls.MMGroupBox)target;
                        return;
                    }

                case 4:
                    {
                        this.MMLabel2 = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 5:
                    {
                        this.MMLabel3 = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 6:
                    {
                        this.MMLBUText1_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 7:
                    {
                        this.MMLBUText1 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }

                case 8:
                    {
                        this.MMLBUText3 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }

                case 9:
                    {
                        this.MMLBUText2_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 10:
                    {
                        this.MMLBUText2 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }

                case 11:
                    {
                        this.MMLBUText4 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }
            }
            this._contentLoaded = true;
        }
    }
}
