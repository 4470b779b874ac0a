/*
 * Wraps a DevExpress DocumentManager so callers can open, focus, query and close its tabbed
 * documents by caption or by hosted control. Every caption-based call goes through GetDocument,
 * which returns the first Tabbed.Document whose Caption equals the title. Captions therefore act
 * as keys unless isNew forces a duplicate. CreateDocument<T> builds the control only when no
 * reusable document exists, then hands off to CreateDocument to add and activate it.
 */
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Services
{
    public class DocumentManagerService : IDocumentService
    {
        private readonly DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        public DocumentManagerService(DevExpress.XtraBars.Docking2010.DocumentManager documentManager)
        {
            this.documentManager = documentManager; 
        }

        /// <summary>
        /// An existing tab with this caption is reused unless isNew is true, and in that case the
        /// passed control is not added. With isNew true, a second tab with the same caption is
        /// added, and later caption lookups return whichever comes first in the collection.
        /// </summary>
        public void CreateDocument(string title, Control control,Image image, bool isNew=false)
        {
            var document = GetDocument(title);
            if(document != null && !isNew)
            {
                documentManager.View.ActivateDocument(document.Control);
            }else
            {
                var doc = documentManager.View.AddDocument(control, title);
                if(image!=null)
                    doc.Image = image;
                documentManager.View.ActivateDocument(doc.Control);
            }

            
        }

        public void ActiveDocument(string title)
        {
            var document = GetDocument(title);
            if (document != null)
            {
                documentManager.View.ActivateDocument(document.Control);
            }
        }

        public void ActiveDocument(Control control)
        {
            documentManager.View.ActivateDocument(control);
        }

        /// <summary>
        /// Returns false both when no document has this caption and when one exists but is not
        /// active.
        /// </summary>
        public bool IsActive(string title)
        {
            var document = GetDocument(title);
            if (document != null)
            {
                return document.IsActive;
            }
            return false;
        }

        public DevExpress.XtraBars.Docking2010.Views.BaseDocumentCollection Documents { get => documentManager.View.Documents; }

        public void Close(string title)
        {
            var document = GetDocument(title);
            if (document != null)
            {
                documentManager.View.RemoveDocument(document.Control);
            }
        }

        /// <summary>
        /// Linear scan with exact string equality. Items that are not Tabbed.Document are skipped,
        /// and null comes back when nothing matches.
        /// </summary>
        protected DevExpress.XtraBars.Docking2010.Views.Tabbed.Document GetDocument(string title)
        {
            var documents = documentManager.View.Documents;
            DevExpress.XtraBars.Docking2010.Views.Tabbed.Document result = null;
            foreach (var doc in documents)
            {
                if (doc is DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document)
                {
                    if (document.Caption == title)
                    {
                        result = document;
                        break;
                    }
                }
            }
            return result;
        }

        protected DevExpress.XtraBars.Docking2010.Views.Tabbed.Document GetDocument(Control control)
        {
            var documents = documentManager.View.Documents;
            DevExpress.XtraBars.Docking2010.Views.Tabbed.Document result = null;
            foreach (var doc in documents)
            {
                if (doc is DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document)
                {
                    if (document.Control==control)
                    {
                        result = document;
                        break;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Activator.CreateInstance needs T to have a public parameterless constructor. The caption
        /// lookup runs again inside CreateDocument, where with isNew false it has already been
        /// shown to find nothing, so a new tab is added.
        /// </summary>
        public void CreateDocument<T>(string title, Image image, bool isNew = false) where T : Control
        {
            var document = GetDocument(title);
            if (document != null && !isNew)
            {
                documentManager.View.ActivateDocument(document.Control);
            }
            else
            {
                var control=Activator.CreateInstance<T>();
                CreateDocument(title, control, image, isNew);
            }


        }

        public void CloseDocument(Control control)
        {
            documentManager.View.RemoveDocument(control);
        }
    }
}
