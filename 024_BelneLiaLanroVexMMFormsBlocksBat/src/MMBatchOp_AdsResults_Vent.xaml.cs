/*
 * Declares the view model and page for a results tab with two views, Mole and Mass. Each public
 * property only reads its value through GetValue, using the static declaration registered under
 * the same name. The view list binds its selected item to Views_Selected.Value, and MoleSelected
 * and MassSelected both read that same path.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    public class MMBatchOp_AdsResults_Vent_ViewModel : MMTabPageViewModel
    {
        public Object Views_Selected
        {
            get { return GetValue(Views_Selected_Property); }
        }

        public Object Views_AdvCollection
        {
            get { return GetValue(Views_AdvCollection_Property); }
        }

        public Object MoleSelected
        {
            get { return GetValue(MoleSelected_Property); }
        }

        public Object MassSelected
        {
            get { return GetValue(MassSelected_Property); }
        }

        public Object HasL1L2
        {
            get { return GetValue(HasL1L2_Property); }
        }

        /// <summary>
        /// Registered as the parameter p_view with IsLocal set. Three strings in this class point
        /// at its Value: the SelectedItemBinding of Views_AdvCollection and the PropertyPath of
        /// both logical properties. Renaming it means changing all three.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register(
            "Views_Selected",
            typeof (MMBatchOp_AdsResults_Vent_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "p_view",
                IsLocal = true
            });

        /// <summary>
        /// The list is built from the two Items declared here, since UseItemsCollection is set, and
        /// IsCalculated is true. Each item has a display text and a resource key.
        /// </summary>
        public static CxvPropertyDeclaration Views_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "Views_AdvCollection",
            typeof (MMBatchOp_AdsResults_Vent_ViewModel),
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem
                    {
                        // The Display texts "Mole" and "Mass" are the same strings MoleSelected
                        // and MassSelected use as their Value. A change to one has to be copied to
                        // the other.
                        Display = "Mole",
                        DisplayResourceKey = "MMBatchOp_Result_Vent_View_Mole"
                    },
                    new CxvAdvCollectionItem
                    {
                        Display = "Mass",
                        DisplayResourceKey = "MMBatchOp_Result_Vent_View_Mass"
                    }
                },
                SelectedItemBinding = "Views_Selected.Value",
                IsCalculated = true
            });

        /// <summary>
        /// Pairs the path Views_Selected.Value with the text "Mole"; MassSelected below does the
        /// same with "Mass".
        /// </summary>
        public static readonly CxvPropertyDeclaration MoleSelected_Property =
            CxvPropertyDeclaration.Register(
                "MoleSelected", typeof (MMBatchOp_AdsResults_Vent_ViewModel),
                new CxvLogicalProperty
                {
                    PropertyPath = "Views_Selected.Value",
                    Value = "Mole"
                });

        public static readonly CxvPropertyDeclaration MassSelected_Property =
            CxvPropertyDeclaration.Register(
                "MassSelected", typeof (MMBatchOp_AdsResults_Vent_ViewModel),
                new CxvLogicalProperty
                {
                    PropertyPath = "Views_Selected.Value",
                    Value = "Mass"
                });

        /// <summary>
        /// Unlike the two logical properties above, this one has no PropertyPath or Value, only a
        /// DataPath into the main data.
        /// </summary>
        public static readonly CxvPropertyDeclaration HasL1L2_Property = CxvPropertyDeclaration.Register(
            "HasL1L2", typeof (MMBatchOp_AdsResults_Vent_ViewModel),
            new CxvLogicalProperty
            {
                DataPath = "@main.CC Nodes.N3PHS"
            });
    }

    [ProgId("MMBatchOp.MMBatchOp_AdsResults_Vent")]
    public partial class MMBatchOp_AdsResults_Vent : MMTabPage
    {
        /// <summary>
        /// Builds the page from its markup, then names MMBatchOp_AdsResults_Vent_ViewModel as the
        /// type of its view model.
        /// </summary>
        public MMBatchOp_AdsResults_Vent()
        {
            InitializeComponent();
            ViewModelType = typeof (MMBatchOp_AdsResults_Vent_ViewModel);
        }
    }
}
