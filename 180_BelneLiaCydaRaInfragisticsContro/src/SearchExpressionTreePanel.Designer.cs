namespace BelneLia.CydaRa.InfragisticsControls
{
  partial class SearchExpressionTreePanel
  {
    #region C# Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SearchExpressionTreePanel ) );
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar( "Main" );
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Add Condition" );
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Add Group" );
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Remove" );
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Add Group" );
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Add Condition" );
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Remove" );
      this.SearchExpressionTreePanel_Fill_Panel = new System.Windows.Forms.Panel();
      this._tree = new Infragistics.Win.UltraWinTree.UltraTree();
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._toolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager( this.components );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.SearchExpressionTreePanel_Fill_Panel.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this._tree ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this._toolbarManager ) ).BeginInit();
      this.SuspendLayout();
      // 
      // SearchExpressionTreePanel_Fill_Panel
      // 
      this.SearchExpressionTreePanel_Fill_Panel.Controls.Add( this._tree );
      this.SearchExpressionTreePanel_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
      resources.ApplyResources( this.SearchExpressionTreePanel_Fill_Panel, "SearchExpressionTreePanel_Fill_Panel" );
      this.SearchExpressionTreePanel_Fill_Panel.Name = "SearchExpressionTreePanel_Fill_Panel";
      // 
      // _tree
      // 
      resources.ApplyResources( this._tree, "_tree" );
      this._tree.Name = "_tree";
      // 
      // _SearchExpressionTreePanel_Toolbars_Dock_Area_Left
      // 
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left, "_SearchExpressionTreePanel_Toolbars_Dock_Area_Left" );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left.Name = "_SearchExpressionTreePanel_Toolbars_Dock_Area_Left";
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left.ToolbarsManager = this._toolbarManager;
      // 
      // _toolbarManager
      // 
      this._toolbarManager.DesignerFlags = 1;
      this._toolbarManager.DockWithinContainer = this;
      this._toolbarManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
      ultraToolbar1.DockedColumn = 0;
      ultraToolbar1.DockedRow = 0;
      ultraToolbar1.NonInheritedTools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3} );
      resources.ApplyResources( ultraToolbar1, "ultraToolbar1" );
      this._toolbarManager.Toolbars.AddRange( new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1} );
      resources.ApplyResources( buttonTool4.SharedPropsInternal, "buttonTool4.SharedPropsInternal" );
      buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      buttonTool4.ForceApplyResources = "SharedPropsInternal";
      resources.ApplyResources( buttonTool5.SharedPropsInternal, "buttonTool5.SharedPropsInternal" );
      buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      buttonTool5.ForceApplyResources = "SharedPropsInternal";
      resources.ApplyResources( buttonTool6.SharedPropsInternal, "buttonTool6.SharedPropsInternal" );
      buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      buttonTool6.ForceApplyResources = "SharedPropsInternal";
      this._toolbarManager.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6} );
      // 
      // _SearchExpressionTreePanel_Toolbars_Dock_Area_Right
      // 
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right, "_SearchExpressionTreePanel_Toolbars_Dock_Area_Right" );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right.Name = "_SearchExpressionTreePanel_Toolbars_Dock_Area_Right";
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right.ToolbarsManager = this._toolbarManager;
      // 
      // _SearchExpressionTreePanel_Toolbars_Dock_Area_Top
      // 
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top, "_SearchExpressionTreePanel_Toolbars_Dock_Area_Top" );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top.Name = "_SearchExpressionTreePanel_Toolbars_Dock_Area_Top";
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top.ToolbarsManager = this._toolbarManager;
      // 
      // _SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom
      // 
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom, "_SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom" );
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom.Name = "_SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom";
      this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._toolbarManager;
      // 
      // SearchExpressionTreePanel
      // 
      resources.ApplyResources( this, "$this" );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.SearchExpressionTreePanel_Fill_Panel );
      this.Controls.Add( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Left );
      this.Controls.Add( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Right );
      this.Controls.Add( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Top );
      this.Controls.Add( this._SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom );
      this.Name = "SearchExpressionTreePanel";
      this.SearchExpressionTreePanel_Fill_Panel.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize)( this._tree ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this._toolbarManager ) ).EndInit();
      this.ResumeLayout( false );

    }

    #endregion

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _toolbarManager;
    private System.Windows.Forms.Panel SearchExpressionTreePanel_Fill_Panel;
    private Infragistics.Win.UltraWinTree.UltraTree _tree;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SearchExpressionTreePanel_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SearchExpressionTreePanel_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SearchExpressionTreePanel_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SearchExpressionTreePanel_Toolbars_Dock_Area_Bottom;
  }
  #endregion

}
