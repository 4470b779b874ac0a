/*
 * Shows a pop-up alert on a DevExpress AlertControl, anchored to the given form. The alert carries
 * a caption, body text and a stock icon from the DevExpress image service: "Cancel" for errors and
 * "Apply" for success. Each call builds a fresh AlertInfo and image service, and no state is
 * shared between calls or kept on the control.
 */
using DevExpress.Images;
using DevExpress.Utils.Design;
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;

namespace Elrenex.Wms.Client
{
    public static class AlertControlExtensions
    {
        /// <summary>
        /// 显示错误消息
        /// </summary>
        /// <param name="alertControl"></param>
        /// <param name="form"></param>
        /// <param name="caption"></param>
        /// <param name="text"></param>
        public static void ShowError(this AlertControl alertControl, Form form, string caption, string text)
        {
            AlertInfo info = new AlertInfo(caption, text);
            DXImageServicesImp imgService = new DXImageServicesImp();
            info.Image = imgService.GetImage("Cancel", (ImageSize)2, (ImageType)5);
            // The form passed here is the owner the alert is displayed for.
            alertControl.Show(form, info);
        }
        /// <summary>
        /// 显示成功消息
        /// </summary>
        /// <param name="alertControl"></param>
        /// <param name="form"></param>
        /// <param name="caption"></param>
        /// <param name="text"></param>
        public static void ShowSuccess(this AlertControl alertControl, Form form, string caption, string text)
        {
            AlertInfo info = new AlertInfo(caption, text);
            DXImageServicesImp imgService = new DXImageServicesImp();
            info.Image = imgService.GetImage("Apply", (ImageSize)2, (ImageType)3);
            alertControl.Show(form, info);
        }
    }
}
