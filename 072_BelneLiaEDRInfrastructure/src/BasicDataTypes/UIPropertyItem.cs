/*
 * Captures the display properties of a control as notifiable values: opacity and RGB text from the
 * solid brushes of a WPF control, or status and colour names from an EDR view model or a plain
 * ControlStatus. Instances come only from the static Create overloads, which return null for a
 * null control, for view models outside four supported types, and when isGrid is false. Each
 * setter raises a change notification under its own property name.
 */
using System;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class UIPropertyItem : NotifiableBase
    {
        string _BackGround;
        string _ForeGround;
        double _Opacity;
        string _Status;

        /// <summary>
        /// Only SolidColorBrush backgrounds and foregrounds are recorded, as text such as "RGB:
        /// 255,0,0"; other brushes leave the text null, and Status stays null.
        /// </summary>
        private UIPropertyItem(Control control)
        {
            this._Opacity = control.Opacity;
            var bg = control.Background as System.Windows.Media.SolidColorBrush;
            if (bg != null)
                this._BackGround = "RGB: " + bg.Color.R + "," + bg.Color.G + "," + bg.Color.B;
            var fg = control.Foreground as System.Windows.Media.SolidColorBrush;
            if (fg != null)
                this._ForeGround = "RGB: " + fg.Color.R + "," + fg.Color.G + "," + fg.Color.B;
        }

        /// <summary>
        /// PQ edit view models take their status from the description of the foreground colour key,
        /// cut at the first space (for example "Warn state" becomes "Warn"), and their colours from
        /// the colour keys. Other view models use ForeGroundStatus and BackGroundStatus. In both
        /// cases Opacity stays 0.
        /// </summary>
        private UIPropertyItem(EDRControlViewModel control)
        {
            if (!(control is EDRPQEditViewModel))
            {
                this._Status = Enum.GetName(typeof(ControlStatus), (control.ForeGroundStatus));
                this._ForeGround = ColorManager.GetColorName(control.ForeGroundStatus, true);
                this._BackGround = ColorManager.GetColorName(control.BackGroundStatus, false);
            }
            else
            {
                var pq = control as EDRPQEditViewModel;
                this._Status = (pq.EditForeColorKey as ColorKey).Description;
                if (this._Status.Contains(" "))
                    this._Status = this._Status.Remove(this._Status.IndexOf(' '));
                this._ForeGround = ColorManager.GetColorName(pq.EditForeColorKey as ColorKey);
                this._BackGround = ColorManager.GetColorName(pq.EditBackColorKey as ColorKey);
            }
        }

        /// <summary>
        /// isGrid is not read here, and unlike the view-model path, both colour lookups pass a
        /// third argument of true.
        /// </summary>
        private UIPropertyItem(ControlStatus status, Boolean isGrid)
        {
            this._Status = Enum.GetName(typeof(ControlStatus), (status));
            this._ForeGround = ColorManager.GetColorName(status, true, true);
            this._BackGround = ColorManager.GetColorName(status, false, true);
        }

        public string Status
        {
            get { return this._Status; }
            set
            {
                this._Status = value;
                this.Notify("Status");
            }
        }

        public double Opacity
        {
            get
            {
                return _Opacity;
            }
            set
            {
                _Opacity = value;
                this.Notify("Opacity");
            }
        }

        public string BackGround
        {
            get { return _BackGround; }
            set
            {
                _BackGround = value;
                this.Notify("BackGround");
            }
        }

        public string ForeGround
        {
            get { return _ForeGround; }
            set
            {
                _ForeGround = value;
                this.Notify("ForeGround");
            }
        }

        public static UIPropertyItem Create(Control control)
        {
            if (control == null)
                return null;

            return new UIPropertyItem(control);
        }

        public static UIPropertyItem Create(EDRControlViewModel control)
        {
            if (control == null) return null;
            if (control is EDREditViewModel || control is EDRComboBoxViewModel || control is EDRMaterialViewModel || control is EDRPQEditViewModel)
            {
                return new UIPropertyItem(control);
            }

            return null;
        }

        public static UIPropertyItem Create(ControlStatus status, Boolean isGrid)
        {
            if (isGrid)
            {
                return new UIPropertyItem(status, isGrid);
            }

            return null;
        }
    }
}
