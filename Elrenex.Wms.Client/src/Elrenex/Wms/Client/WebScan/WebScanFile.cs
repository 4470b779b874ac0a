/*
 * Holds one captured file as a name, an extension and its raw bytes.
 */
namespace Elrenex.Wms.Client.WebScan
{
    /// <summary>
    /// 高拍仪拍下的一个文件
    /// </summary>
    public class WebScanFile
    {
        public string Name { get; set; }

        public string Ext { get; set; }

        public byte[] Data { get; set; }
    }
}
