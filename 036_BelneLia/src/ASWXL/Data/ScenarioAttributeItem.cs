/*
 * Attribute item tied to a scenario by id, with a column type that is fixed at construction and
 * exposed read-only.
 */
namespace BelneLia.ASWXL.Data
{
    public class ScenarioAttributeItem : BaseAttributeItem
    {
        private int _scenarioId;
        private ScenarioColumnType _varType;

        public ScenarioAttributeItem(ScenarioColumnType varType)
            : base()
        {
            _varType = varType;
        }

        public int ScenarioID { get { return _scenarioId; } set { _scenarioId = value; } }
        public ScenarioColumnType ColumnType { get { return _varType; } }
    }
}
