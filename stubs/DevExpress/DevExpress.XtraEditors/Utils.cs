// Stand-in for the DevExpress WinForms controls (not the maker's code): shared enums, appearance, format and tooltip types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = "";

        // Formats a value the way the settings say; plain ToString when no format applies.
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try
                {
                    return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
                }
                catch (FormatException)
                {
                }
            }
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }

        public void Assign(AppearanceOptions source)
        {
            UseForeColor = source.UseForeColor;
            UseBackColor = source.UseBackColor;
            UseFont = source.UseFont;
            UseTextOptions = source.UseTextOptions;
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }

        public void Assign(TextOptions source)
        {
            HAlignment = source.HAlignment;
            VAlignment = source.VAlignment;
        }
    }

    public class AppearanceObject
    {
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Font font;

        public AppearanceObject()
        {
        }

        // Raised when a colour or the font changes, so the owning control can repaint.
        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }

        public void Assign(AppearanceObject source)
        {
            if (source == null)
            {
                return;
            }
            foreColor = source.foreColor;
            backColor = source.backColor;
            font = source.font;
            Options.Assign(source.Options);
            TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public void Reset()
        {
            foreColor = Color.Empty;
            backColor = Color.Empty;
            font = null;
            // TextOptions keeps its alignments through Reset in this stub, whereas DevExpress's
            // Reset returns them to their defaults along with the colours and font.
            Options.Assign(new AppearanceOptions());
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : Collection<ToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        // All item texts, one a line, for a plain ToolTip.
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
            {
                lines.Add(item.Text);
            }
            return string.Join(Environment.NewLine, lines);
        }
    }
}

namespace DevExpress.Utils.Design
{
    public enum ImageSize
    {
        Size16x16,
        Size32x32,
        Size64x64
    }

    public enum ImageType
    {
        Default,
        Colored,
        GrayScaled,
        Office2013,
        SvgImages,
        Colorized
    }
}

namespace DevExpress.Utils.Svg
{
    // Holds an image that designer resources may supply; nothing is drawn from SVG here.
    [Serializable]
    public class SvgImage
    {
        public Image Image { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs()
        {
        }

        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public System.ComponentModel.CollectionChangeAction Action { get; }

        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Export
{
    public enum ClipboardMode
    {
        Default,
        PlainText,
        Formatted
    }
}

namespace DevExpress.XtraPrinting
{
    internal static class PrintingNamespace
    {
    }
}
