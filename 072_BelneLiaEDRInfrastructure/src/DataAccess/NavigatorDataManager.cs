using System;
using System.Collections.Generic;
using System.Data;
using DatabaseManager;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.DataAccess
{
	/// <summary>
	/// Manages Navigator data access
	/// </summary>
	public class NavigatorDataManager
	{
		/// <summary>
		/// Column name used as the fallback caption when the current language's column is empty.
		/// </summary>
		private const string DefaultLanguage = "English";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataService"></param>
		public NavigatorDataManager(IATVService dataService)
		{
			CurrentLanguage = DefaultLanguage;

			string filePath = dataService.GetPath();
			// Drops the last character of the service path, so a path ending in a separator
			// becomes a base with no trailing separator; an empty path throws here.
			AppBasePath = filePath.Substring(0, filePath.Length - 1);
		}

		/// <summary>
		/// Gets/Sets the app base path
		/// </summary>
		internal string AppBasePath { get; set; }

		/// <summary>
		/// Current language
		/// </summary>
		internal string CurrentLanguage { get; set; }

		/// <summary>
		/// Gets the form that control a variable
		/// </summary>
		/// <param name="appName">Application name</param>
		/// <param name="variableName">Variable name</param>
		/// <param name="formName">Form name (OUT)</param>
		/// <param name="location">Tree view location (OUT)</param>
		/// <param name="tabPosition">Tab position (OUT)</param>
		/// <returns>Returns true if successful in getting data</returns>
		public bool GetFormInfoByVariable(string appName, string variableName, out string formName, out string location,
		                                  out int tabPosition)
		{
			formName = "";
			location = "";
			tabPosition = 0;

			// Any failure, including a form name absent from the location, returns false with the
			// out values cleared to empty or zero.
			try
			{
				// appName is inserted straight into the table names, while only the variable text
				// goes in as a parameter.
				string sql = string.Format("SELECT Self, Caption, TabPosition " +
				             "FROM " + GetNavTablePrefix(appName) + "FormInfo " +
				             "INNER JOIN {0} ON {0}.Caption=" + GetNavTablePrefix(appName) + "FormInfo.Form " +
				             "WHERE " + GetNavTablePrefix(appName) + "FormInfo.Variable Like @1;",
				             appName);

				var parms = new List<KeyValuePair<string, object>>();
				// Matches on a substring, so "T" also matches every variable that contains a T.
				parms.Add(new KeyValuePair<string, object>("@1", "%" + variableName + "%"));

				DataTable dataTable = DatabaseHelper2.Instance.GetDataTableUsingParameters(GetNavTablePrefix(appName) + "FormInfo", sql, parms, "");

				// When several rows match, the last one wins.
				foreach (DataRow dataRow in dataTable.Rows)
				{
					formName = dataRow["Caption"].ToString();
					location = dataRow["Self"].ToString();
					string formCaption = GetCaption(formName, "ocxformstring");
					// A form name missing from the location gives -1, which makes Substring throw
					// and sends control to the catch.
					int formIndex = location.IndexOf(formName);
					location = location.Substring(0, formIndex) + formCaption;
					tabPosition = Convert.ToInt32(dataRow["TabPosition"].ToString());
				}
			}
			catch (Exception)
			{
				return false;
			}

			// No match leaves the empty defaults in place, so the method reports false.
			if (string.IsNullOrEmpty(formName) || string.IsNullOrEmpty(location) || tabPosition < 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Gets variable form info that contain the string search criteria in the variable caption
		/// </summary>
		/// <param name="appName">Application name</param>
		/// <param name="searchCriteria">Search criteria</param>
		/// <param name="dataSet">Dataset OUT</param>
		/// <returns>Returns true if successful in getting result</returns>
		public bool GetFormInfoBySearchCriteria(string appName, string searchCriteria, out DataSet dataSet)
		{
			dataSet = null;

			try
			{
				string sql =
					string.Format(
						"SELECT Labels.Caption, Labels.Variable, Labels.Form, Labels.TabPosition, {0}.Parent " +
						"FROM Labels " +
						"INNER JOIN {0} ON {0}.Caption=Labels.Form " +
						"WHERE Labels.Caption Like @1;",
						appName);

				// Substring match on the label caption; an empty criteria string gives "%%", which
				// matches every label.
				var parms = new List<KeyValuePair<string, object>>();
				parms.Add(new KeyValuePair<string, object>("@1", "%" + searchCriteria + "%"));

				DataTable dataTable = DatabaseHelper2.Instance.GetDataTableUsingParameters("Labels", sql, parms, "");

				dataSet = new DataSet();
				// Copied, because a DataTable can belong to only one DataSet.
				dataSet.Tables.Add(dataTable.Copy());
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Gets caption for a given name
		/// </summary>
		/// <param name="captionFor">Caption for</param>
		/// <param name="table">Table name where to look for</param>
		/// <returns>Returns the caption</returns>
		public string GetCaption(string captionFor, string table)
		{
			string caption = "";

			// Loads the whole table on every call; the caption lookup loops over each row in
			// memory.
			DataTable dataTable = DatabaseHelper2.Instance.GetEntireDataTable(table, "");

			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Case-insensitive match; when duplicates exist, the last matching row wins.
				if (string.Compare(dataRow["Name"].ToString(), captionFor, true) == 0)
				{
					caption = dataRow[CurrentLanguage].ToString();
					if (string.IsNullOrEmpty(caption))
					{
						caption = dataRow[DefaultLanguage].ToString();
					}
				}
			}

			return caption;
		}

		/// <summary>
		/// Gets the navigator table prefix for a given application name
		/// </summary>
		/// <param name="appName">Application name</param>
		/// <returns>Returns prefix</returns>
		private static string GetNavTablePrefix(string appName)
		{
			// For example, "Shell" gives "Navigator_Shell_".
			return "Navigator_" + appName + "_";
		}
	}
}
