using System.Windows.Controls;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.Elements;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays
{
    /// <summary>
    /// A tray drawing made of a top view (looking down on the tray) over a side view.
    /// </summary>
    public abstract class TrayPassControl : TrayControlBase
    {
        protected TrayPassControl(UserControl downLook, UserControl sideLook)
        {
            Grid grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition());
            Grid.SetRow(sideLook, 1);
            grid.Children.Add(downLook);
            grid.Children.Add(sideLook);
            Content = grid;
        }
    }

    /// <summary>A 1-pass tray: the top view above the side view.</summary>
    public class TrayPass1 : TrayPassControl
    {
        public TrayPass1()
            : base(new DownLookPass1(), new SideLookPass1())
        {
        }
    }

    /// <summary>A 1-pass tray with swept-back weirs: the top view above the side view.</summary>
    public class TrayPass1SW : TrayPassControl
    {
        public TrayPass1SW()
            : base(new DownLookPass1SW(), new SideLookPass1())
        {
        }
    }

    /// <summary>A 2-pass tray: the top view above the side view.</summary>
    public class TrayPass2 : TrayPassControl
    {
        public TrayPass2()
            : base(new DownLookPass2(), new SideLookPass2())
        {
        }
    }

    /// <summary>A 2-pass tray with swept-back weirs: the top view above the side view.</summary>
    public class TrayPass2SW : TrayPassControl
    {
        public TrayPass2SW()
            : base(new DownLookPass2SW(), new SideLookPass2())
        {
        }
    }

    /// <summary>A 3-pass tray: the top view above the side view.</summary>
    public class TrayPass3 : TrayPassControl
    {
        public TrayPass3()
            : base(new DownLookPass3(), new SideLookPass3())
        {
        }
    }

    /// <summary>A 3-pass tray with swept-back weirs: the top view above the side view.</summary>
    public class TrayPass3SW : TrayPassControl
    {
        public TrayPass3SW()
            : base(new DownLookPass3SW(), new SideLookPass3())
        {
        }
    }

    /// <summary>A 4-pass tray: the top view above the side view.</summary>
    public class TrayPass4 : TrayPassControl
    {
        public TrayPass4()
            : base(new DownLookPass4(), new SideLookPass4())
        {
        }
    }

    /// <summary>A 4-pass tray with swept-back weirs: the top view above the side view.</summary>
    public class TrayPass4SW : TrayPassControl
    {
        public TrayPass4SW()
            : base(new DownLookPass4SW(), new SideLookPass4())
        {
        }
    }
}
