// Stand-in for the simulation engine's Happ type library objects (application, input/plot/property objects) that
// callers create as default instances. No engine runs here, so each object is a plain managed object.
namespace BelneLia.LanroVex.Happ
{
    /// <summary>The engine application object.</summary>
    public class HappLS { }

    /// <summary>The engine application object of the input processor.</summary>
    public class HappIP { }

    public class HappAProp { }

    public class HappAPropIP { }

    public class CHReadOnlyCompositeNode { }

    public class CHReadWriteCompositeNode { }

    public class CHPlotVal { }

    public class CHWizardPlot { }

    public class CHWizardPlotAProp { }

    public class CHAdhocPlot { }

    public class CHAdhocPlotAProp { }
}
