// Stand-in for the DevExpress WinForms controls (not the maker's code): alert notices, small top-most windows near the owner form that close themselves.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Top,
        Bottom
    }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text)
            : this(caption, text, null)
        {
        }

        public AlertInfo(string caption, string text, Image image)
        {
            Caption = caption;
            Text = text;
            Image = image;
        }

        public string Caption { get; set; }

        public string Text { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }
    }

    // Shows each notice as a borderless top-most window at the FormLocation corner of the owner form
    // (of the screen when there is no owner), stacked under (over, at the bottom) the ones still open;
    // it closes after AutoFormDelay milliseconds or when clicked.
    public class AlertControl : Component
    {
        private static readonly List<Form> openForms = new List<Form>();

        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public int AutoFormDelay { get; set; } = 7000;

        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;

        /// <summary>
        /// AllowHotTrack and ShowPinButton are only stored in this stub: it draws no pin button and
        /// does no hot-tracking, whereas DevExpress shows a pin that keeps the notice open.
        /// </summary>
        public bool AllowHotTrack { get; set; } = true;

        public bool ShowPinButton { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public void Show(Form owner, AlertInfo info)
        {
            if (info == null)
            {
                return;
            }
            var form = new AlertForm(info, ShowCloseButton);
            form.Location = PlaceFor(owner, form.Size);
            form.FormClosed += (s, e) => openForms.Remove(form);
            openForms.Add(form);
            var timer = new Timer();
            timer.Interval = Math.Max(1, AutoFormDelay);
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                if (!form.IsDisposed)
                {
                    form.Close();
                }
            };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show();
            timer.Start();
        }

        public void Show(Form owner, string caption, string text)
        {
            Show(owner, new AlertInfo(caption, text));
        }

        public void Show(Form owner, string caption, string text, Image image)
        {
            Show(owner, new AlertInfo(caption, text, image));
        }

        /// <summary>
        /// hotTrackedText is ignored in this stub; DevExpress shows it in place of the text while
        /// the pointer is over the notice.
        /// </summary>
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image)
        {
            Show(owner, new AlertInfo(caption, text, image));
        }

        // The notices still open (for tests and for closing them all).
        public static Form[] OpenAlerts
        {
            get { return openForms.ToArray(); }
        }

        private Point PlaceFor(Form owner, Size size)
        {
            Rectangle area;
            if (owner != null && !owner.IsDisposed && owner.Visible && owner.WindowState != FormWindowState.Minimized)
            {
                area = owner.RectangleToScreen(owner.ClientRectangle);
            }
            else
            {
                area = Screen.PrimaryScreen.WorkingArea;
            }
            const int margin = 12;
            bool top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight || FormLocation == AlertFormLocation.Top;
            int x;
            switch (FormLocation)
            {
                case AlertFormLocation.TopLeft:
                case AlertFormLocation.BottomLeft:
                    x = area.Left + margin;
                    break;
                case AlertFormLocation.Top:
                case AlertFormLocation.Bottom:
                    x = area.Left + (area.Width - size.Width) / 2;
                    break;
                default:
                    x = area.Right - size.Width - margin;
                    break;
            }
            int y = top ? area.Top + margin : area.Bottom - size.Height - margin;
            // Below (above) the notices already open in the same place.
            foreach (var other in openForms)
            {
                if (other.IsDisposed || Math.Abs(other.Left - x) > 4)
                {
                    continue;
                }
                if (top && other.Top >= y - 2 && other.Top < y + size.Height)
                {
                    y = other.Bottom + 6;
                }
                else if (!top && other.Bottom <= y + size.Height + 2 && other.Bottom > y)
                {
                    y = other.Top - size.Height - 6;
                }
            }
            return new Point(x, y);
        }

        private sealed class AlertForm : Form
        {
            public AlertForm(AlertInfo info, bool closeButton)
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
                BackColor = Color.White;
                Size = new Size(340, 96);
                Padding = new Padding(1);
                Text = info.Caption ?? "";
                int textLeft = 12;
                if (info.Image != null)
                {
                    var picture = new PictureBox();
                    picture.Image = info.Image;
                    picture.SizeMode = PictureBoxSizeMode.Zoom;
                    picture.Bounds = new Rectangle(12, 14, 32, 32);
                    Controls.Add(picture);
                    textLeft = 54;
                }
                var caption = new Label();
                caption.Text = info.Caption ?? "";
                caption.Font = new Font(Font, FontStyle.Bold);
                caption.AutoEllipsis = true;
                caption.Bounds = new Rectangle(textLeft, 10, Width - textLeft - 30, Font.Height + 6);
                Controls.Add(caption);
                var text = new Label();
                text.Text = info.Text ?? "";
                text.AutoEllipsis = true;
                text.Bounds = new Rectangle(textLeft, caption.Bottom + 4, Width - textLeft - 12, Height - caption.Bottom - 12);
                Controls.Add(text);
                if (closeButton)
                {
                    var close = new Label();
                    close.Text = "×";
                    close.TextAlign = ContentAlignment.MiddleCenter;
                    close.Bounds = new Rectangle(Width - 26, 6, 20, 20);
                    close.Cursor = Cursors.Hand;
                    close.Click += (s, e) => Close();
                    Controls.Add(close);
                }
                foreach (Control c in Controls)
                {
                    if (c is Label l && l.Text != "×")
                    {
                        c.Click += (s, e) => Close();
                    }
                }
                Click += (s, e) => Close();
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                using (var pen = new Pen(Color.FromArgb(160, 160, 160)))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
