/*
 * Shows one class value in a dialog: a header group for the item's definition details, with a tree
 * view of the value's attributes below it. The constructor keeps the caption, workspace, display
 * item and class value, builds the controls, then retitles the window. DisplayClassValue refills
 * the tree. AddClassAttributeMethod turns each property or method into a node whose text comes
 * from FormatMethodName. UpdateItemDetails looks up a repository through the workspace and writes
 * an identity string into the header.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.WorkspaceForms
{
  /// <summary>
  /// Summary description for ClassValueDetails.
  /// </summary>
  public partial class ClassValueDetails : System.Windows.Forms.Form
  {
    private System.ComponentModel.Container components;

    /// <summary>
    /// Root value whose attributes populate the tree.
    /// </summary>
    private readonly Belnelia.BELRELIO.Class.IClassValue classValue;
    private readonly string caption;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label DescriptionFld;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label IdentityFld;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label ObjectIdFld;
    private System.Windows.Forms.Label ObjectNameFld;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label ObjectTypeFld;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// Workspace whose component list is searched for a repository controller in UpdateItemDetails.
    /// </summary>
    private readonly IWorkspace ws;
    private System.Windows.Forms.Label ClassValueInfoFld;
    private System.Windows.Forms.TreeView ClassValueTree;
    private readonly IRepositoryItem displayItem;

    #region Windows Form Designer Generated Code

    /// <summary>
    /// Constructor for creating a classValue details view form
    /// </summary>
    public ClassValueDetails(string caption, IWorkspace ws, IRepositoryItem displayItem, IClassValue classValue)
    {
      this.caption = caption;
      this.ws = ws;
      this.classValue = classValue;
      this.displayItem = displayItem;

      // The caption check must follow InitializeComponent, because that method sets Text to the
      // designer default and would overwrite an earlier assignment; with a null or empty caption
      // the default title stays.
      InitializeComponent();
      // Specialize the form text by appending the supplied caption.
      if ( ( caption != null ) && ( caption.Length > 0 ) )
      {
        this.Text = caption + " - Object Details";
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is released here; the base class handles the form's own
      // controls.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ClassValueDetails));
      this.ClassValueTree = new TreeView();
      this.groupBox1 = new GroupBox();
      this.DescriptionFld = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.IdentityFld = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.ObjectIdFld = new System.Windows.Forms.Label();
      this.ObjectNameFld = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.ObjectTypeFld = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.ClassValueInfoFld = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ClassValueTree
      // 
      this.ClassValueTree.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) ); 
      this.ClassValueTree.Location = new System.Drawing.Point(8, 112);
      this.ClassValueTree.Name = "ClassValueTree";
      this.ClassValueTree.Size = new System.Drawing.Size(608, 304);
      this.ClassValueTree.TabIndex = 0;
      //
      // groupBox1
      //
      this.groupBox1.Controls.Add(this.DescriptionFld);
      this.groupBox1.Controls.Add(this.label9);
      this.groupBox1.Controls.Add(this.IdentityFld);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.ObjectIdFld);
      this.groupBox1.Controls.Add(this.ObjectNameFld);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.ObjectTypeFld);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Location = new System.Drawing.Point(8, 8);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(608, 72);
      this.groupBox1.TabIndex = 21;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Definition Details";
      // 
      // DescriptionFld
      // 
      this.DescriptionFld.Location = new System.Drawing.Point(72, 32);
      this.DescriptionFld.Name = "DescriptionFld";
      this.DescriptionFld.Size = new System.Drawing.Size(528, 16);
      this.DescriptionFld.TabIndex = 30;
      this.DescriptionFld.Text = "Description";
      // 
      // label9
      // 
      this.label9.Location = new System.Drawing.Point(8, 32);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(64, 16);
      this.label9.TabIndex = 29;
      this.label9.Text = "Description:";
      // 
      // IdentityFld
      // 
      this.IdentityFld.Location = new System.Drawing.Point(480, 48);
      this.IdentityFld.Name = "IdentityFld";
      this.IdentityFld.Size = new System.Drawing.Size(120, 16);
      this.IdentityFld.TabIndex = 27;
      this.IdentityFld.Text = "Identity";
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(424, 48);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(56, 16);
      this.label7.TabIndex = 26;
      this.label7.Text = "Identifier:";
      this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // ObjectIdFld
      // 
      this.ObjectIdFld.Location = new System.Drawing.Point(480, 16);
      this.ObjectIdFld.Name = "ObjectIdFld";
      this.ObjectIdFld.Size = new System.Drawing.Size(104, 16);
      this.ObjectIdFld.TabIndex = 24;
      this.ObjectIdFld.Text = "ID";
      // 
      // ObjectNameFld
      // 
      this.ObjectNameFld.Location = new System.Drawing.Point(72, 16);
      this.ObjectNameFld.Name = "ObjectNameFld";
      this.ObjectNameFld.Size = new System.Drawing.Size(344, 16);
      this.ObjectNameFld.TabIndex = 23;
      this.ObjectNameFld.Text = "Name";
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(424, 16);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(24, 16);
      this.label5.TabIndex = 22;
      this.label5.Text = "ID:";
      this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // ObjectTypeFld
      // 
      this.ObjectTypeFld.Location = new System.Drawing.Point(72, 48);
      this.ObjectTypeFld.Name = "ObjectTypeFld";
      this.ObjectTypeFld.Size = new System.Drawing.Size(336, 16);
      this.ObjectTypeFld.TabIndex = 21;
      this.ObjectTypeFld.Text = "Type";
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(8, 16);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(40, 16);
      this.label4.TabIndex = 20;
      this.label4.Text = "Name:";
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(8, 48);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(40, 16);
      this.label3.TabIndex = 19;
      this.label3.Text = "Type:";
      // 
      // ClassValueInfoFld
      // 
      this.ClassValueInfoFld.Location = new System.Drawing.Point(8, 96);
      this.ClassValueInfoFld.Name = "ClassValueInfoFld";
      this.ClassValueInfoFld.Size = new System.Drawing.Size(312, 16);
      this.ClassValueInfoFld.TabIndex = 20;
      this.ClassValueInfoFld.Text = "Class Value:";
      // 
      // ClassValueDetails
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(624, 435);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.ClassValueInfoFld);
      this.Controls.Add(this.ClassValueTree);
      this.Icon = ((System.Drawing.Icon)( resources.GetObject("$this.Icon") ));
      this.MinimumSize = new System.Drawing.Size( 632, 464 );
      this.Name = "ClassValueDetails";
      this.Text = "ClassValueDetails";
      this.Load += new System.EventHandler( this.ClassValueDetails_Load );
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    private void DisplayClassValue()
    {
      // Clearing first keeps repeated calls from stacking duplicate nodes.
      this.ClassValueTree.Nodes.Clear();
      AddClassAttributes( this.ClassValueTree.Nodes, this.classValue );
    }

    /// <summary>
    /// Appends a signature line to the builder without clearing it, for example "Method--&gt;
    /// Boolean Check ( String 'abc' )" for a method Check with one String argument abc.
    /// </summary>
    private void FormatMethodName( StringBuilder sb, string type, IClassAttributeValue classAttributeValue )
    {
      object parameterValue;
      string delimiter = "";
      IClassAttributeMethod method = (IClassAttributeMethod)classAttributeValue;
      sb.AppendFormat( "{0}--> {1} {2} ( ", type,
                      method.ReturnValue.DataType,
                      classAttributeValue.ClassAttributeDefinition.Name );
      foreach ( IParameterValueBuilder param in method.ParameterValues )
      {
        // Reading a reflected value may throw, so a placeholder text replaces it and the rest of
        // the signature is still built.
        if ( param.ReflectedProperty )
        {
          try
          {
            parameterValue = param.ReflectedPropertyValue;
          }
          catch ( System.Exception )
          {
            parameterValue = "Error getting Reflected Property";
          }
        }
        else
        {
          parameterValue = param.ParameterValue;
        }

        sb.AppendFormat(
          "{0}{1}{2} '{3}'",
          delimiter,
          param.DataType,
          ( param.ParameterDefinition.Mode == ParameterModes.Normal ) ? ( "" ) : ( "ref " ),
          ( parameterValue != null ) ? ( parameterValue ) : ( "{null}" )
        );
        // The delimiter is empty before the first parameter, so commas appear only between
        // parameters.
        delimiter = ", ";
      }

      sb.AppendFormat( " )" );
    }

    /// <summary>
    /// The builder is shared by the caller and reset here; the returned node is tagged with the
    /// method, and only properties get a child node holding their current value.
    /// </summary>
    private TreeNode AddClassAttributeMethod( StringBuilder sb, Belnelia.BELRELIO.Class.IClassAttributeValue classAttributeValue )
    {
      TreeNode node = null;
      TreeNode valueNode = null;

      IClassAttributeMethod method = (IClassAttributeMethod)classAttributeValue;

      sb.Length = 0;
      if ( method.IsProperty )
      {
        // format "Property" text node and value node
        FormatMethodName( sb, "Property", classAttributeValue );
        node = new TreeNode( sb.ToString() );
        node.Tag = method;

        string nodeText;
        try
        {
          // Reading Value may compute the property; any exception becomes the child node's text so
          // the tree still builds.
          object value = classAttributeValue.Value;
          nodeText = string.Format( "Value: '{0}'", ( value != null ) ? ( value ) : ( "{null}" ) );
        }
        catch ( System.Exception error )
        {
          nodeText = string.Format( "Caught Exception Computing Property:  {0}", error.ToString() );
        }

        valueNode = new TreeNode( nodeText );
        node.Nodes.Add( valueNode );
      }
      else
      {
        // format "Method" text node
        sb.Length = 0;
        this.FormatMethodName( sb, "Method", classAttributeValue );
        node = new TreeNode( sb.ToString() );
        node.Tag = method;
      }

      return node;
    }

    /// <summary>
    /// Returns the short type name without its namespace, such as "Int32" for System.Int32.
    /// </summary>
    private string DataTypeName( System.Type valueType )
    {
      return valueType.Name;
    }

    private void UpdateItemDetails( IRepositoryItem item )
    {
      IRepositoryController controller = null;
      // The first controller met in the list's enumeration order is used.
      foreach ( DictionaryEntry component in ws.ComponentNameList )
      {
        if ( component.Value is IRepositoryController)
        {
          controller = (IRepositoryController)component.Value;
          break;
        }
      }

      // With no controller found, IdentityFld keeps whatever text it already had.
      if ( controller != null )
      {
        IRepository repository = controller.GetRepository( null );

        repository.QueryFactory.CreateIdentifier( displayItem );
        int[] type = repository.IdentifierConverter.ConvertType( WorkspaceFormsHelper.ObjectItemTypeLookup( displayItem ) );
        // At least two type entries are needed; for example, type {3, 7} and an item ID of 42 give
        // "{3, 7, 42}".
        if ( ( type != null ) && ( type.Length > 1 ) )
        {
          StringBuilder msg = new StringBuilder();
          msg.Append( "{" );
          msg.AppendFormat( "{0}, {1}, {2}", type[0], type[1], item.ID );
          msg.Append( "}" );
          IdentityFld.Text = msg.ToString();
        }
        else
        {
          IdentityFld.Text = "Unavailable";
        }
      }
    }
  }
}
