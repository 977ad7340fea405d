namespace BelneLia.LanroVex.Infrastructure.Events
{
    using BelneLia.Visualisation.CommonShell;
   
    /// <summary>
    /// Args naming the blocks whose cost is shown, whether to skip calculation, and which cost
    /// action to take.
    /// </summary>
    public class ShowPartialFlowsheetCostBlocksEventArgs
    {
        /// <summary>
        /// Defaults to CostAction.NONE unless the three-argument constructor is used.
        /// </summary>
        public CostAction EEAction { get; set; }
        /// <summary>
        /// The array reference is stored as given; null or empty is not rejected.
        /// </summary>
        public string[] ArrayofBlockIds { get; set; }
        /// <summary>
        /// False by default, so calculation runs unless the sender asks to skip it.
        /// </summary>
        public bool SkipCalculation { get; set; }
        
        /// <summary>
        /// Defaults: calculation is not skipped and the action is NONE.
        /// </summary>
        public ShowPartialFlowsheetCostBlocksEventArgs(string[] arrayofBlockIds)
        {
            this.ArrayofBlockIds = arrayofBlockIds;
            this.SkipCalculation = false;
            EEAction = CostAction.NONE;
        }

        /// <summary>
        /// Same as above but lets the sender choose whether to skip calculation; the action stays
        /// NONE.
        /// </summary>
        public ShowPartialFlowsheetCostBlocksEventArgs(string[] arrayofBlockIds, bool bSkipCalc)
        {
            this.ArrayofBlockIds = arrayofBlockIds;
            this.SkipCalculation = bSkipCalc;
            EEAction = CostAction.NONE;
        }
        /// <summary>
        /// Sets all three members explicitly.
        /// </summary>
        public ShowPartialFlowsheetCostBlocksEventArgs(string[] arrayofBlockIds, bool bSkipCalc, CostAction enumAction)
        {
            this.ArrayofBlockIds = arrayofBlockIds;
            this.SkipCalculation = bSkipCalc;
            this.EEAction = enumAction;
        }
    }

    /// <summary>
    /// Event raised to show the cost of a part of the flowsheet, given by its block ids.
    /// </summary>
    public class ShowPartialFlowsheetCostBlocksEvent : RoutedCompositePresentationEvent<ShowPartialFlowsheetCostBlocksEventArgs>
    {
        #region -- Construction --
        /// <summary>
        /// Broadcast routing, so every embedded global form receives it.
        /// </summary>
        public ShowPartialFlowsheetCostBlocksEvent()
        {
            //send the event to all embedded global forms
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
        #endregion
    }

    /// <summary>
    /// Query args: subscribers set IsIPEInstalled, which stays false if none answer.
    /// </summary>
    public class IsIPEInstalledRetrieveEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets or sets is valid.
        /// </summary>
        /// <value> 
        /// The is valid.
        /// </value>
        public bool IsIPEInstalled { get; set; }
    }

    /// <summary>
    /// Query event whose answer comes back through the args.
    /// </summary>
    public class IsIPEInstalledRetrieveEvent : RoutedCompositePresentationEvent<IsIPEInstalledRetrieveEventArgs>
    {
        #region -- Construction --
        /// <summary>
        /// Broadcast routing so any embedded global form can answer.
        /// </summary>
        public IsIPEInstalledRetrieveEvent()
        {
            //send the event to all embedded global forms
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
        #endregion
    }
}
