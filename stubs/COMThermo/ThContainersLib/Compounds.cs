// Stand-in for the COM type library ThContainersLib: COMThermo compounds (id, name, family and the constant
// properties read from the compound database), the compound collection of a case, and the binary interaction
// parameter tables of the collection by model name ("PR", "SRK"...), where -32767 marks a value not set.
using System.Collections.Generic;
using System.Text;

namespace ThContainersLib
{
    public enum tagPhaseTypeEnum
    {
        VAPOURPACK = 0,
        LIQUIDPACK = 1,
    }

    public enum tagCompoundFamilyEnum
    {
        pcLibrary = 0,
        pcHypo = 1,
    }

    public enum tagExtrapolationEnum
    {
        eeStrict = 0,
        eeExtrapolate = 1,
    }

    public interface ICompoundID
    {
        string Name { get; }
        int HyprotechID { get; }
    }

    public interface ICompoundInitFromHypDB
    {
        void Init(string databasePath, int hyprotechId);
    }

    public interface COTHCompound : ICompoundID
    {
        tagCompoundFamilyEnum Family { get; set; }
        double get_VC(double t, double p, tagExtrapolationEnum extrapolation, ref int warning);
        double get_NBP(double t, double p, tagExtrapolationEnum extrapolation, ref int warning);
        double get_SLDN(double t, double p, tagExtrapolationEnum extrapolation, ref int warning);
    }

    public class COTHCompoundClass : COTHCompound, ICompoundInitFromHypDB
    {
        public string Name { get; set; } = string.Empty;

        public int HyprotechID { get; set; }

        public tagCompoundFamilyEnum Family { get; set; }

        /// <summary>Critical volume, normal boiling point and standard liquid density.</summary>
        public double VC { get; set; }

        public double NBP { get; set; }

        public double SLDN { get; set; }

        /// <summary>With no compound database here, only the id is taken; the name is the id.</summary>
        public void Init(string databasePath, int hyprotechId)
        {
            HyprotechID = hyprotechId;
            Name = hyprotechId.ToString();
        }

        public double get_VC(double t, double p, tagExtrapolationEnum extrapolation, ref int warning)
        {
            return VC;
        }

        public double get_NBP(double t, double p, tagExtrapolationEnum extrapolation, ref int warning)
        {
            return NBP;
        }

        public double get_SLDN(double t, double p, tagExtrapolationEnum extrapolation, ref int warning)
        {
            return SLDN;
        }
    }

    public interface ICompoundCollection
    {
        int NumberOfCompounds { get; }
    }

    public interface ICompoundManipulation
    {
        void RemoveLastCompound();
        void AddLastCompoundLoadIPs(object compound, string databasePath);
    }

    public interface ICompCollnIPInfo
    {
        /// <summary>The interaction parameter models (string[]) and the parameter sets each has (int[]).</summary>
        void CompCollnIPInfo(out int filled, out object types, out object setCounts);
    }

    public interface XMLParserClient : HyprotechXML.XMLParserClient
    {
    }

    public interface COTHCompoundCollection : ICompoundCollection
    {
        object get_Compound(int index);
        void AddCompound(object compound);
        void Reset();
        object get_InteractionParameters(string modelName);
    }

    public class COTHCompoundCollectionClass : COTHCompoundCollection, ICompoundManipulation, ICompCollnIPInfo, XMLParserClient, ThPropertyManagerLib.IXMLStore
    {
        private readonly List<COTHCompound> compounds = new List<COTHCompound>();
        private readonly Dictionary<string, InteractionParametersClass> parameters = new Dictionary<string, InteractionParametersClass>();

        public int NumberOfCompounds
        {
            get { return compounds.Count; }
        }

        public object get_Compound(int index)
        {
            return compounds[index];
        }

        public void AddCompound(object compound)
        {
            compounds.Add((COTHCompound)compound);
            ResizeParameters();
        }

        public void Reset()
        {
            compounds.Clear();
            ResizeParameters();
        }

        public void RemoveLastCompound()
        {
            if (compounds.Count > 0)
            {
                compounds.RemoveAt(compounds.Count - 1);
                ResizeParameters();
            }
        }

        public void AddLastCompoundLoadIPs(object compound, string databasePath)
        {
            AddCompound(compound);
        }

        /// <summary>The parameter table of the model, made (all values unset) on first use.</summary>
        public object get_InteractionParameters(string modelName)
        {
            InteractionParametersClass table;
            if (!parameters.TryGetValue(modelName, out table))
            {
                table = new InteractionParametersClass(1);
                table.Resize(compounds.Count);
                parameters[modelName] = table;
            }

            return table;
        }

        public void CompCollnIPInfo(out int filled, out object types, out object setCounts)
        {
            string[] names = new string[parameters.Count];
            int[] counts = new int[parameters.Count];
            int i = 0;
            foreach (KeyValuePair<string, InteractionParametersClass> table in parameters)
            {
                names[i] = table.Key;
                counts[i] = table.Value.Sets;
                i++;
            }

            filled = parameters.Count;
            types = names;
            setCounts = counts;
        }

        /// <summary>Reads the compounds of a stored collection: one Compound element each.</summary>
        public void StartElement(string tagName, IDictionary<string, string> attributes)
        {
            if (tagName != "Compound")
            {
                return;
            }

            COTHCompoundClass compound = new COTHCompoundClass();
            string value;
            if (attributes.TryGetValue("ID", out value))
            {
                compound.HyprotechID = int.Parse(value);
            }

            if (attributes.TryGetValue("Name", out value))
            {
                compound.Name = value;
            }

            if (attributes.TryGetValue("Family", out value))
            {
                compound.Family = (tagCompoundFamilyEnum)System.Enum.Parse(typeof(tagCompoundFamilyEnum), value);
            }

            AddCompound(compound);
        }

        public void EndElement(string tagName)
        {
        }

        public string StoreAsXML()
        {
            StringBuilder xml = new StringBuilder("<CompoundCollection>");
            foreach (COTHCompound compound in compounds)
            {
                xml.Append("<Compound ID=\"" + compound.HyprotechID + "\" Name=\"" + System.Security.SecurityElement.Escape(compound.Name) + "\" Family=\"" + compound.Family + "\"/>");
            }

            xml.Append("</CompoundCollection>");
            return xml.ToString();
        }

        private void ResizeParameters()
        {
            foreach (InteractionParametersClass table in parameters.Values)
            {
                table.Resize(compounds.Count);
            }
        }
    }

    public interface IExtractInteractionParameters
    {
        double get_value(int set, int i, int j);
    }

    public interface IExtractInteractionParameters1 : IExtractInteractionParameters
    {
        /// <summary>psi is 1 where the value was specified by the user, else 0.</summary>
        void GetSpecMatrixValue(int set, int i, int j, ref int psi);
    }

    public interface ISetupInteractionParameters
    {
        void set_value(int set, int i, int j, double value);
    }

    public class InteractionParametersClass : IExtractInteractionParameters1, ISetupInteractionParameters
    {
        public const double NotSet = -32767;

        private double[][,] values;
        private int[][,] specified;

        public InteractionParametersClass(int sets)
        {
            values = new double[sets][,];
            specified = new int[sets][,];
            Resize(0);
        }

        public int Sets
        {
            get { return values.Length; }
        }

        /// <summary>Sizes the tables to n compounds; every value is unset again.</summary>
        public void Resize(int n)
        {
            for (int s = 0; s < values.Length; s++)
            {
                values[s] = new double[n, n];
                specified[s] = new int[n, n];
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++)
                    {
                        values[s][i, j] = NotSet;
                    }
                }
            }
        }

        public double get_value(int set, int i, int j)
        {
            return values[set][i, j];
        }

        public void set_value(int set, int i, int j, double value)
        {
            values[set][i, j] = value;
        }

        /// <summary>Sets a value the user gave; such values are never estimated over.</summary>
        public void Specify(int set, int i, int j, double value)
        {
            values[set][i, j] = value;
            specified[set][i, j] = 1;
        }

        public void GetSpecMatrixValue(int set, int i, int j, ref int psi)
        {
            psi = specified[set][i, j];
        }
    }
}
