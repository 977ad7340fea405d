namespace BelneLia.LanroVex.Infrastructure
{
    using BelneLia.Visualisation.CommonShell;

    using Microsoft.Practices.Unity;

    /// <summary>
    /// Custom panel model control
    /// </summary>
    public class TormedorPanelControl : ScreenPanelControl
    {
        /// <summary>
        /// Gets the ActiveDocument which can be current Form, Us or Ue editor.
        /// </summary>
        public ITormedorDocument ActiveDocument
        {
            get
            {
                // Same lookup as TormedorDocumentControl.ActiveDocument: null when no container is set
                // or no application resolves.
                if (this.UnityContainer != null)
                {
                    var app = this.UnityContainer.Resolve<ITormedorApplication>();
                    if (app != null)
                    {
                        return app.ActiveDocument;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TormedorPanelControl"/> class.
        /// </summary>
        public TormedorPanelControl()
            : base()
        {
            // Panels of this type cannot be hidden, so they always stay shown.
            this.AllowHiding = false;
        }
    }
}
