using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_EDRoption_conver")]
    public class MMHeatx_EDRoption_conver : MMTabPage, IComponentConnector
    {
        internal MMGroupBox Framconv;

        internal MMLabel MMComboBox1_label;

        internal MMComboEdit MMComboBox1;

        internal MMLabel MMLBUText4_label;

        internal MMVariableEdit MMLBUText4;

        internal MMLabel MMLBUText3_label;

        internal MMVariableEdit MMLBUText3;

        internal MMLabel MMLBUText2_label;

        internal MMVariableEdit MMLBUText2;

        internal MMLabel MMLBUText1_label;

        internal MMVariableEdit MMLBUText1;

        private bool _contentLoaded;

        public MMHeatx_EDRoption_conver()
        {
            ViewModelType = typeof(MMHeatx_EDRoption_conver_ViewModel);
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/heatx/mmheatx_edroption_conver.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    {
                        this.Framconv = (BelneLia.LanroVex.MMControls.MMGroupBox)target;
                        return;
                    }

                case 2:
                    {
                        this.MMComboBox1_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 3:
                    {
                        this.MMComboBox1 = (BelneLia.LanroVex.MMControls.MMComboEdit)target;
                        return;
                    }

                case 4:
                    {
                        this.MMLBUText4_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 5:
                    {
                        this.MMLBUText4 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }

                case 6:
                    {
                        this.MMLBUText3_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 7:
                    {
                        this.MMLBUText3 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }

                case 8:
                    {
                        this.MMLBUText2_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 9:
                    {
                        this.MMLBUText2 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }

                case 10:
                    {
                        this.MMLBUText1_label = (BelneLia.LanroVex.MMControls.MMLabel)target;
                        return;
                    }

                case 11:
                    {
                        this.MMLBUText1 = (BelneLia.LanroVex.MMControls.MMVariableEdit)target;
                        return;
                    }
            }
            this._contentLoaded = true;
        }
    }
}
