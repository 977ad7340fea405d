namespace BelneLia.Suite.Tests
{
    using System.Windows.Forms;
    using Belnelia.BELRELIO.Windows.Controls;
    using Xunit;

    public class BelrelioFormsTests
    {
        [Fact]
        public void TheDeletionValidationAndConnectionFormsOpen()
        {
            // Each form builds itself from its designer code and resource set, as the controls open them.
            foreach (Form form in new Form[] { new ConfirmDeletionDialog(), new ValidationExceptionsForm(), new WorkspaceConnectionForm() })
            {
                using (form)
                {
                    form.Show();
                    Assert.True(form.Visible, form.GetType().Name);
                    form.Close();
                }
            }

            // The viewer's designer code lays out its group boxes; its data come from the definitions of a failed save.
            using (var viewer = new ValidationExceptionViewerForm())
            {
                Assert.NotEmpty(viewer.Controls);
            }
        }
    }
}
