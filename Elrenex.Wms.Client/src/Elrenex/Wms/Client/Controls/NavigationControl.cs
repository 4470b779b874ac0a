/*
 * Builds a pager from a right-to-left flow of buttons, a page label, a total label and a page-size
 * list. Each button computes a target page, clamps it to 1..PageCount and raises PageChanged only
 * when the page actually changes. Changing the page size resets to page 1 and raises
 * PageSizeChanged instead. Setting Total refreshes both labels but leaves PageIndex where it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Controls
{
    /// <summary>
    /// 分页条：页码从 1 开始，改变页码或每页条数时引发对应事件。
    /// </summary>
    public class NavigationControl : UserControl
    {
        private readonly Label lblTotal = new Label { AutoSize = true };
        private readonly Label lblPage = new Label { AutoSize = true };
        private readonly ComboBox cbxPageSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
        private int total;

        public NavigationControl()
        {
            // RightToLeft flow puts the first added control at the right edge, so the visible
            // order from left to right is total, first, previous, page label, next, last, page
            // size.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            cbxPageSize.Items.AddRange(new object[] { 20, 50, 100, 200 });
            cbxPageSize.SelectedIndex = 0;
            cbxPageSize.SelectedIndexChanged += (s, e) =>
            {
                PageIndex = 1;
                ShowPage();
                PageSizeChanged?.Invoke(this, EventArgs.Empty);
            };
            panel.Controls.Add(cbxPageSize);
            panel.Controls.Add(Button("末页", () => PageCount));
            panel.Controls.Add(Button("下一页", () => PageIndex + 1));
            panel.Controls.Add(lblPage);
            panel.Controls.Add(Button("上一页", () => PageIndex - 1));
            panel.Controls.Add(Button("首页", () => 1));
            panel.Controls.Add(lblTotal);
            Controls.Add(panel);
            ShowPage();
        }

        public int PageIndex { get; private set; } = 1;

        public int PageSize => (int)cbxPageSize.SelectedItem;

        /// <summary>
        /// Ceiling division with a floor of one: a total of 0 gives 1 page, and a total of 45 at
        /// size 20 gives (45+19)/20 = 3 pages.
        /// </summary>
        public int PageCount => Math.Max(1, (total + PageSize - 1) / PageSize);

        public int Total
        {
            get { return total; }
            set
            {
                total = value;
                ShowPage();
            }
        }

        public event EventHandler PageChanged;

        public event EventHandler PageSizeChanged;

        private Button Button(string text, Func<int> page)
        {
            var button = new Button { Text = text, AutoSize = true, Margin = new Padding(2, 2, 2, 0) };
            button.Click += (s, e) =>
            {
                // The target is clamped before it is compared: on page 3 of 3, next asks for 4,
                // which is clamped to 3 and equals PageIndex, so no event fires.
                var index = Math.Max(1, Math.Min(PageCount, page()));
                if (index != PageIndex)
                {
                    PageIndex = index;
                    ShowPage();
                    PageChanged?.Invoke(this, EventArgs.Empty);
                }
            };
            return button;
        }

        private void ShowPage()
        {
            lblTotal.Text = $"共 {total} 条";
            lblPage.Text = $"{PageIndex}/{PageCount}";
            lblTotal.Padding = lblPage.Padding = new Padding(0, 6, 0, 0);
        }
    }
}
