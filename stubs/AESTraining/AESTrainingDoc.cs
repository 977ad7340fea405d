// Stand-in for BelneLia.AESTraining.AESTrainingDoc (IAESTrainingDoc, AESTrainingDocClass): asks the browser to open
// a product's online training or documentation. No browser runs here: the stand-in keeps the last request.
namespace BelneLia.AESTraining.AESTrainingDoc
{
    public interface IAESTrainingDoc
    {
        void OpenTraining(string product, string version);
        void OpenDocumentation(string product, string title, string topic, string anchor, string version);
    }

    public class AESTrainingDocClass : IAESTrainingDoc
    {
        /// <summary>The last page asked for: "training" or "documentation", product and version.</summary>
        public static string LastRequest { get; private set; }

        public void OpenTraining(string product, string version)
        {
            LastRequest = "training|" + product + "|" + version;
        }

        public void OpenDocumentation(string product, string title, string topic, string anchor, string version)
        {
            LastRequest = "documentation|" + product + "|" + version;
        }
    }
}
