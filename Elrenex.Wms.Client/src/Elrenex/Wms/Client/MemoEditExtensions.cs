/*
 * Extension that appends text plus a line break to a memo editor.
 */
using System;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client
{
    public static class MemoEditExtensions
    {
        /// <summary>
        /// 追加一行文字
        /// </summary>
        public static void AppendLine(this MemoEdit memoEdit, string text)
        {
            // An empty text still adds a blank line.
            memoEdit.Text += text + Environment.NewLine;
        }
    }
}
