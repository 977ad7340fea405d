/*
 * Extends the WinForms rich text box so it can run on a newer rich edit library found on the
 * machine, and adds its own context menu, copy handling, native text search and printing to an XPS
 * file. The static constructor probes install folders once per process. When a library loads, it
 * stores a window class name that CreateParams then applies to every instance. Find and Print
 * build native structures, copy them to unmanaged memory and send rich edit messages to the
 * control's handle. StartPrint drives a PrintDocument: BeginPrint resets _checkPrint, and
 * PrintPage calls Print repeatedly, carrying the next unprinted character index from page to page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Input;
using System.Drawing.Printing;
using System.Printing;
using System.IO;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using ErrorLevel = BelneLia.EDR.Infrastructure.ErrorReporter.ErrorLevel;

namespace BelneLia.EDR.Components.TeamsPanel
{
    public class RichTextBoxEx : RichTextBox
    {
        #region Class Variables

        /// <summary>
        /// Handle from the latest LoadLibrary call made while probing; it stays zero when no probe
        /// loaded anything.
        /// </summary>
        static IntPtr dllHandle;
        /// <summary>
        /// Window class name that CreateParams applies. Empty means no alternate library was loaded
        /// and the stock class is kept. Being static, it is shared by every instance.
        /// </summary>
        public static string RichEditClassName;

        /// <summary>
        /// Kept in fields only to attach click handlers; ContextMenu_Popup enables items by their
        /// position in MenuItems, not through these fields.
        /// </summary>
        private readonly MenuItem _undo;
        private readonly MenuItem _cut;
        private readonly MenuItem _copy;
        private readonly MenuItem _paste;
        private readonly MenuItem _delete;
        private readonly MenuItem _selectAll;

        /// <summary>
        /// Holds only the CanUndo value read during the most recent popup.
        /// </summary>
        private bool canUndo;

        /// <summary>
        /// Scales print bounds, which PrintPageEventArgs gives in hundredths of an inch, into twips
        /// at 1440 per inch, so 100 becomes 1440.
        /// </summary>
        private const double anInch = 14.4;
        /// <summary>
        /// Used instead of anInch for the left and top edges only, so a left bound of 100 becomes
        /// 1200 twips rather than 1440.
        /// </summary>
        private const double anInchL = 12.0;
        private const double anInchT = 12.0;

        #endregion

        #region Windows Declarations

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        extern static bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Character range in the layout rich edit messages expect; cpMin 0 with cpMax -1 stands
        /// for the whole text, which Find relies on.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CHARRANGE
        {
            public int cpMin;
            public int cpMax;
        }

        /// <summary>
        /// A class rather than a struct, so Marshal.StructureToPtr can copy it, with its string,
        /// into the buffer that Find passes with EM_FINDTEXT.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class FINDTEXT
        {
            public CHARRANGE chrg;
            public String lpstrText;
        }

        [DllImport("USER32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private const int WM_USER = 0x0400;
        private const int EM_FORMATRANGE = WM_USER + 57;

        /// <summary>
        /// As a C# struct it is laid out sequentially by default, matching the native layout Print
        /// fills: two device contexts, print area, page size and character range.
        /// </summary>
        private struct FORMATRANGE
        {
            public IntPtr hdc;
            public IntPtr hdcTarget;
            public RECT rc;
            public RECT rcPage;
            public CHARRANGE chrg;
        }

        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /* search flags */
        internal const int EM_EXSETSEL = WM_USER + 55;
        internal const int EM_FINDTEXT = WM_USER + 56;
        internal const int EM_SCROLLCARET = 0x00b7;

        /// <summary>
        /// Bits combined into the wParam of EM_FINDTEXT; leaving FR_DOWN out makes the search run
        /// backward.
        /// </summary>
        internal const int FR_DOWN = 0x00000001;
        internal const int FR_WHOLEWORD = 0x00000002;
        internal const int FR_MATCHCASE = 0x00000004;

        /* window styles */
        private const int WS_HSCROLL = 0x00100000;
        private const int WS_VSCROLL = 0x00200000;
        private const int WS_BORDER = 0x00800000;
        private const int WS_EX_CLIENTEDGE = 0x00000200;
        private const int ES_DISABLENOSCROLL = 0x00002000;
        /// <summary>
        /// The bit shared by the Forced members of RichTextBoxScrollBars (ForcedVertical is
        /// Vertical plus 0x10); CreateParams tests it to keep scroll bars shown but disabled.
        /// </summary>
        private const int RTB_FORCE = 0x10;

        #endregion

        #region Class Methods

        /// <summary>
        /// Looks under path for a Microsoft Shared folder, then for RICHED20.DLL in its OFFICE
        /// subfolders, newest name first. It loads the first file whose product version starts with
        /// 12 to 16 and loads successfully, then sets RichEditClassName. A missing path simply
        /// returns.
        /// </summary>
        static void CheckPathForOfficeDependencies(string path)
        {

            if (!System.IO.Directory.Exists(path))
            {
                return;
            }

            try
            {
                /* look in MS share folder first */
                var q = from dir in System.IO.Directory.EnumerateDirectories(path)
                        where dir.Equals(path + System.IO.Path.DirectorySeparatorChar + "Microsoft Shared", StringComparison.OrdinalIgnoreCase)
                        select dir;

                foreach (var dir in q)
                {
                    // Takes six characters starting eight from the end, so a folder ending in
                    // OFFICE16 yields OFFICE. The descending sort tries OFFICE16 before OFFICE14
                    // before OFFICE12.
                    var sub = from subdir in System.IO.Directory.EnumerateDirectories(dir)
                              where subdir.Length > 7 && subdir.Substring(subdir.Length - 8, 6).Equals("OFFICE", StringComparison.OrdinalIgnoreCase)
                              orderby subdir descending
                              select subdir;
                    foreach (var subdir in sub)
                    {
                        var r = from file in System.IO.Directory.EnumerateFiles(subdir)
                                where file.Equals(subdir + System.IO.Path.DirectorySeparatorChar + "RICHED20.DLL", StringComparison.OrdinalIgnoreCase)
                                select file;
                        if (r.Count() > 0)
                        {
                            foreach (var d in r)
                            {
                                System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(d);
                                if (myFileVersionInfo.ProductVersion.StartsWith("12") || myFileVersionInfo.ProductVersion.StartsWith("13") ||
                                    myFileVersionInfo.ProductVersion.StartsWith("14") || myFileVersionInfo.ProductVersion.StartsWith("15")
                                    || myFileVersionInfo.ProductVersion.StartsWith("16"))
                                {
                                    // dllHandle is overwritten on each attempt, so a failed load
                                    // leaves it zero and the loop moves on to the next candidate.
                                    dllHandle = LoadLibrary(d);
                                    if (myFileVersionInfo.ProductVersion.StartsWith("14"))
                                    {
                                        //  x64 version 14.0 is flakey. need these dlls on a dependent directory to successfully load.
                                        var dllfolder = System.IO.Path.GetDirectoryName(d);
                                        var q1 = from dll in System.IO.Directory.EnumerateFiles(subdir) where dll.Equals(subdir + System.IO.Path.DirectorySeparatorChar + "MSO.DLL", StringComparison.OrdinalIgnoreCase) select dll;
                                        var q2 = from dll in System.IO.Directory.EnumerateFiles(subdir) where dll.Equals(subdir + System.IO.Path.DirectorySeparatorChar + "MSPTLS.DLL", StringComparison.OrdinalIgnoreCase) select dll;
                                        if (q1.Count() > 0)
                                        {
                                            LoadLibrary(q1.First());
                                        }
                                        if (q2.Count() > 0)
                                        {
                                            LoadLibrary(q2.First());
                                        }
                                    }
                                    if (dllHandle != IntPtr.Zero)
                                    {
                                        RichEditClassName = "RichEdit60W";
                                        // break leaves only the file loop; the class-name checks
                                        // below then return out of each enclosing loop in turn.
                                        break;
                                    }
                                }
                            }
                            if (RichEditClassName != string.Empty)
                            {
                                return;
                            }
                        }
                        if (RichEditClassName != string.Empty)
                        {
                            return;
                        }
                    }
                    if (RichEditClassName != string.Empty)
                    {
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is reported but not rethrown, so a probing failure keeps whatever
                // state was set so far and the type still initializes.
                ErrorReporter.ReportError("CheckPathForOfficeDependencies", ErrorLevel.Error, exc.Message, false, true, true);
            }

        }

        /// <summary>
        /// Loads RICHED20.DLL and then MSPTLS.DLL from Program Files\Microsoft Mathematics, each
        /// only if present, and any successful load sets RichEditClassName. Unlike the Office
        /// probe, it has no version check and does not stop after the first library.
        /// </summary>
        static void CheckMathematicsFolderForRichText()
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            path = System.IO.Path.Combine(path, "Microsoft Mathematics");
            if (!System.IO.Directory.Exists(path))
            {
                return;
            }

            try
            {
                string[] dlls = { "RICHED20.DLL", "MSPTLS.DLL" };
                foreach (var dllName in dlls)
                {
                    var fileset = from file in System.IO.Directory.EnumerateFiles(path)
                                  where file.Equals(path + System.IO.Path.DirectorySeparatorChar + dllName, StringComparison.OrdinalIgnoreCase)
                                  select file;

                    if (fileset.Count() > 0)
                    {
                        foreach (var file in fileset)
                        {
                            // The second successful load replaces dllHandle, so when both load,
                            // the field ends up holding the MSPTLS.DLL handle.
                            dllHandle = LoadLibrary(file);
                            if (dllHandle != IntPtr.Zero)
                            {
                                RichEditClassName = "RichEdit60W";
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorReporter.ReportError("CheckMathematicsFolderForRichText", ErrorLevel.Error, exc.Message, false, true, true);
            }
        }

        /// <summary>
        /// Builds Program Files (x86)\Microsoft Office\root\VFS\ProgramFilesCommonX86, the third
        /// folder probed. The same Microsoft Shared and OFFICE subfolder search then runs beneath
        /// it.
        /// </summary>
        private static string Office2016Relocation
        {
            get
            {

                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);

                path = System.IO.Path.Combine(path, "Microsoft Office");
                path = System.IO.Path.Combine(path, "root");
                path = System.IO.Path.Combine(path, "VFS");
                path = System.IO.Path.Combine(path, "ProgramFilesCommonX86");
                return path;
            }
        }

        #endregion

        #region Class Constructors

        /// <summary>
        /// Runs once, before the type is first used, so probing and library loads happen once per
        /// process and apply to all instances. A success in the Mathematics probe does not skip the
        /// Common Program Files probe, but a class name set by either one skips the relocated
        /// Office folder.
        /// </summary>
        static RichTextBoxEx()
        {
            dllHandle = IntPtr.Zero;
            RichEditClassName = string.Empty;

            /* look for Microsoft Mathematics, which includes RICHED20.DLL, MSPTLS.DLL (windows 7 and greater) */
            CheckMathematicsFolderForRichText();


            CheckPathForOfficeDependencies(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFilesX86));
            if (RichEditClassName != string.Empty)
            {
                return;
            }
            CheckPathForOfficeDependencies(Office2016Relocation);
        }

        /// <summary>
        /// The menu positions matter: 0 Undo, 1 separator, 2 Cut, 3 Copy, 4 Paste, 5 Delete, 6
        /// separator, 7 Select All. ContextMenu_Popup toggles items by these indexes, so inserting
        /// or reordering items means updating it too.
        /// </summary>
        public RichTextBoxEx()
        {

            //Instantiate the menu items
            _undo = new MenuItem("&Undo");
            _cut = new MenuItem("&Cut");
            _copy = new MenuItem("&Copy");
            _paste = new MenuItem("&Paste");
            _delete = new MenuItem("&Delete");
            _selectAll = new MenuItem("&SelectAll");

            //Instantiate the components
            ContextMenu = new ContextMenu();

            //Add the menu items
            ContextMenu.MenuItems.Add(_undo);
            ContextMenu.MenuItems.Add("-");
            ContextMenu.MenuItems.Add(_cut);
            ContextMenu.MenuItems.Add(_copy);
            ContextMenu.MenuItems.Add(_paste);
            ContextMenu.MenuItems.Add(_delete);
            ContextMenu.MenuItems.Add("-");
            ContextMenu.MenuItems.Add(_selectAll);

            //Add event handler
            ContextMenu.Popup += ContextMenu_Popup;
            _undo.Click += new EventHandler(_undo_Click);
            _cut.Click += new EventHandler(Cut_Click);
            _copy.Click += new EventHandler(Copy_Click);
            _paste.Click += new EventHandler(Paste_Click);
            _delete.Click += new EventHandler(_delete_Click);
            _selectAll.Click += new EventHandler(_selectAll_Click);
            
            // Keeps the selection visible after focus leaves, so a match selected by Find stays
            // highlighted.
            HideSelection = false;

            Font = new Font("Times New Roman", 10.5F, FontStyle.Regular);
        }

        #endregion

        #region Class Finalizer

        /// <summary>
        /// Disposes the current Font before base disposal, whatever the value of disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (Font != null)
            {
                Font.Dispose();
            }
            base.Dispose(disposing);

        }

        #endregion

        #region Inherited methods

        /// <summary>
        /// When a library was loaded, swaps in RichEditClassName and rebuilds the scroll bar and
        /// border styles from the control's properties; otherwise the base parameters are returned
        /// untouched. Example: Multiline with ForcedVertical adds WS_VSCROLL and
        /// ES_DISABLENOSCROLL, while a horizontal bar is added only when WordWrap is off.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                if (RichEditClassName == string.Empty)
                {
                    return base.CreateParams;
                }
                CreateParams cp = base.CreateParams;
                cp.ClassName = RichEditClassName;
                if (Multiline)
                {
                    if ((ScrollBars & RichTextBoxScrollBars.Horizontal) != 0)
                    {
                        if (!WordWrap)
                        {
                            cp.Style |= WS_HSCROLL;
                            if ((ScrollBars & (RichTextBoxScrollBars)RTB_FORCE) != 0)
                            {
                                cp.Style |= ES_DISABLENOSCROLL;
                            }
                        }
                    }
                    if ((ScrollBars & RichTextBoxScrollBars.Vertical) != 0)
                    {
                        cp.Style |= WS_VSCROLL;
                        if ((ScrollBars & (RichTextBoxScrollBars)RTB_FORCE) != 0)
                        {
                            cp.Style |= ES_DISABLENOSCROLL;
                        }
                    }
                }
                // A fixed single border is shown as a client edge: WS_BORDER is cleared and
                // WS_EX_CLIENTEDGE is set.
                if (BorderStyle.FixedSingle == BorderStyle && (cp.Style & WS_BORDER) != 0)
                {
                    cp.Style &= (~WS_BORDER);   // remove
                    cp.ExStyle |= WS_EX_CLIENTEDGE; // add
                }
                return cp;
            }
        }

        /// <summary>
        /// Searches from start to the end of the text, passing -1, which the other overload treats
        /// as TextLength.
        /// </summary>
        public int Find(string str, int start, RichTextBoxFinds options)
        {
            return Find(str, start, -1, options);
        }

        /// <summary>
        /// Hides the base Find and sends EM_FINDTEXT straight to the handle, returning the match's
        /// start index or -1. It throws on a null str, a start outside 0 to TextLength, an end
        /// below -1, or a start past end once -1 has been turned into TextLength.
        /// </summary>
        public new int Find(string str, int start, int end, RichTextBoxFinds options)
        {

            int textLength = TextLength;
            bool highlight = true;
            if (str == null)
            {
                throw new ArgumentNullException("str");
            }
            if (start < 0 || start > textLength)
            {
                throw new ArgumentOutOfRangeException("start", "Invalid bound");
            }
            if (end < -1)
            {
                throw new ArgumentOutOfRangeException("end", "Invalid end");
            }
            FINDTEXT findText = new FINDTEXT();
            findText.chrg = new CHARRANGE();
            findText.lpstrText = str;

            if (end == -1)
            {
                end = textLength;
            }

            if (start > end)
            {
                throw new ArgumentException("start is bigger than end");
            }

            if ((options & RichTextBoxFinds.Reverse) != RichTextBoxFinds.Reverse)
            {
                findText.chrg.cpMin = start;
                findText.chrg.cpMax = end;
            }
            else
            {
                // A reverse search runs from end back down to start, because without FR_DOWN the
                // control searches from cpMin toward a lower cpMax.
                findText.chrg.cpMin = end;
                findText.chrg.cpMax = start;
            }

            // An empty range means the whole text: 0 to -1 going forward, or TextLength down to 0
            // going backward. Example: Find(s, 5, 5, None) searches all the text rather than
            // nothing.
            if (findText.chrg.cpMin == findText.chrg.cpMax)
            {
                if ((options & RichTextBoxFinds.Reverse) != RichTextBoxFinds.Reverse)
                {
                    findText.chrg.cpMin = 0;
                    findText.chrg.cpMax = -1;
                }
                else
                {
                    findText.chrg.cpMin = textLength;
                    findText.chrg.cpMax = 0;
                }
            }

            int wParam = 0;
            if ((options & RichTextBoxFinds.WholeWord) == RichTextBoxFinds.WholeWord)
            {
                wParam |= FR_WHOLEWORD;
            }
            if ((options & RichTextBoxFinds.MatchCase) == RichTextBoxFinds.MatchCase)
            {
                wParam |= FR_MATCHCASE;
            }
            // NoHighlight only skips the selection step below; the search itself and its return
            // value are unchanged.
            if ((options & RichTextBoxFinds.NoHighlight) == RichTextBoxFinds.NoHighlight)
            {
                highlight = false;
            }

            if ((options & RichTextBoxFinds.Reverse) != RichTextBoxFinds.Reverse)
            {
                wParam |= FR_DOWN;
            }

            int ret;
            //call native find method
            IntPtr lParam = IntPtr.Zero;
            // FINDTEXT is copied into CoTaskMem so the native control can read it. SendMessage
            // returns only after the search is done, so the buffer is freed straight after.
            lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(findText));
            Marshal.StructureToPtr(findText, lParam, false);
            ret = (int)SendMessage(Handle, EM_FINDTEXT, new IntPtr(wParam), lParam);
            Marshal.FreeCoTaskMem(lParam);
            // On a match, selects it and scrolls the caret into view. The selection can extend
            // past str.Length when divider characters in the text fall inside the match.
            if (ret != -1 && highlight)
            {
                CHARRANGE range = new CHARRANGE();
                range.cpMin = ret;
                char divider = 'ـ';
                string text = Text;
                int zeroSpaceDividerIdx = -1;

                // Dividers are checked only when the match ends before the last character of Text;
                // otherwise the selection is exactly str.Length long.
                if (ret + str.Length < text.Length)
                {
                    zeroSpaceDividerIdx = text.Substring(ret, str.Length).IndexOf(divider);//getting index of first zero space divider char
                }
                if (zeroSpaceDividerIdx == -1)
                {
                    range.cpMax = ret + str.Length;
                }
                else
                {
                    // Example: ret 0, str "abc", and text "ab", divider, "cd". The slice has the
                    // divider at 2, so i and j start at 2. text[2] is the divider and str[2] is
                    // not, so j becomes 3. The loop then ends with j at 4, giving cpMax 4, which
                    // covers a, b, the divider and c.
                    int j = ret + zeroSpaceDividerIdx;
                    for (int i = zeroSpaceDividerIdx; i < str.Length; i++, j++)
                    {// increase selection to ackmowledge zero spaces with words
                        while (text[j] == divider && str[i] != divider)
                        {// if there is a zero space insernt at next postion keep incremnting the end search character until we get the correct end cursoe position.
                            j++;
                        }
                    }
                    range.cpMax = j;
                }

                IntPtr wParam2 = IntPtr.Zero;
                lParam = IntPtr.Zero;
                lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(range));
                Marshal.StructureToPtr(range, lParam, false);
                SendMessage(Handle, EM_EXSETSEL, wParam2, lParam);
              
                SendMessage(Handle, EM_SCROLLCARET, 
                    new IntPtr(0), new IntPtr(0));
                Marshal.FreeCoTaskMem(lParam);
            }
            return ret;
        }

        private static void GetFallBackDLL()
        {
        }

        #endregion

        #region Context Menu

        /// <summary>
        /// Refreshes item states each time the menu opens. Cut (2), Copy (3) and Delete (5) need a
        /// non-empty selection, and Undo (0) follows CanUndo; Paste (4) and Select All (7) are left
        /// as they are.
        /// </summary>
        private void ContextMenu_Popup(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SelectedText))
            {
                ContextMenu.MenuItems[2].Enabled = false;
                ContextMenu.MenuItems[3].Enabled = false;
                ContextMenu.MenuItems[5].Enabled = false;
            }
            else
            {
                ContextMenu.MenuItems[2].Enabled = true;
                ContextMenu.MenuItems[3].Enabled = true;
                ContextMenu.MenuItems[5].Enabled = true;
            }

            canUndo = CanUndo;
            if (canUndo)
            {
                ContextMenu.MenuItems[0].Enabled = true;
            }
            else
            {
                ContextMenu.MenuItems[0].Enabled = false;
            }
        }

        private void _undo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        /// <summary>
        /// Removes the selection by cutting it and then clearing the clipboard, so the deleted text
        /// is not kept there; any earlier clipboard content is cleared as well.
        /// </summary>
        private void _delete_Click(object sender, EventArgs e)
        {
            Cut();
            Clipboard.Clear();
        }

        private void _selectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void Cut_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            OnCopy();
        }

        /// <summary>
        /// Puts the selection on the clipboard as both RTF and plain text, so targets that cannot
        /// read RTF still receive text. Used by the Copy menu item and by the Ctrl+C intercept in
        /// PreProcessMessage.
        /// </summary>
        private void OnCopy()
        {
            Clipboard.Clear();
            var data = new DataObject();
            data.SetData(DataFormats.Rtf, SelectedRtf);
            data.SetData(DataFormats.Text, SelectedText);
            Clipboard.SetDataObject(data);
        }
        #endregion

        /// <summary>
        /// A null argument empties the control instead of being assigned to Rtf.
        /// </summary>
        public void LoadRTF(string rtf, bool clear = true)
        {
            if (rtf == null)
            {
                Rtf = string.Empty;
                return;
            }
            Rtf = rtf;
        }
        /// <summary>
        /// Intercepts Ctrl+C on key down to copy through OnCopy, reading the modifier state from
        /// WPF Keyboard, and then still passes the message to the base handler.
        /// </summary>
        public override bool PreProcessMessage(ref Message msg)
        {
            // msgs received on wndproc: 256 (key down) 258 (key press) 257(key up) all on different modes (ime or not) dependign on key
            if (msg.Msg == 256)
            {
                if (msg.WParam.ToInt32() == 67)// 67 == "c"
                {
                    if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                    {
                        OnCopy();
                    }
                }
            }
            return base.PreProcessMessage(ref msg);
        }

        #region PrintDocument

        /// <summary>
        /// Renders characters charFrom to charTo into one page's printable area with
        /// EM_FORMATRANGE, where wParam 1 means render rather than only measure. Returns the index
        /// of the first character that did not fit, which PrintPage passes back in as charFrom for
        /// the next page.
        /// </summary>
        private int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            // Space kept free at the bottom for the headings and logo. It is scaled by anInch and
            // subtracted from both the print area and the page bottom, so a value of 50 removes
            // 720 twips.
            double margin = (PrintHelper.EDRHeadingsHeight + PrintHelper.EDRLogoAppendHeight);

            RECT rect;

            //page rectangle in twip
            rect.Top = (int)(e.MarginBounds.Top * anInchL);
            // Example: MarginBounds.Bottom of 1000 gives 14400 twips, minus the reserved space.
            rect.Bottom = (int)(e.MarginBounds.Bottom * anInch) - (int)(margin * anInch);
            rect.Left = (int)(e.MarginBounds.Left * anInchL);
            rect.Right = (int)(e.MarginBounds.Right * anInch);

            RECT rectPage;
            rectPage.Top = (int)(e.PageBounds.Top * anInchL);
            rectPage.Bottom = (int)(e.PageBounds.Bottom * anInch) - (int)(margin * anInch);   
            rectPage.Left = (int)(e.PageBounds.Left * anInchL);
            rectPage.Right = (int)(e.PageBounds.Right * anInch);

            // The HDC is released only after the message, because the Graphics object cannot be
            // used while it hands out its device context.
            IntPtr hdc = e.Graphics.GetHdc();
            FORMATRANGE fmtRange;
            fmtRange.chrg.cpMax = charTo;       //Indicate character from to character to 
            fmtRange.chrg.cpMin = charFrom;
            fmtRange.hdc = hdc;                 //Use the same DC for measuring and rendering
            fmtRange.hdcTarget = hdc;           //Point at printer hDC
            fmtRange.rc = rect;                 //Indicate the area on page to print
            fmtRange.rcPage = rectPage;         //Indicate size of page

            IntPtr res = IntPtr.Zero;

            IntPtr wparam = IntPtr.Zero;
            wparam = new IntPtr(1);

            IntPtr lparam = IntPtr.Zero;
            lparam = Marshal.AllocCoTaskMem(Marshal.SizeOf(fmtRange));
            Marshal.StructureToPtr(fmtRange, lparam, false);

            res = SendMessage(Handle, EM_FORMATRANGE, wparam, lparam);
            Marshal.FreeCoTaskMem(lparam);
            e.Graphics.ReleaseHdc(hdc);

            return res.ToInt32();
        }

        /// <summary>
        /// Prints the whole text to fileName through the first local print queue whose name
        /// contains XPS, replacing any existing file. Throws InvalidPrinterException when no such
        /// queue exists. pd.Print runs the BeginPrint, PrintPage and EndPrint handlers before it
        /// returns.
        /// </summary>
        public void StartPrint(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            using (var localPrintServer = new LocalPrintServer())
            {
                string printerName = string.Empty;
                using (PrintQueueCollection printQueuesOnLocalServer = localPrintServer.GetPrintQueues())
                {
                    foreach (var printer in printQueuesOnLocalServer)
                    {
                        if (printer.Name.Contains("XPS"))
                        {
                            printerName = printer.Name;
                            break;
                        }
                    }
                }
                var ps = new PrinterSettings
                {
                    PrintToFile = true,
                    PrintFileName = fileName,
                    PrinterName = printerName
                };

                if (printerName == string.Empty)
                {
                    throw new InvalidPrinterException(ps);
                }


                // StandardPrintController prints without showing the progress dialog.
                var pd = new PrintDocument
                {
                    PrintController = new StandardPrintController(),
                    PrinterSettings = ps,
                };

                pd.BeginPrint += BeginPrint;
                pd.PrintPage += PrintPage;
                pd.EndPrint += pd_EndPrint;
                pd.Print();
            }



        }

        /// <summary>
        /// Detaches the handlers and disposes the document once printing ends, since StartPrint
        /// keeps no reference to it.
        /// </summary>
        void pd_EndPrint(object sender, PrintEventArgs e)
        {
            var pd = sender as PrintDocument;
            pd.BeginPrint -= BeginPrint;
            pd.PrintPage -= PrintPage;
            pd.EndPrint -= pd_EndPrint;
            pd.PrintController.OnEndPrint(pd, e);
            pd.Dispose();
        }

        /// <summary>
        /// Prints from _checkPrint and advances it to the first unprinted character, asking for
        /// another page while it is still below TextLength. Example: 5000 characters with 2100
        /// fitting per page give 2100, 4200 and then 5000, so three pages.
        /// </summary>
        void PrintPage(object sender, PrintPageEventArgs e)
        {
            _checkPrint = Print(_checkPrint, TextLength, e);

            if (_checkPrint < TextLength)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Resets the page cursor so each print job starts from the first character.
        /// </summary>
        void BeginPrint(object sender, PrintEventArgs e)
        {
            _checkPrint = 0;
        }

        /// <summary>
        /// Index of the next character to print, shared between BeginPrint and PrintPage across the
        /// pages of one job.
        /// </summary>
        private int _checkPrint;
        #endregion
    }
}
