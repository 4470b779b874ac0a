using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Elrenex.Windows.Forms
{
    /// <summary>
    /// Represents a Windows control that displays text in the center of the progressbar.
    /// </summary>
    public class ProgressBar : System.Windows.Forms.ProgressBar
    {
        /// <summary>
        /// Initializes a <see cref="ProgressBar"/> instance.
        /// </summary>
        public ProgressBar()
        {
            // UserPaint lets OnPaint draw the whole bar instead of the native control. Double
            // buffering keeps frequent repaints from flickering.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        /// <returns>The text associated with this control.</returns>
        [Browsable(true)]
        public override string Text
        {
            // Browsable(true) shows Text again in the designer, where the base control hides it.
            get => base.Text;
            set => base.Text = value;
        }

        /// <summary>
        /// Gets or sets text color.
        /// </summary>
        public Color FontColor { get; set; } = Color.Black;

        /// <summary>
        /// Gets or sets whether to show text.
        /// </summary>
        public bool ShowText { get; set; } = true;


        /// <summary>
        /// Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, rect.Width, rect.Height);
            }
            // Multiplying before dividing keeps integer precision: width 200, Value 30, Minimum 0,
            // Maximum 120 gives 50. An empty range (Maximum equal to Minimum) avoids division by zero.
            rect.Width = Maximum == Minimum ? 0 : rect.Width * (Value - Minimum) / (Maximum - Minimum);
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, rect.Width, rect.Height);
            }
            if (ShowText)
            {
                // The text is centred over the whole client area, not the filled part.
                DrawString(e.Graphics, Text, Font, ClientRectangle);
            }
        }

        private void DrawString(Graphics g, string text, Font Font, Rectangle rect)
        {
            SizeF size = g.MeasureString(text, Font);
            // A bar 200 wide with text 60 wide gives x = 70. Text wider than the bar gets a
            // negative offset and is clipped on both sides.
            float x = rect.X + (rect.Width - size.Width) / 2;
            float y = rect.Y + (rect.Height - size.Height) / 2;
            using (SolidBrush brush = new SolidBrush(FontColor))
            {
                g.DrawString(text, Font, brush, x, y);
            }
        }
    }
}
