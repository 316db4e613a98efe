// Stand-in for the Office add-in runtime (Microsoft.Office.Core and Microsoft.Office.Tools):
// Excel and its add-in runtime cannot run here. The add-in base holds the stand-in Excel
// Application and its task panes, and the host raises Startup as the runtime would. A task pane
// is a titled frame docked in Excel's main window. Only the members the add-in calls exist.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum MsoCTPDockPosition
    {
        msoCTPDockPositionRight = 2,
        msoCTPDockPositionBottom = 3,
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane
    {
        private readonly Panel _frame;
        private bool _visible;
        private MsoCTPDockPosition _dockPosition;

        internal CustomTaskPane(UserControl control, Panel frame)
        {
            Control = control;
            _frame = frame;
            DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
        }

        public UserControl Control { get; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; _frame.Visible = value; }
        }

        public MsoCTPDockPosition DockPosition
        {
            get { return _dockPosition; }
            set
            {
                _dockPosition = value;
                _frame.Dock = value == MsoCTPDockPosition.msoCTPDockPositionBottom ? DockStyle.Bottom : DockStyle.Right;
                // The pane docked last takes the outer edge of the window.
                _frame.SendToBack();
            }
        }
    }

    public class CustomTaskPaneCollection
    {
        private readonly Form _window;
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();

        internal CustomTaskPaneCollection(Form window)
        {
            _window = window;
        }

        public int Count => _panes.Count;

        public CustomTaskPane this[int index] => _panes[index];

        public CustomTaskPane Add(UserControl control, string title)
        {
            var caption = new Label { Text = title, Dock = DockStyle.Top };
            var frame = new Panel { AutoScroll = true, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            frame.Size = new System.Drawing.Size(Math.Min(control.Width + 20, 400), control.Height + caption.Height + 20);
            control.Top = caption.Height;
            frame.Controls.Add(control);
            frame.Controls.Add(caption);
            _window.Controls.Add(frame);
            var pane = new CustomTaskPane(control, frame);
            _panes.Add(pane);
            return pane;
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public abstract class AddInBase
    {
        protected AddInBase(Microsoft.Office.Interop.Excel.Application application)
        {
            Application = application;
            CustomTaskPanes = new Microsoft.Office.Tools.CustomTaskPaneCollection(application.MainWindow);
        }

        public Microsoft.Office.Interop.Excel.Application Application { get; }

        public Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes { get; }

        public event EventHandler Startup;

        /// <summary>
        /// Called by the host once the add-in is loaded, as the add-in runtime does.
        /// </summary>
        public void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }
    }
}
