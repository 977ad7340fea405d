/*
 * Builds a two-level property grid from the PROPS node under Output.Prop Data. The outer vector
 * makes one row for each child of the first PROPS child and names the row index rowid. Each row's
 * inner vector makes one cell for each PROPS child and names the column index colid. The cell
 * properties combine colid and rowid in their data paths to pick a value, a label and units. A
 * nested converter splits labels over several lines for display.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// View model for the form named: "MMRplug.MMRPlug_Profil_Prop."
    /// </summary>
    public class MMRPlug_Profil_Prop_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// One grid row. Its inner vector repeats the cell template once per PROPS child, so every
        /// row has the same number of columns.
        /// </summary>
        public class grdProps_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                 "inner",
                 typeof(grdProps_GridData_ItemTemplate),
                 new CxvVectorProperty()
                 {
                    ItemType = typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate),
                     IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath  = "@main.Output.Prop Data.PROPS",
                        UseChildId = false,
                        Name = "colid"
                    }
                 });
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// One cell, found through its row's rowid and its own colid.
        /// </summary>
        public class grdProps_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Goes through the parent's PROPoutp property instead of a full path. PROPoutp points
            /// at the same PROPS node, so this reaches the same value as txtLabel2_label2.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProp_property_Property = CxvPropertyDeclaration.Register(
                 "txtProp_property",
                 typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate),
                 new CxvVariableProperty()
                 {
                     DataPath = "@PROPoutp.@colid.@rowid"
                 });
            public object txtProp_property
            {
                get { return GetValue(txtProp_property_Property); }
            }
            /// <summary>
            /// Depends only on colid, so every row in a column gets the same label text.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLabel1_label1_Property = CxvPropertyDeclaration.Register(
                 "txtLabel1_label1",
                 typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate),
                 new CxvVariableProperty()
                 {
                     DataPath = "@main.Output.Prop Data.PROPS.@colid",
                     ExposeAs = CxvVariableTypeCode.NA
                 });
            public object txtLabel1_label1
            {
                get { return GetValue(txtLabel1_label1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtLabel2_label2_Property = CxvPropertyDeclaration.Register(
                 "txtLabel2_label2",
                 typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate),
                 new CxvVariableProperty()
                 {
                     DataPath = "@main.Output.Prop Data.PROPS.@colid.@rowid"
                 });
            public object txtLabel2_label2
            {
                get { return GetValue(txtLabel2_label2_Property); }
            }
            /// <summary>
            /// Reads the fixed child 1 of the column rather than the row's entry, so every row in a
            /// column gets the same units.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboUnits_units_Property = CxvPropertyDeclaration.Register(
                 "cboUnits_units",
                 typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate),
                 new CxvVariableProperty()
                 {
                     DataPath = "@main.Output.Prop Data.PROPS.@colid.1"
                 });
            public object cboUnits_units
            {
                get { return GetValue(cboUnits_units_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register(
             "PROPoutp",
             typeof(MMRPlug_Profil_Prop_ViewModel),
             new CxvVariableProperty()
             {
                 DataPath = "@main.Output.Prop Data.PROPS"
             });
        /// <summary>
        /// The row count is taken only from the children of PROPS.#0, the first column, and each
        /// row is named by child id as rowid.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProps_GridData_Property = CxvPropertyDeclaration.Register(
             "grdProps_GridData",
             typeof(MMRPlug_Profil_Prop_ViewModel),
             new CxvVectorProperty()
             {
                 ItemType = typeof(grdProps_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis()
                 {
                     DataPath = "@main.Output.Prop Data.PROPS.#0",
                     UseChildId = true,
                     Name = "rowid"
                 }
             });



        public object PROPoutp
        {
            get { return GetValue(PROPoutp_Property); }
        }
        public object grdProps_GridData
        {
            get { return GetValue(grdProps_GridData_Property); }
        }
		public MMRPlug_Profil_Prop_ViewModel()
		{

		}

		/// <summary>
		/// Returns a new converter on each get, so XAML can reach it as a static property with no
		/// shared instance.
		/// </summary>
		public static MMRPlug_Profil_Prop_LabelConverter LabelConverter
		{
			get
			{
				return new MMRPlug_Profil_Prop_LabelConverter();
			}
		}

		// This will convert a label such as "Reformer Depth" to be split at each space over several lines "Reformer\nDepth"
		public class MMRPlug_Profil_Prop_LabelConverter : IValueConverter
        {
            #region IValueConverter Members

            /// <summary>
            /// Null passes through as null. Any other value is turned into text with ToString
            /// before spaces are replaced.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (value == null)
                {
                    return null;
                }
                else
                {
                    // Each space becomes its own line break, so "Reformer  Depth" with two spaces
                    // gives "Reformer\n\nDepth", with an empty middle line.
                    return value.ToString().Replace(" ", "\n");
                }

            }
            /// <summary>
            /// Only one-way conversion works. A binding that writes back through this converter
            /// gets a NotSupportedException.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
            #endregion
		}
	}
}
