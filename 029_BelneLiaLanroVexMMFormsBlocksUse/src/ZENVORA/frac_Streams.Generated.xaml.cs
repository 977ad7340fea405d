/*
 * Holds the named control fields of the Frac_streams tab page and connects them to the elements
 * created when its markup is loaded. InitializeComponent loads the component at the relative
 * resource URI once, guarded by _contentLoaded. During that load the WPF loader calls Connect with
 * a numeric id and the object it created, and Connect casts the object and stores it in the
 * matching field. The class is partial: the constructor in the other part of Frac_streams sets the
 * view model type and then calls InitializeComponent. Before that call, every field here is null.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    
    public partial class Frac_streams : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// First group box, connected with id 1; ids 2 to 21 then fill Label2, Label3 and the nine
        /// MMTextEdit/MMValueEdit pairs declared after it.
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel Label2;

        internal BelneLia.LanroVex.MMControls.MMLabel Label3;

        /// <summary>
        /// Each pair joins MMTextEdit MMTextBoxN (N from 1 to 9) with MMValueEdit MMTextBox(N+10),
        /// and their ids run consecutively with the text edit first. For example, MMTextBox4 is id
        /// 10 and MMTextBox14 is id 11.
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox1;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox11;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox2;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox12;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox3;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox13;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox4;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox14;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox5;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox15;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox6;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox16;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox7;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox17;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox8;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox18;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox9;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox19;

        /// <summary>
        /// Second group box, id 22; ids 23 to 32 fill the two text edits and eight labels that
        /// follow, in declaration order.
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox21;
        
        internal BelneLia.LanroVex.MMControls.MMLabel Label8;
        
        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox23;

        internal BelneLia.LanroVex.MMControls.MMLabel Label9;

        internal BelneLia.LanroVex.MMControls.MMLabel Label1;

        internal BelneLia.LanroVex.MMControls.MMLabel Label10;

        internal BelneLia.LanroVex.MMControls.MMLabel Label4;

        internal BelneLia.LanroVex.MMControls.MMLabel Label5;

        internal BelneLia.LanroVex.MMControls.MMLabel Label6;

        internal BelneLia.LanroVex.MMControls.MMLabel Label7;

        /// <summary>
        /// From here on, the fields come in six groups of five: one MMTextEdit, two MMValueEdits
        /// and two MMComboEdits, with ids 33 to 62 in that order. Group k (0 to 5) starts at id 33
        /// + 5k. For k = 2 that is id 43, MMTextBox26, followed by MMTextBox35, MMTextBox45,
        /// MMComboBox2 and MMComboBox15. The combo numbers do not run in sequence.
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox24;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox33;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox43;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox4;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox13;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox25;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox34;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox44;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox14;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox26;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox35;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox45;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox2;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox15;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox27;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox36;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox46;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox3;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox16;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox28;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox37;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox47;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox5;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox17;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox29;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox38;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox48;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox6;

        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox18;

        /// <summary>
        /// Set at the start of InitializeComponent, before LoadComponent, so a second call returns
        /// at once and never loads the markup twice into the same instance.
        /// </summary>
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.User;component/zenvora/frac_streams.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Called by the WPF loader during LoadComponent, once per connected element, with that
        /// element's id and the instance created for it. Because it is an explicit interface
        /// implementation, it is reachable only through IComponentConnector and not as a member of
        /// the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Each case casts target to the field's declared control type and returns. If the
            // element with that id has another type, the cast throws InvalidCastException out of
            // Connect. A null target passes the cast and leaves the field null.
            switch (connectionId)
            {
            // This id-to-field mapping must agree with the ids the loaded markup passes in; if the
            // two drift apart, a control lands in the wrong field or fails its cast.
            case 1:
            // Every case overwrites its field, so if an id arrives twice, the last target passed
            // is the one kept.
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.Label2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.Label3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.MMTextBox1 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 5:
            this.MMTextBox11 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 6:
            this.MMTextBox2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 7:
            this.MMTextBox12 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 8:
            this.MMTextBox3 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 9:
            this.MMTextBox13 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 10:
            this.MMTextBox4 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 11:
            this.MMTextBox14 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 12:
            this.MMTextBox5 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 13:
            this.MMTextBox15 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 14:
            this.MMTextBox6 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 15:
            this.MMTextBox16 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 16:
            this.MMTextBox7 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 17:
            this.MMTextBox17 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 18:
            this.MMTextBox8 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 19:
            this.MMTextBox18 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 20:
            this.MMTextBox9 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 21:
            this.MMTextBox19 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 22:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 23:
            this.MMTextBox21 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 24:
            this.Label8 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 25:
            this.MMTextBox23 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 26:
            this.Label9 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 27:
            this.Label1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 28:
            this.Label10 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 29:
            this.Label4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 30:
            this.Label5 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 31:
            this.Label6 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 32:
            this.Label7 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 33:
            // Id 33 opens the six groups of five; each group follows the order text edit, value
            // edit, value edit, combo, combo.
            this.MMTextBox24 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 34:
            this.MMTextBox33 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 35:
            this.MMTextBox43 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 36:
            this.MMComboBox4 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 37:
            this.MMComboBox13 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 38:
            this.MMTextBox25 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 39:
            this.MMTextBox34 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 40:
            this.MMTextBox44 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 41:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 42:
            this.MMComboBox14 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 43:
            this.MMTextBox26 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 44:
            this.MMTextBox35 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 45:
            this.MMTextBox45 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 46:
            this.MMComboBox2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 47:
            this.MMComboBox15 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 48:
            this.MMTextBox27 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 49:
            this.MMTextBox36 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 50:
            this.MMTextBox46 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 51:
            this.MMComboBox3 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 52:
            this.MMComboBox16 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 53:
            this.MMTextBox28 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 54:
            this.MMTextBox37 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 55:
            this.MMTextBox47 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 56:
            this.MMComboBox5 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 57:
            this.MMComboBox17 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 58:
            this.MMTextBox29 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 59:
            this.MMTextBox38 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 60:
            this.MMTextBox48 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 61:
            this.MMComboBox6 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 62:
            this.MMComboBox18 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            }
            // Reached only when connectionId matches none of the 62 cases. It marks the content as
            // loaded, so a later InitializeComponent call on this instance returns without
            // loading.
            this._contentLoaded = true;
        }
    }
}
