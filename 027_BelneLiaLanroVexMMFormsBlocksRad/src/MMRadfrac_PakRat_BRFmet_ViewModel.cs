/*
 * View model for MMRadfrac_PakRat_BRFmet that binds six values to input data paths, each enabled
 * by a node condition. It also keeps three display texts, Text_BaseWidth, Text_SideDime and
 * Text_Height, as parameters. OnPathValueChanged rebuilds the three texts from each stored value
 * and two flag nodes, passing a property watch to every read and subscribing to it, so a later
 * change to a watched path reruns the rebuild. After each text is set, the matching view method
 * picks its font, and the fonts are applied again whenever the view changes. The view's focus
 * handlers write edits back and queue OnPathValueChanged when a write returns false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PakRat_BRFmet_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each variable property links a named value to an input data path and takes
        /// IsEnabledCondition from a node path; the side value shares its condition node with
        /// MMLBUText6_var1, and height shares its node with base width.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_S_RENEW_F.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BRFCE.@id" } });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_S_ENHAN_F.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BRFFSE.@id" } });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_THETA.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BRFTHET.@id" } });
        public static readonly CxvPropertyDeclaration lbtuHeight_var1_Property = CxvPropertyDeclaration.Register("lbtuHeight_var1", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_STRU_HT.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BRF85.@id" } });
        public static readonly CxvPropertyDeclaration lbtuSideDime_var1_Property = CxvPropertyDeclaration.Register("lbtuSideDime_var1", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_STRU_SIDE.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BRFTHET.@id" } });
        public static readonly CxvPropertyDeclaration lbtuBaseWidth_var1_Property = CxvPropertyDeclaration.Register("lbtuBaseWidth_var1", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_STRU_BASE.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BRF85.@id" } });
        /// <summary>
        /// These parameters are filled through ResolveUpdateParameter with text: either a formatted
        /// stored value or the placeholder resource text.
        /// </summary>
        public static readonly CxvPropertyDeclaration Text_BaseWidth_Property = CxvPropertyDeclaration.Register("Text_BaseWidth", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvParameterProperty() { Parameter = "Text_BaseWidth", ValueType = typeof(double) });
        public static readonly CxvPropertyDeclaration Text_SideDime_Property = CxvPropertyDeclaration.Register("Text_SideDime", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvParameterProperty() { Parameter = "Text_SideDime", ValueType = typeof(double) });
        public static readonly CxvPropertyDeclaration Text_Height_Property = CxvPropertyDeclaration.Register("Text_Height", typeof(MMRadfrac_PakRat_BRFmet_ViewModel), new CxvParameterProperty() { Parameter = "Text_Height", ValueType = typeof(double) });

        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }

        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }

        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }

        public object lbtuHeight_var1
        {
            get
            {
                return this.GetValue(lbtuHeight_var1_Property);
            }
        }

        public object lbtuSideDime_var1
        {
            get
            {
                return this.GetValue(lbtuSideDime_var1_Property);
            }
        }

        public object lbtuBaseWidth_var1
        {
            get
            {
                return this.GetValue(lbtuBaseWidth_var1_Property);
            }
        }

        protected override void OnUpdateData()
        {
            // On the first update the texts are built and the watch subscribed before the base
            // update runs, so the bound display values exist from the start; later data changes
            // reach the texts through the watch handler.
            if (this.IsInitialUpdate)
            {
                this.OnPathValueChanged();
            }
            base.OnUpdateData();
        }

        public object Text_BaseWidth
        {
            get
            {
                return this.GetValue(Text_BaseWidth_Property);
            }
        }

        public object Text_SideDime
        {
            get
            {
                return this.GetValue(Text_SideDime_Property);
            }
        }

        public object Text_Height
        {
            get
            {
                return this.GetValue(Text_Height_Property);
            }
        }

        /// <summary>
        /// Builds Text_BaseWidth from the stored base width and two flag nodes, BRFSPC1 and the
        /// shared BRFSPC4. Passing pathDependencies to each read lets OnPathValueChanged decide
        /// afterwards whether there is anything to watch.
        /// </summary>
        private void SetBaseWidthValue()
        {
            object currentValue = this.ExpandDataPathAndGet("@main.Input.PR_STRU_BASE.@id", "value", null, this.pathDependencies);
            // A null value or a null first flag ends the method early, leaving the previous text
            // and font as they were.
            if (currentValue == null)
            {
                return;
            }
            int? specFlag = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC_Nodes.BRFSPC1.@id", "value", null, this.pathDependencies));
            if (specFlag == null)
            {
                return;
            }
            int? commonSpecFlag = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC_Nodes.BRFSPC4.@id", "value", null, this.pathDependencies));
            // An empty stored value with both flags non-zero shows the placeholder resource text.
            // A null commonSpecFlag compares as not equal to 0 under C# lifted comparison, so it
            // counts as set here. Example: an empty value with BRFSPC1 = 1 and BRFSPC4 = 1 gives
            // the placeholder, while an empty value with BRFSPC1 = 0 gives an empty text.
            if ((currentValue.ToString() == string.Empty) && ((specFlag != 0) && (commonSpecFlag != 0)))
            {
                this.ResolveUpdateParameter("Text_BaseWidth", TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            }
            else
            {
                // When the system decimal symbol contains a comma, every dot in the stored text
                // becomes a comma, so 2.5 is shown as 2,5; the view's focus handler parses such
                // comma text back into a double. An empty value skips this branch and is shown as
                // is.
                if (MaskingAndValidatingHelper.GetSystemDecimalSymbol().Contains(",") && currentValue.ToString() != string.Empty)
                {
                    string strTxtBaseWidth = currentValue.ToString();
                    strTxtBaseWidth = strTxtBaseWidth.Replace(".", ",");
                    this.ResolveUpdateParameter("Text_BaseWidth", CxsConverter.ValueToString(strTxtBaseWidth));
                }
                else
                {
                    this.ResolveUpdateParameter("Text_BaseWidth", CxsConverter.ValueToString(currentValue));
                }
            }
            // The font is refreshed only after the text is set, because the font is chosen by
            // comparing that text with the placeholder.
            this.UpdateFont_BaseWidth();
        }

        /// <summary>
        /// Same steps as SetBaseWidthValue, using the side data path and flag node BRFSPC2.
        /// </summary>
        private void SetSideDimeValue()
        {
            object currentValue = this.ExpandDataPathAndGet("@main.Input.PR_STRU_SIDE.@id", "value", null, this.pathDependencies);
            if (currentValue == null)
            {
                return;
            }
            int? specFlag = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC_Nodes.BRFSPC2.@id", "value", null, this.pathDependencies));
            if (specFlag == null)
            {
                return;
            }
            int? commonSpecFlag = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC_Nodes.BRFSPC4.@id", "value", null, this.pathDependencies));
            if ((currentValue.ToString() == string.Empty) && ((specFlag != 0) && (commonSpecFlag != 0)))
            {
                this.ResolveUpdateParameter("Text_SideDime", TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            }
            else
            {
                if (MaskingAndValidatingHelper.GetSystemDecimalSymbol().Contains(",") && currentValue.ToString() != string.Empty)
                {
                    string strTxtSideDime = currentValue.ToString();
                    strTxtSideDime = strTxtSideDime.Replace(".", ",");
                    this.ResolveUpdateParameter("Text_SideDime", CxsConverter.ValueToString(strTxtSideDime));
                }
                else
                {
                    this.ResolveUpdateParameter("Text_SideDime", CxsConverter.ValueToString(currentValue));
                }
            }
            this.UpdateFont_SideDime();
        }

        /// <summary>
        /// Same steps as SetBaseWidthValue, using the height data path and flag node BRFSPC3.
        /// </summary>
        private void SetHeightValue()
        {
            object currentValue = this.ExpandDataPathAndGet("@main.Input.PR_STRU_HT.@id", "value", null, this.pathDependencies);
            if (currentValue == null)
            {
                return;
            }
            int? specFlag = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC_Nodes.BRFSPC3.@id", "value", null, this.pathDependencies));
            if (specFlag == null)
            {
                return;
            }
            int? commonSpecFlag = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC_Nodes.BRFSPC4.@id", "value", null, this.pathDependencies));
            if ((currentValue.ToString() == string.Empty) && ((specFlag != 0) && (commonSpecFlag != 0)))
            {
                this.ResolveUpdateParameter("Text_Height", TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            }
            else
            {
                if (MaskingAndValidatingHelper.GetSystemDecimalSymbol().Contains(",") && currentValue.ToString() != string.Empty)
                {
                    string strTxtHeight = currentValue.ToString();
                    strTxtHeight = strTxtHeight.Replace(".", ",");
                    this.ResolveUpdateParameter("Text_Height", CxsConverter.ValueToString(strTxtHeight));
                }
                else
                {
                    this.ResolveUpdateParameter("Text_Height", CxsConverter.ValueToString(currentValue));
                }
            }
            this.UpdateFont_Height();
        }

        /// <summary>
        /// Watch handed to the three setters' reads. It is null before the first rebuild and after
        /// a rebuild that left it empty.
        /// </summary>
        CxvPropertyWatch pathDependencies;

        EventHandler _pathDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Created once and cached, so the same delegate instance is used for subscribing and
        /// unsubscribing, and -= removes what += added.
        /// </summary>
        EventHandler pathDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    this._pathDependencies_PropertyDependencyChangedHandler = (sender, args) => { this.OnPathValueChanged(); };
                }
                return this._pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Rebuilds all three display texts and resubscribes. The handler is detached first so that
        /// repeated calls never leave two subscriptions, and the watch is cleared or created so
        /// that it holds only what this pass's reads add.
        /// </summary>
        internal void OnPathValueChanged()
        {
            if (this.pathDependencies != null)
            {
                this.pathDependencies.PropertyDependencyChanged -= pathDependencies_PropertyDependencyChangedHandler;
            }
            if (this.pathDependencies != null)
            {
                this.pathDependencies.Clear();
            }
            else
            {
                this.pathDependencies = new CxvPropertyWatch();
            }
            this.SetBaseWidthValue();
            this.SetSideDimeValue();
            this.SetHeightValue();
            // With nothing recorded there is nothing to listen to, so the watch is dropped and the
            // next call creates a new one.
            if (!this.pathDependencies.IsEmpty)
            {
                this.pathDependencies.PropertyDependencyChanged += pathDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                this.pathDependencies = null;
            }
        }

        /// <summary>
        /// The fonts live on the view's controls, so they are reapplied to the current view from
        /// the texts already held before the base handling runs.
        /// </summary>
        protected override void OnViewChanged()
        {
            this.UpdateFont_BaseWidth();
            this.UpdateFont_SideDime();
            this.UpdateFont_Height();
            base.OnViewChanged();
        }

        /// <summary>
        /// Passes true unless Text_BaseWidth equals the placeholder resource text; with no view of
        /// the page's type attached, nothing happens. Example: the text 2,5 gives true and bold
        /// upright text, while the placeholder gives false and italic text.
        /// </summary>
        void UpdateFont_BaseWidth()
        {
            bool isEstimate = !CxsConverter.ValueToString(this.ResolveParameter("Text_BaseWidth")).Equals(TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            MMRadfrac_PakRat_BRFmet view = this.View as MMRadfrac_PakRat_BRFmet;
            if (view != null)
            {
                view.UpdateFont_BaseWidth(isEstimate);
            }
        }

        /// <summary>
        /// Same rule as UpdateFont_BaseWidth, applied to Text_SideDime and the side control.
        /// </summary>
        void UpdateFont_SideDime()
        {
            bool isEstimate = !CxsConverter.ValueToString(this.ResolveParameter("Text_SideDime")).Equals(TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            MMRadfrac_PakRat_BRFmet view = this.View as MMRadfrac_PakRat_BRFmet;
            if (view != null)
            {
                view.UpdateFont_SideDime(isEstimate);
            }
        }

        /// <summary>
        /// Same rule as UpdateFont_BaseWidth, applied to Text_Height and the height control.
        /// </summary>
        void UpdateFont_Height()
        {
            bool isEstimate = !CxsConverter.ValueToString(this.ResolveParameter("Text_Height")).Equals(TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential);
            MMRadfrac_PakRat_BRFmet view = this.View as MMRadfrac_PakRat_BRFmet;
            if (view != null)
            {
                view.UpdateFont_Height(isEstimate);
            }
        }
    }
}
