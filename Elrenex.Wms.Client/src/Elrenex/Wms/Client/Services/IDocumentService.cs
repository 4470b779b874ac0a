/*
 * Opens controls as titled documents, either from a given instance or by control type, and closes
 * them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Services
{
    public interface IDocumentService
    {
        void CreateDocument(string title, Control control, Image image = null, bool isNew = false);

        void CreateDocument<T>(string title, Image image = null, bool isNew = false) where T : Control;

        void CloseDocument(Control control);
    }


}
