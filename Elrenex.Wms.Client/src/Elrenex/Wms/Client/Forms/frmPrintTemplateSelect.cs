/*
 * A modal picker that lists PrintTemplates by name and preselects a default. On OK or double-click
 * it stores the chosen template's Id in TemplateId and closes with DialogResult.OK. PrintTemplates
 * must be set before the form loads, since OnLoad fills the list once from it and later
 * assignments are not shown. Cancel closes without setting TemplateId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 选择打印模板
    /// </summary>
    public partial class frmPrintTemplateSelect : XtraForm
    {
        private IList<PrintTemplate> printTemplates = new List<PrintTemplate>();

        public frmPrintTemplateSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 可选的打印模板
        /// </summary>
        public IList<PrintTemplate> PrintTemplates
        {
            get { return printTemplates; }
            // Assigning null stores an empty list, so Initialize and Confirm never index a null
            // collection.
            set { printTemplates = value ?? new List<PrintTemplate>(); }
        }

        /// <summary>
        /// 选中的模板Id
        /// </summary>
        public string TemplateId { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Initialize(printTemplates);
        }

        private void Initialize(IList<PrintTemplate> templates)
        {
            // The list shows names; a row's index is its index in PrintTemplates.
            lbTemplates.Items.Clear();
            // The first default template starts selected, else the first template.
            var selectedIndex = -1;
            for (int i = 0; i < templates.Count; i++)
            {
                var template = templates[i];
                // Default rows get a suffix, so the displayed text differs from Name and only the
                // row index maps back to a template.
                lbTemplates.Items.Add(template.IsDefault ? template.Name + "（默认）" : template.Name);
                if (template.IsDefault && selectedIndex < 0)
                {
                    selectedIndex = i;
                }
            }
            // Example: three templates with defaults at 1 and 2 select row 1; with none default,
            // row 0; with an empty list, -1 stays and nothing is selected.
            if (selectedIndex < 0 && templates.Count > 0)
            {
                selectedIndex = 0;
            }
            lbTemplates.SelectedIndex = selectedIndex;
        }

        private void Confirm()
        {
            var index = lbTemplates.SelectedIndex;
            // This rejects no selection (-1) and rows left over after PrintTemplates is replaced
            // with a shorter list.
            if (index < 0 || index >= printTemplates.Count)
            {
                XtraMessageBox.Show(this, "请选择打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            TemplateId = printTemplates[index].Id;
            // DialogResult OK lets a ShowDialog caller tell a confirmed choice from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        private void lbTemplates_DoubleClick(object sender, EventArgs e)
        {
            Confirm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
