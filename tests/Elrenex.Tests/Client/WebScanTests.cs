/*
 * Shows the scan form and takes one picture in the default format and one after choosing the third
 * entry of the extension list. It then checks each file's extension and leading bytes.
 */
using System.Linq;
using System.Windows.Forms;
using Elrenex.Wms.Client.Forms;
using Xunit;

namespace Elrenex.Tests.Client
{
    /// <summary>
    /// frmWebScan on the document-camera stand-in (stubs/VideoInput, one virtual camera).
    /// </summary>
    public class WebScanTests : ClientTest
    {
        public WebScanTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void TakesAPictureInTheChosenFormat()
        {
            var scan = new frmWebScan();
            Track(scan);
            scan.Show();
            Idle();
            Click(Get<Control>(scan, "TakePictureButton"));
            Get<ComboBox>(scan, "PathExtList").SelectedIndex = 2;
            Click(Get<Control>(scan, "TakePictureButton"));

            Assert.Equal(new[] { ".jpg", ".png" }, scan.Files.Select(x => x.Ext));
            // The first two bytes are the standard JPEG and PNG file signatures. This shows the
            // data is actually encoded in the chosen format, not just given that extension.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, scan.Files[0].Data.Take(2));
            Assert.Equal(new byte[] { 0x89, 0x50 }, scan.Files[1].Data.Take(2));
        }
    }
}
