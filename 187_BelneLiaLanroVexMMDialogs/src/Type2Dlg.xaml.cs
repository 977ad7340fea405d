/*
 * Lets the user pick a type from the list the native side enumerates, showing localized names but
 * passing the raw name back through EVclstp2M. Raw names are collected and sorted, then each is
 * mapped to a localized string at the same index. This keeps localizedTypelist and typeList
 * parallel, and the combo box order follows the raw names. OK stays disabled until an item is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for Type2Dlg.xaml
    /// </summary>
    public partial class Type2Dlg : Window
    {
        private List<string> typeList = new List<string>();
        private List<string> localizedTypelist = new List<string>();

        public Type2Dlg()
        {
            this.InitializeComponent();

            string typename;
            // Enumeration asks for index 0, 1, 2 and so on, and stops at the first call that
            // returns 0.
            for (var i = 0; MmgSor.EVlsttp2M(i, out typename) != 0; i++)
            {
                typeList.Add(typename);
            }

            typeList.Sort();

            foreach (var typeU in typeList)
            {
                string localType = GetLocalizedType("type_" + typeU, typeU);
                localizedTypelist.Add(localType);
            }

            foreach (var entry in localizedTypelist)
            {
                this.cboType2.Items.Add(entry);
            }

            btnOK.IsEnabled = false;
        }

        /// <summary>
        /// If localized value exists, returns it. If not,
        /// returns defaultValue.
        /// </summary>
        private string GetLocalizedType(string key, string defaultValue)
        {
            string localValue = string.Empty;
            if (!string.IsNullOrEmpty(key))
            {
                // Every character other than an ASCII letter or digit becomes an underscore, and
                // the result is lowercased. For example, the key "type_Heat-X" becomes the
                // resource id "type_heat_x". A missing or empty resource falls back to
                // defaultValue.
                string resourceId = Regex.Replace(key, @"[^a-zA-Z0-9]", "_").ToLower();
                localValue = TormedorRecTypeResource.ResourceManager.GetString(resourceId, TormedorRecTypeResource.Culture);
            }
            if (!string.IsNullOrEmpty(localValue))
            {
                return localValue;
            }

            return defaultValue;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            bool bLayoutSelected = false;
            if (cboType2.SelectedItem != null)
            {
                var localizedEntry = cboType2.SelectedItem.ToString();
                if (!string.IsNullOrEmpty(localizedEntry))
                {
                    // IndexOf returns the first match, so if two raw types localize to the same
                    // text, the first raw name is sent; text that is not found is sent unchanged.
                    int index = localizedTypelist.IndexOf(localizedEntry);
                    if (index != -1)
                    {
                        MmgSor.EVclstp2M(typeList[index]);
                    }
                    else
                    {
                        MmgSor.EVclstp2M(localizedEntry);
                    }
                    bLayoutSelected = true;
                }
            }

            DialogResult = bLayoutSelected;
            Close();
        }

        void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        void cboType2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboType2.SelectedIndex >= 0)
            {
                btnOK.IsEnabled = true;
            }
        }
    }
}
