/*
 * PackageDetailCompItem is a plain holder for six strings (name, component, number, formula,
 * point, weight) with get/set properties and no logic. ImportPackageHelp keeps one static integer
 * version field. Every construction resets that field to 0, and nothing else in the class reads or
 * changes it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BelneLia.Adb.Interfaces;
using BelneLia.Aspen.Interfaces;
using BelneLia.Aspen.Script;
using BelneLia.Aspen.Samples;
using BelneLia.Aspen.WinUI.ViewFramework;
using AdbComInterfaces;
using BelneLia.Aspen.ActiveDoc.Interfaces;
using BelneLia.Aspen.Util;
using BelneLia.Aspen.Script.EOUtil;
using BelneLia.Aspen.SimulationEngine;
using EODataset.Interfaces;
using BelneLia.Aspen.TaskLib;
using EOModel;


namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Every field starts null until its setter is called; no values are checked or parsed.
    /// </summary>
    public class PackageDetailCompItem
    {
        ///  Create getter and setter
        //------------------------------------------------
        public string Name
        {
            get { return m_szName; }
            set { m_szName = value; }
        }

        public string Component
        {
            get { return m_szCom; }
            set { m_szCom = value; }
        }

        public string Number
        {
            get { return m_szNum; }
            set { m_szNum = value; }
        }

        public string Formula
        {
            get { return m_szFormula; }
            set { m_szFormula = value; }
        }

        public string Point
        {
            get { return m_szPoint; }
            set { m_szPoint = value; }
        }

        public string Weight
        {
            get { return m_szWeight; }
            set { m_szWeight = value; }
        }

        //------------------------------------------------
        //[Set Private variable]
        string m_szName;
        string m_szCom;
        string m_szNum;
        string m_szFormula;
        string m_szPoint;
        string m_szWeight;
    }

    public class ImportPackageHelp
    {
        /// <summary>
        /// Static, so a single value is shared by all instances of ImportPackageHelp.
        /// </summary>
        private static int m_CAPE_Version = 0;

        public ImportPackageHelp()
        {
            // Writes the shared static field, so each new instance resets the value for every
            // existing one too.
            m_CAPE_Version = 0;
        }
    }
}
