// Stand-in for the DevExpress WinForms controls (not the maker's code): stock image service (small drawn bitmaps).
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Design;

namespace DevExpress.Images
{
    public class DXImageServicesImp
    {
        // A small bitmap for the id: a red cross for "Cancel"/"Delete"/"Close", a green tick for "Apply"/"OK", else a blue dot.
        public Image GetImage(string id, ImageSize size, ImageType type)
        {
            // Draws a placeholder instead of loading the DevExpress stock image named by the id,
            // and the type argument is ignored.
            int px = size == ImageSize.Size16x16 ? 16 : size == ImageSize.Size32x32 ? 32 : 64;
            var bitmap = new Bitmap(px, px);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.Transparent);
                float w = px / 8f;
                var name = (id ?? "").ToLowerInvariant();
                if (name.Contains("cancel") || name.Contains("delete") || name.Contains("close"))
                {
                    using (var pen = new Pen(Color.FromArgb(0xD0, 0x30, 0x30), w))
                    {
                        g.DrawLine(pen, px * 0.2f, px * 0.2f, px * 0.8f, px * 0.8f);
                        g.DrawLine(pen, px * 0.8f, px * 0.2f, px * 0.2f, px * 0.8f);
                    }
                }
                else if (name.Contains("apply") || name.Contains("ok") || name.Contains("check"))
                {
                    using (var pen = new Pen(Color.FromArgb(0x30, 0xA0, 0x40), w))
                    {
                        g.DrawLines(pen, new[] { new PointF(px * 0.15f, px * 0.55f), new PointF(px * 0.4f, px * 0.8f), new PointF(px * 0.85f, px * 0.25f) });
                    }
                }
                else
                {
                    using (var brush = new SolidBrush(Color.SteelBlue))
                    {
                        g.FillEllipse(brush, px * 0.25f, px * 0.25f, px * 0.5f, px * 0.5f);
                    }
                }
            }
            return bitmap;
        }
    }
}
