// Stand-in for AxIconEditorAxLib (the ActiveX wrapper of the engine's model icon editor). It keeps the editor's
// settings (grid, snap, fill, colours, text attributes, zoom) and an undo/redo history of the commands it is given,
// and raises the editor's events; it draws nothing and holds no icon graphics.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AxIconEditorAxLib
{
    public class AxIconEditorAx : Control
    {
        private readonly List<string> undo = new List<string>();
        private readonly List<string> redo = new List<string>();
        private object modelIcon;
        private short grid, snap, fillMode, gridSizeIndex, lineTypeIndex, fillColorIndex, lineColorIndex, clickRotate;
        private string fontName = "Arial";
        private int fontSize = 8, fontStyle, orientation, fontColor;
        private short iconModified;

        public event _DIconEditorAxEvents_SelectedEventHandler Selected;
        public event _DIconEditorAxEvents_HistoryModifiedEventHandler HistoryModified;
        public event _DIconEditorAxEvents_IconModifiedEventHandler IconModified;
        public event _DIconEditorAxEvents_ZoomChangedEventHandler ZoomChanged;

        public void SetModelIcon(object icon) { modelIcon = icon; undo.Clear(); redo.Clear(); SetModified(0); }
        public void ResetActiveCtr() { }
        public short HasSelectedObject() { return 0; }
        public short FocusInTextEdit() { return 0; }
        public short GetRotateEnabled() { return 0; }

        /// <summary>Saves a modified icon before the editor closes (here: marks it unmodified).</summary>
        public void CheckSaveIcon() { if (iconModified == 1) SaveCurrentIcon(); }
        public void SaveCurrentIcon() { SetModified(0); }
        public short GetIconModified() { return iconModified; }

        public void DrawObject(int objectType) { Record("Draw " + objectType); }
        public void InvokeMenuItem(int menuId) { Record("Command " + menuId); }
        public void ImportDXF(string fileName) { Record("Import " + fileName); }
        public void GenerateScript() { }
        public void RunScript() { Record("Script"); }

        public string GetUndoList() { return string.Join(",", undo); }
        public string GetRedoList() { return string.Join(",", redo); }
        public void SetOneStepUndo() { SetStepsUndo(0); }
        public void SetOneStepRedo() { SetStepsRedo(0); }

        /// <summary>Undoes the steps up to and including index (0 = most recent).</summary>
        public void SetStepsUndo(short index) { Move(undo, redo, index); }
        public void SetStepsRedo(short index) { Move(redo, undo, index); }

        public void ZoomToScale(float scale)
        {
            if (ZoomChanged != null) ZoomChanged(this, new _DIconEditorAxEvents_ZoomChangedEvent(scale));
        }

        public short GetGrid() { return grid; }
        public void SetGrid(short value) { grid = value; }
        public short GetSnap() { return snap; }
        public void SetSnap(short value) { snap = value; }
        public short GetGridSizeIndex() { return gridSizeIndex; }
        public void SetGridSizeIndex(short value) { gridSizeIndex = value; }
        public short GetFillMode() { return fillMode; }
        public void SetFillMode(short value) { fillMode = value; }
        public short GetObjectFillColorIndex() { return fillColorIndex; }
        public void SetObjectFillColorIndex(short value) { fillColorIndex = value; }
        public short GetObjectLineColorIndex() { return lineColorIndex; }
        public void SetObjectLineColorIndex(short value) { lineColorIndex = value; }
        public short GetObjectLineTypeIndex() { return lineTypeIndex; }
        public void SetObjectLineTypeIndex(short value) { lineTypeIndex = value; }
        public void SetClickRotate(short mode) { clickRotate = mode; }

        public void GetTextAttribute(ref string name, ref int size, ref int style, ref int textOrientation, ref int color)
        {
            name = fontName; size = fontSize; style = fontStyle; textOrientation = orientation; color = fontColor;
        }

        public void SetTextAttribute(string name, int size, int style, int textOrientation, int color, int applyToSelection)
        {
            fontName = name; fontSize = size; fontStyle = style; orientation = textOrientation; fontColor = color;
            if (Selected != null) Selected(this, new _DIconEditorAxEvents_SelectedEvent(applyToSelection));
        }

        private void Record(string step)
        {
            undo.Insert(0, step);
            redo.Clear();
            SetModified(1);
        }

        private void Move(List<string> from, List<string> to, int index)
        {
            for (int i = 0; i <= index && from.Count > 0; i++)
            {
                to.Insert(0, from[0]);
                from.RemoveAt(0);
            }
            SetModified(1);
        }

        private void SetModified(short value)
        {
            iconModified = value;
            if (IconModified != null) IconModified(this, new _DIconEditorAxEvents_IconModifiedEvent(value));
            if (HistoryModified != null) HistoryModified(this, new _DIconEditorAxEvents_HistoryModifiedEvent());
        }
    }
}
