namespace Elrenex.Wms.Web
{
    /// <summary>
    /// 上传文件
    /// </summary>
    public class UpdateFile
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件后缀
        /// </summary>
        public string Extension {  get; set; }
        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] Content {  get; set; }
    }
}
