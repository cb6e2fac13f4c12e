// Stand-in for DevExpress built on Windows Forms: a tooltip whose text is asked from the handlers for the object under the mouse.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipStyle
    {
        Default
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        private readonly ToolTip _tip = new ToolTip();
        private object _objetAffiche;

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public bool ShowBeak { get; set; }

        public ToolTipStyle ToolTipStyle { get; set; }

        /// <summary>
        /// Called by the control that uses this controller when the mouse moves over it: asks the
        /// handlers what lies under the mouse and shows or hides the tip.
        /// </summary>
        internal void Survoler(Control selectedControl, Control surface, Point position)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(selectedControl, position);
            GetActiveObjectInfo?.Invoke(this, args);
            if (args.Info == null || string.IsNullOrEmpty(args.Info.Text))
            {
                _objetAffiche = null;
                _tip.Hide(surface);
            }
            else if (!Equals(args.Info.Object, _objetAffiche))
            {
                _objetAffiche = args.Info.Object;
                Point local = surface.PointToClient(selectedControl.PointToScreen(position));
                _tip.Show(args.Info.Text, surface, local.X + 12, local.Y + 18, 5000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
