/*
 * Dialog that loads one transport bill by BillId, takes the arrival time, temperatures,
 * temperature status and receiver, and sends them back as a confirmation. The layout is built in
 * the constructor. BillId and ReadOnly must be set before the form loads, because OnLoad reads
 * both. A successful confirm sets IsChanged and closes; a failed load or confirm shows the server
 * message and leaves the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 运输单到货确认：读取运输单，录入到货时间、温度和收货人后确认；只读时只查看。
    /// </summary>
    public class frmTransportConfirm : XtraForm
    {
        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtShipper = new TextEdit();
        private readonly DateEdit deArrivalTime = new DateEdit();
        private readonly TextEdit txtStartTemp = new TextEdit();
        private readonly TextEdit txtTransportTemp = new TextEdit();
        private readonly TextEdit txtArrivalTemp = new TextEdit();
        private readonly TextEdit txtTempStatus = new TextEdit();
        private readonly TextEdit txtReceivedBy = new TextEdit();
        private readonly DateEdit deReceivedTime = new DateEdit();
        private readonly SimpleButton btnSave = new SimpleButton { Text = "确认(&O)", Size = new Size(91, 26) };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "关闭(&C)", Size = new Size(91, 26), DialogResult = DialogResult.Cancel };

        public frmTransportConfirm()
        {
            Text = "运输单确认";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 370);
            // Each label/editor row takes 34 px below a top offset of 12. Nine rows leave y at 12
            // + 9 × 34 = 318, so the buttons sit at 324 and end at 350, inside the 370 px client
            // height.
            var y = 12;
            foreach (var pair in new (string, Control)[]
            {
                ("运输单号", txtCode), ("承运商", txtShipper), ("到货时间", deArrivalTime), ("启运温度", txtStartTemp), ("在途温度", txtTransportTemp),
                ("到货温度", txtArrivalTemp), ("温度状态", txtTempStatus), ("收货人", txtReceivedBy), ("收货时间", deReceivedTime),
            })
            {
                Controls.Add(new LabelControl { Text = pair.Item1, Location = new Point(12, y + 4) });
                pair.Item2.Location = new Point(90, y);
                pair.Item2.Size = new Size(270, 24);
                Controls.Add(pair.Item2);
                y += 34;
            }
            btnSave.Location = new Point(170, y + 6);
            btnClose.Location = new Point(269, y + 6);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            btnSave.Click += btnSave_Click;
            // Bill code and shipper are shown from the loaded bill but are not part of the confirm
            // request, so they stay read-only.
            txtCode.Properties.ReadOnly = true;
            txtShipper.Properties.ReadOnly = true;
        }

        public string BillId { get; set; }

        public bool ReadOnly { get; set; }

        public bool IsChanged { get; private set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In view-only mode the confirm button is hidden, and its click handler is the only
            // path that sends a confirmation.
            btnSave.Visible = !ReadOnly;
            var response = await this.GetService<IWebClient>().ExecuteAsync(new TransportBillGetRequest { Id = BillId });
            if (response.IsSuccess())
            {
                var bill = response.Data;
                txtCode.Text = bill.Code;
                txtShipper.Text = bill.ShipperName;
                // A missing arrival time defaults to now when editing, so a confirm carries a time
                // without one being typed. In view-only mode it stays empty rather than showing a
                // time that was never recorded.
                deArrivalTime.EditValue = bill.ArrivalTime ?? (ReadOnly ? (DateTime?)null : DateTime.Now);
                // If the value is null, interpolation gives an empty string, which Temp turns back
                // into null on save.
                txtStartTemp.Text = $"{bill.StartTemp}";
                txtTransportTemp.Text = $"{bill.TransportTemp}";
                txtArrivalTemp.Text = $"{bill.ArrivalTemp}";
                txtTempStatus.Text = bill.TempStatus;
                txtReceivedBy.Text = bill.ReceivedBy;
                deReceivedTime.EditValue = bill.ReceivedTime ?? (ReadOnly ? (DateTime?)null : DateTime.Now);
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private static decimal? Temp(TextEdit edit)
        {
            // Blank or unparsable text becomes null rather than an error, so such a temperature is
            // sent as no value. Parsing follows the current culture's number format.
            return decimal.TryParse(edit.Text, out var value) ? value : (decimal?)null;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Receiver is the only field checked here; every other value is sent as entered.
            if (string.IsNullOrWhiteSpace(txtReceivedBy.Text))
            {
                XtraMessageBox.Show(this, "请输入收货人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var request = new TransportBillConfirmRequest
            {
                Id = BillId,
                ArrivalTime = deArrivalTime.EditValue as DateTime?,
                StartTemp = Temp(txtStartTemp),
                TransportTemp = Temp(txtTransportTemp),
                ArrivalTemp = Temp(txtArrivalTemp),
                TempStatus = txtTempStatus.Text,
                ReceivedBy = txtReceivedBy.Text,
                ReceivedTime = deReceivedTime.EditValue as DateTime?,
            };
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                // For a modal dialog, Close alone leaves DialogResult as Cancel, so callers learn
                // of the confirmation from IsChanged.
                IsChanged = true;
                Close();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
