/*
 * Tracks the add-in's per-session state: the active IP21 workbook, the schema for the chosen
 * target server, the maintenance-table name on the active sheet, and the SQLplus connection. The
 * target server defaults lazily to the first SQLplus data source, and the schema lookup follows
 * whatever target is current. VerifyIP21Connection reports whether the shared connection is open
 * and can rebuild it through Utilities.ConnectIP21. IP21ConfigDatabaseSchemas is a serializable
 * schema list with a case-insensitive lookup by name.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using BelneLia.PME.ExcelAddin.DataAccess;

using BelneLia.PME.ExcelAddin.IP21Config.Model;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    internal partial class CurrentSession
    {
        /// <summary>
        /// Shared SQLplus connection, null until assigned through IP21Connection.
        /// </summary>
        private SQLplus.SQLplusConnection m_ip21Connection = null;

        internal CurrentSession()
        {
        }

        internal IP21ConfigWorkBook WorkBook
        {
            get
            {
                // With no active workbook this yields null; otherwise the config workbook is
                // looked up by the active workbook's name.
                if (RangeReference.ExcelApplication.ActiveWorkbook != null)
                    return Globals.ThisAddIn.IP21Config.WorkBooks.GetWorkbookByName(Globals.ThisAddIn.ActiveWorkbook.Name);
                return null;
            }
        }

        internal IP21ConfigDatabaseSchema Schema
        {
            get
            {
                // Follows TargetIP21, so changing the target changes the schema returned; null
                // when no schema has that name.
                return Globals.ThisAddIn.IP21Config.DatabaseSchemas.GetSchemaByName(TargetIP21);
            }
        }

        internal Microsoft.Office.Interop.Excel.Name MaintenanceTable
        {
            get
            {
                try
                {
                    //Check if there is an active worksheet
                    if (Globals.ThisAddIn.Application.ActiveSheet != null)
                    {
                        // Returns the first name on the active worksheet that contains the
                        // maintenance marker and whose range lies on the active sheet.
                        foreach (Microsoft.Office.Interop.Excel.Name n in Globals.ThisAddIn.ActiveWorksheet.Names)
                        {
                            try
                            {
                                // Reading RefersToRange throws for names without a valid range,
                                // which sends them to the catch below for deletion.
                                if (n.Name.IndexOf("BelneLiaIP21Maintenance") >= 0 && n.RefersToRange.Worksheet == Globals.ThisAddIn.Application.ActiveSheet)
                                    return n;
                            }
                            catch
                            {
                                //Clean up old names left behind
                                n.Delete();
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                	// After reporting an error the property falls through and returns null.
                	Utils.DisplayErrorMessage("CurrentSession.GetActiveCellMaintenanceTable: " + ex.Message);
                }
                return null;
            }
        }

        private string m_currentTargetIP21 = ""; 
        internal string TargetIP21
        {
            get
            {
                // An empty field means no target has been chosen yet, so the first SQLplus data
                // source becomes the default and is cached.
                if (m_currentTargetIP21.Length == 0)
                {
                    IList<string> servers = ADSA_Functions.GetDataSourceList(ADSA_Functions.CAT_ID_SQLP);
                    if (servers.Count > 0)
                        m_currentTargetIP21 = servers[0];
                    else
                        return "<None>";
                }
                return m_currentTargetIP21;
            }
            set
            {
                // The placeholder is never stored; any real value is kept and the ribbon is
                // invalidated so it shows the new target.
                if (value != "<None>")
                {
                    m_currentTargetIP21 = value;
                    Globals.ThisAddIn.FluentRibbonTab.Invalidate();
                }
            }
        }

        internal SQLplus.SQLplusConnection IP21Connection
        {
            get { return m_ip21Connection; }
            set 
            {
                // Assigning null closes and disposes the old connection, ignoring any error,
                // including when none exists; a non-null value replaces the old one without
                // closing it.
                if (value == null)
                {
                    try
                    {
                        m_ip21Connection.Close();
                        m_ip21Connection.Dispose();
                    }
                    catch { }
                }
                m_ip21Connection = value; 
            }
        }
        /// <summary>
        /// MinValue lets the first unforced check pass the five-second throttle.
        /// </summary>
        private DateTime m_lastConnectAttemptTime = DateTime.MinValue;
        /// <summary>
        /// Returns true only if the connection is open after the check. Forcing marks a reconnect
        /// as needed; check-only skips reconnecting but still reports the state.
        /// </summary>
        internal bool VerifyIP21Connection(bool fForceReloadConnection, bool fCheckConnectionOnly)
        {
            bool fConnected = false;
            bool fNeedToReconnect = false;
            try
            {
                if(fForceReloadConnection == false)
                {
                    // Unforced checks run at most every five seconds: calls at 0 s and 3 s compare
                    // only once, and the second just reports the current state.
                    if ((DateTime.Now - m_lastConnectAttemptTime).TotalSeconds > 5)
                    {
                        m_lastConnectAttemptTime = DateTime.Now;
                        if (Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection != null)
                        {
                            // A reconnect is needed when the target's Host property differs from
                            // the connection's DataSource, or the connection is not open.
                            string sDatasource = ADSA_Functions.GetDataSourceProperty(ADSA_Functions.CAT_ID_SQLP, TargetIP21, "Host");
                            //Switch Datasource does not affect the existing connection, so must require re-connect.
                            if (sDatasource.Equals(Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.DataSource) == false)
                                fNeedToReconnect = true;
                            //Active connection established but got connection issue, so needs re-connect.
                            else if (Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.State != System.Data.ConnectionState.Open)
                                fNeedToReconnect = true;
                        }
                        else
                            fNeedToReconnect = true;
                    }
                }
                else
                {
                    fNeedToReconnect = true;
                }

                if (fCheckConnectionOnly == false)
                //If check Connection Only is false, try maintaining the connection:
                {
                    // Reconnects to the current TargetIP21.
                    if (fNeedToReconnect == true)
                        Globals.ThisAddIn.IP21Config.Utilities.ConnectIP21(TargetIP21);
                }
                //Service Status should directly come from the connection state.
                if (Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection != null)
                {
                    // The result is read after any reconnect, so it reflects the connection now
                    // held.
                    fConnected = (Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.State == System.Data.ConnectionState.Open);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and the method returns false.
                Utils.DisplayErrorMessage("CurrentSession.VerifyIP21Connection: " + ex.Message);
            }

            return fConnected;
        }
    }

    [Serializable()]
    public class IP21ConfigDatabaseSchemas : List<IP21ConfigDatabaseSchema>
    {

        public IP21ConfigDatabaseSchemas()
        {
        }

        public IP21ConfigDatabaseSchema GetSchemaByName(string schemaName)
        {
            //Searches for a specific schema by its name, returns null if not found
            foreach (IP21ConfigDatabaseSchema s in this)
            {
                // Matching ignores case under the current culture and the first match wins; null
                // when nothing matches.
                if (s.SchemaName.Equals(schemaName, StringComparison.CurrentCultureIgnoreCase))
                    return s;
            }
            return null;
        }

    }
}
