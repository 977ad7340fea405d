/*
 * A list of per-workbook states looked up by workbook name. It adds entries on demand, replaces
 * existing ones, and will not create new entries while the add-in's workbook list is closing.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
	[Serializable]
    public class IP21ConfigWorkBooks : List<IP21ConfigWorkBook>
    {
        public IP21ConfigWorkBooks() { }

        internal bool IsClosing { get; set; }

        /// <summary>
        /// Matching is exact and case-sensitive. When nothing matches, a new entry is created and
        /// added, unless the add-in's global list is closing, in which case null is returned.
        /// </summary>
        internal IP21ConfigWorkBook GetWorkbookByName(string workBookName)
        {
            foreach (IP21ConfigWorkBook workBook in this)
            {
                if (workBook.WorkBookName == workBookName)
                {
                    return workBook;
                }
            }
            IP21ConfigWorkBook newWorkBook = null;
            if (!Globals.ThisAddIn.IP21Config.WorkBooks.IsClosing)
            {
                newWorkBook = new IP21ConfigWorkBook();
                newWorkBook.WorkBookName = workBookName;

                this.Add(newWorkBook);
            }

            return newWorkBook;
        }
        internal void AddReplace(IP21ConfigWorkBook workbook)
        {
            try
            {
                // The loop walks the global WorkBooks list but removes from this one, and the
                // index steps back after each removal so the next item is not skipped. Entries
                // with a null name are always removed.
                for(int cnt = 0; cnt <= Globals.ThisAddIn.IP21Config.WorkBooks.Count-1; cnt++)
                {
                    IP21ConfigWorkBook wb = Globals.ThisAddIn.IP21Config.WorkBooks[cnt];
                    //WorkBookName initialized to null, check against null to always remove
                    if (wb.WorkBookName == null || wb.WorkBookName.Equals(workbook.WorkBookName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.Remove(wb);
                        cnt--;
                    }
                }
                this.Add(workbook);
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBooks.AddReplace: " + ex.Message);
            }
        }
        /// <summary>
        /// Same exact-name lookup as GetWorkbookByName, but it always creates an entry, even while
        /// the list is closing.
        /// </summary>
        internal IP21ConfigWorkBook AddIfNotPresent(string workbookName)
        {
            IP21ConfigWorkBook newWorkBook = null;
            try
            {
                foreach (IP21ConfigWorkBook workBook in this)
                {
                    if (workBook.WorkBookName == workbookName)
                    {
                        return workBook;
                    }
                }
                newWorkBook = new IP21ConfigWorkBook();
                newWorkBook.WorkBookName = workbookName;
                this.Add(newWorkBook);
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBooks.AddIfNotPresent: " + ex.Message);
            }
            return newWorkBook;
        }
        internal void RemoveIfPresent(string workBookName)
        {
            try
            {
                // GetWorkbookByName may create an entry for an unknown name, which is then removed
                // again, so the list ends up unchanged.
                IP21ConfigWorkBook workBook = GetWorkbookByName(workBookName);
                if (workBook != null)
                {
                    this.Remove(workBook);
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBooks.RemoveIfPresent: " + ex.Message);
            }
        }
    }
}
