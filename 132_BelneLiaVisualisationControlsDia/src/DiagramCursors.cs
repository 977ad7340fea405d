/*
 * Provides the diagram editor's cursors. Seven custom cursors are built on first access from
 * cursor data in the assembly resources and cached in static fields, while SizeAll and Cross pass
 * through the standard system cursors. Every custom cursor goes through LoadCursor, so a resource
 * that cannot be parsed yields the Arrow cursor instead of an exception.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.DiagramEditor.Properties;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
  public static class DiagramCursors
  {
    private static Cursor _cursorZoomIn;
    private static Cursor _cursorZoomOut;
    private static Cursor _cursorZoomRegion;
    private static Cursor _cursorGrabHand;
    private static Cursor _cursorGrabHandGrasp;
    private static Cursor _cursorRotateInit;
    private static Cursor _cursorRotating;

    /// <summary>
    /// Parses the raw bytes as a cursor. Any exception from the stream or the Cursor constructor is
    /// swallowed, and the standard Arrow cursor is returned in its place.
    /// </summary>
    private static Cursor LoadCursor(byte[] cursorData)
    {
      Cursor cursor = null;
      try
      {
        cursor = new Cursor(new MemoryStream(cursorData));
      }
      catch (Exception)
      {
      }
      if (cursor == null)
        return Cursors.Arrow;
      return cursor;
    }

    public static Cursor ZoomIn
    {
      get
      {
        // The field is null only before the first read, because LoadCursor never returns null. A
        // fallback Arrow cursor is cached too, so a failed load is not retried on later reads.
        if (_cursorZoomIn == null)
        {
          _cursorZoomIn = LoadCursor(Resources.ZoomIn);
        }
        return _cursorZoomIn;
      }
    }
    public static Cursor ZoomOut
    {
      get
      {
        if (_cursorZoomOut == null)
        {
          _cursorZoomOut = LoadCursor(Resources.ZoomOut);
        }
        return _cursorZoomOut;
      }
    }
    public static Cursor ZoomRegion
    {
      get
      {
        if (_cursorZoomRegion == null)
        {
          _cursorZoomRegion = LoadCursor(Resources.ZoomRegion);
        }
        return _cursorZoomRegion;
      }
    }
    public static Cursor GrabHand
    {
      get
      {
        if (_cursorGrabHand == null)
        {
          _cursorGrabHand = LoadCursor(Resources.GrabHand);
        }
        return _cursorGrabHand;
      }
    }
    public static Cursor GrabHandGrasp
    {
      get
      {
        if (_cursorGrabHandGrasp == null)
        {
          _cursorGrabHandGrasp = LoadCursor(Resources.GrabHandGrasp);
        }
        return _cursorGrabHandGrasp;
      }
    }
    public static Cursor RotateInit
    {
      get
      {
        if (_cursorRotateInit == null)
        {
          _cursorRotateInit = LoadCursor(Resources.RotateInit);
        }
        return _cursorRotateInit;
      }
    }

    public static Cursor Rotating
    {
      get
      {
        if (_cursorRotating == null)
        {
          _cursorRotating = LoadCursor(Resources.Rotating);
        }
        return _cursorRotating;
      }
    }

    /// <summary>
    /// Unlike the properties above, these two are not cached here and need no resource data.
    /// </summary>
    public static Cursor SizeAll
    {
      get { return Cursors.SizeAll; }
    }
    public static Cursor Cross
    {
      get { return Cursors.Cross; }
    }
  }
}
