namespace Belnelia.BELRELIO.Windows.Forms
{
    using System;
    using System.Windows.Forms;

    using Belnelia.BELRELIO.Windows.Controls;
    using Belnelia.Enterprise.Repository;

    /// <summary>
    /// Fills in the builder of a new hierarchy definition; Finish closes with OK and leaves
    /// adding the hierarchy to the caller.
    /// </summary>
    public class HierarchyCreationWizard : DefinitionEditorForm
    {
        public HierarchyCreationWizard() : base(null)
        {
            this.Text = "Hierarchy Creation Wizard";
        }

        public override IRepositoryItem Save()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
            return null;
        }
    }
}
