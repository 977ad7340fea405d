namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// this is for optimization on method AddChildWrapperIfn in NavigatorHelper.
    /// </summary>
    public enum EAObjType
    {
        /// <summary>
        /// Object manger under a PSV node
        /// </summary>
        ObjMgr = 0,
        /// <summary>
        /// Valve node
        /// </summary>
        Valve = 1,
        /// <summary>
        /// Emergency Scenario node
        /// </summary>
        EmergScenario = 2,
        /// <summary>
        /// Storage Tank node
        /// </summary>
        Tank = 3
    }
}
