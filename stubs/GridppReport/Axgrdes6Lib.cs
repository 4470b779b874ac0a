// Stand-in for the Grid++Report COM engine (not the maker's code): the designer control (Axgrdes6Lib). A plain
// control showing which template its Report holds, with buttons raising OpenReport and SaveReport; it accepts
// the actions and modes the view sets and does nothing with them.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using gregn6Lib;
using grdes6Lib;

namespace Axgrdes6Lib
{
    public delegate void _IGRDesignerEvents_BeforeDoActionEventHandler(object sender, _IGRDesignerEvents_BeforeDoActionEvent e);

    public delegate void _IGRDesignerEvents_RequestDataEventHandler(object sender, _IGRDesignerEvents_RequestDataEvent e);

    public class _IGRDesignerEvents_BeforeDoActionEvent : EventArgs
    {
    }

    public class _IGRDesignerEvents_RequestDataEvent : EventArgs
    {
    }

    public class AxGRDesigner : Control, ISupportInitialize
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill };
        private GridppReport report;

        public AxGRDesigner()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var open = new Button { Text = "Open", AutoSize = true };
            var save = new Button { Text = "Save", AutoSize = true };
            open.Click += (sender, e) => OpenReport?.Invoke(this, EventArgs.Empty);
            save.Click += (sender, e) => SaveReport?.Invoke(this, EventArgs.Empty);
            buttons.Controls.Add(open);
            buttons.Controls.Add(save);
            Controls.Add(label);
            Controls.Add(buttons);
        }

        public event EventHandler OpenReport;

        public event EventHandler SaveReport;

        public event _IGRDesignerEvents_BeforeDoActionEventHandler BeforeDoAction;

        public event _IGRDesignerEvents_RequestDataEventHandler RequestData;

        /// <summary>
        /// The designer's saved state; null (an empty .resx entry) is accepted and nothing else is read.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public GridppReport Report
        {
            get
            {
                return report;
            }
            set
            {
                report = value;
                Reload();
            }
        }

        public bool Dirty { get; set; }

        public bool DefaultAction { get; set; }

        public bool ShowToolbar { get; set; }

        public bool ShowExplorer { get; set; }

        public bool ShowInspector { get; set; }

        public bool AsNativeUI { get; set; }

        public GRDesignerWindowLayout WindowLayout { get; set; }

        public GRDesignerViewMode ViewMode { get; set; }

        public void Reload()
        {
            label.Text = Report?.Describe();
            Dirty = false;
        }

        public void Post()
        {
        }

        public void PrepareInsertControl(int controlType)
        {
        }

        public void DoAction(GRDesignerAction action)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
