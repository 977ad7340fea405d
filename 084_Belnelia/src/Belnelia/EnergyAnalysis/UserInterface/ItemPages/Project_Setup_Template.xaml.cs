/*
 * Hosts the project setup tabs and exposes data read from their content pages: back-door messages
 * merged from Tab2 and Tab3, and subflowsheet lists from Tab1's selection page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using Belnelia.EnergyAnalysis.ClassLibrary;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using RalriRex;

namespace Belnelia.EnergyAnalysis.UserInterface.ItemPages
{
    /// <summary>
    /// Interaction logic for Project_Setup_Template.xaml
    /// </summary>
    public partial class Project_Setup_Template : MMTabTemplate
    {
        public Project_Setup_Template()
            : base()
        {
            this.InitializeComponent();
        }


        [Obsolete("not recommend")]
        public Collection<BackDoorMessage> BackDoorMessage
        {
            get
            {
                return this.CollectBackDoorMessage();
            }
        }

        /// <summary>
        /// Messages from Tab2's Project_Setup page come first, then those from Tab3's heat
        /// exchanger cost page. If either page or its message list is missing, or a
        /// ResolutionFailedException is thrown, null is returned instead of a partial collection.
        /// </summary>
        [Obsolete("not recommend")]
        private Collection<BackDoorMessage> CollectBackDoorMessage()
        {
            var backDoorCollection = new Collection<BackDoorMessage>();

            try
            {
                var general = this.Tab2.Content as Project_Setup;
                if (general == null || general.BackDoorMessages == null)
                    return null;

                foreach (var message in general.BackDoorMessages)
                {
                    backDoorCollection.Add(message);
                }

                var exchangerCost = this.Tab3.Content as Project_Setup_HeatExchangerCost;

                if (exchangerCost == null || exchangerCost.BackDoorMessages == null)
                    return null;

                foreach (var message in exchangerCost.BackDoorMessages)
                {
                    backDoorCollection.Add(message);
                }
            }
            catch (ResolutionFailedException)
            {
                return null;
            }

            return backDoorCollection;
        }

        /// <summary>
        /// Null when Tab1 does not hold a Project_Setup_SubflowsheetSelection page; otherwise
        /// returns whatever that page's SelectedItems gives.
        /// </summary>
        public IList<string> SelectedSubflowsheets
        {
            get
            {
                var selState = this.Tab1.Content as Project_Setup_SubflowsheetSelection;

                if (selState == null)
                    return null;

                return selState.SelectedItems;
            }
        }

        /// <summary>
        /// Same Tab1 lookup as SelectedSubflowsheets, returning the page's AllFSItems, or null when
        /// the page is absent.
        /// </summary>
        public IList<string> AllSubflowsheets
        {
            get
            {
                var selState = this.Tab1.Content as Project_Setup_SubflowsheetSelection;

                if (selState == null)
                    return null;

                return selState.AllFSItems;
            }
        }
    }
}
