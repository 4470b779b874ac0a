// Stand-in for the Grid++Report COM engine (not the maker's code): the report object (gregn6Lib). It keeps the
// template as bytes, the parameters by name and the connection strings, and prints a plain page naming the
// template and listing the parameters through System.Drawing.Printing. Connection strings are kept as given,
// never shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace gregn6Lib
{
    public enum GRDocType
    {
        grdtJSON
    }

    public enum GRPrintGenerateStyle
    {
        grpgsAll
    }

    public interface IGRParameter
    {
        string Name { get; }

        object Value { get; set; }
    }

    public class GRPrinter
    {
        public string PrinterName { get; set; }
    }

    public class GRRecordset
    {
        public string ConnectionString { get; set; }
    }

    public class GRDetailGrid
    {
        public GRRecordset Recordset { get; } = new GRRecordset();
    }

    public class GridppReport
    {
        private byte[] template = new byte[0];
        private string templateName = "(new)";
        private readonly Dictionary<string, Parameter> parameters = new Dictionary<string, Parameter>();
        private IntPtr savedBuffer;
        private int savedSize;

        public GRDocType DocType { get; set; }

        public string ConnectionString { get; set; }

        public GRDetailGrid DetailGrid { get; } = new GRDetailGrid();

        public GRPrinter Printer { get; } = new GRPrinter();

        public unsafe void LoadFromMemory(ref byte data, int length)
        {
            var bytes = new byte[length];
            fixed (byte* p = &data)
            {
                Marshal.Copy((IntPtr)p, bytes, 0, length);
            }
            SetTemplate(bytes, "template from memory, " + length + " bytes");
        }

        public void LoadFromFile(string fileName)
        {
            SetTemplate(File.ReadAllBytes(fileName), Path.GetFileName(fileName));
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, template);
        }

        /// <summary>
        /// Copies the template into memory below 2 GB and hands back its address as an int. The buffer
        /// stays valid until the next call.
        /// </summary>
        public void SaveToMemory(out int address, out int length)
        {
            LowMemory.Free(savedBuffer, savedSize);
            savedSize = Math.Max(template.Length, 1);
            savedBuffer = LowMemory.Allocate(savedSize);
            Marshal.Copy(template, 0, savedBuffer, template.Length);
            address = savedBuffer.ToInt32();
            length = template.Length;
        }

        public void Clear()
        {
            SetTemplate(new byte[0], "(new)");
        }

        /// <summary>
        /// The template is opaque here, so every name has a parameter.
        /// </summary>
        public IGRParameter ParameterByName(string name)
        {
            if (!parameters.TryGetValue(name, out var parameter))
            {
                parameter = new Parameter(name);
                parameters.Add(name, parameter);
            }
            return parameter;
        }

        public void Print(bool showPrintDialog)
        {
            using (var document = CreateDocument())
            {
                if (showPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = document })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                document.Print();
            }
        }

        /// <summary>
        /// In this stub the style and both flags are ignored, and the preview always opens as a
        /// modal 800 by 600 dialog.
        /// </summary>
        public void PrintPreviewEx(GRPrintGenerateStyle style, bool option1, bool option2)
        {
            using (var document = CreateDocument())
            using (var dialog = new PrintPreviewDialog { Document = document, Width = 800, Height = 600 })
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// In this stub both arguments are ignored, and the form only names the template. Nothing
        /// in it can edit the template, unlike the Grid++Report designer it stands in for.
        /// </summary>
        public void Design(bool option1, bool option2)
        {
            using (var form = new Form { Text = "Report designer (stand-in)", Width = 480, Height = 240 })
            {
                form.Controls.Add(new Label { Dock = DockStyle.Fill, Text = Describe() });
                form.ShowDialog();
            }
        }

        internal string Describe()
        {
            return "Template: " + templateName;
        }

        private void SetTemplate(byte[] bytes, string name)
        {
            template = bytes;
            templateName = name;
            parameters.Clear();
        }

        private PrintDocument CreateDocument()
        {
            var document = new PrintDocument { DocumentName = templateName };
            if (!string.IsNullOrEmpty(Printer.PrinterName))
            {
                // Mono answers an unknown name with a NullReferenceException; say what is wrong instead.
                if (!PrinterSettings.InstalledPrinters.Cast<string>().Contains(Printer.PrinterName))
                {
                    throw new ArgumentException("No printer named " + Printer.PrinterName);
                }
                document.PrinterSettings.PrinterName = Printer.PrinterName;
            }
            document.PrintPage += (sender, e) =>
            {
                var lines = new List<string> { Describe(), "" };
                foreach (var parameter in parameters.Values)
                {
                    lines.Add(parameter.Name + " = " + parameter.Value);
                }
                using (var font = new Font(FontFamily.GenericSansSerif, 11))
                {
                    e.Graphics.DrawString(string.Join(Environment.NewLine, lines), font, Brushes.Black, e.MarginBounds);
                }
            };
            return document;
        }

        private class Parameter : IGRParameter
        {
            public Parameter(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public object Value { get; set; }
        }
    }

    /// <summary>
    /// Memory whose address fits in a positive int, as SaveToMemory's callers read it through an int.
    /// </summary>
    internal static class LowMemory
    {
        private const int ProtReadWrite = 0x3;
        private const int MapPrivateAnonymous = 0x22;
        private const int Map32Bit = 0x40;
        private const long Limit = 0x80000000;

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr mmap(IntPtr address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

        [DllImport("libc", SetLastError = true)]
        private static extern int munmap(IntPtr address, UIntPtr length);

        public static IntPtr Allocate(int size)
        {
            if (IntPtr.Size == 4 || Environment.OSVersion.Platform != PlatformID.Unix)
            {
                // A 32-bit process has nothing but low addresses; elsewhere take the heap and check it.
                var memory = Marshal.AllocHGlobal(size);
                if (memory.ToInt64() + size <= Limit)
                {
                    return memory;
                }
                Marshal.FreeHGlobal(memory);
                throw new OutOfMemoryException("No memory below 2 GB for the saved template.");
            }
            // MAP_32BIT exists on x86-64 only; elsewhere (ARM64) an address below 2 GB is asked for as a hint.
            var flags = MapPrivateAnonymous | (RuntimeInformation.ProcessArchitecture == Architecture.X64 ? Map32Bit : 0);
            for (long hint = 0x10000000; hint < Limit; hint += 0x10000000)
            {
                var memory = mmap(new IntPtr(hint), (UIntPtr)(ulong)size, ProtReadWrite, flags, -1, IntPtr.Zero);
                if (memory == new IntPtr(-1))
                {
                    continue;
                }
                if (memory.ToInt64() + size <= Limit)
                {
                    return memory;
                }
                munmap(memory, (UIntPtr)(ulong)size);
            }
            throw new OutOfMemoryException("No memory below 2 GB for the saved template.");
        }

        public static void Free(IntPtr memory, int size)
        {
            if (memory == IntPtr.Zero)
            {
                return;
            }
            if (IntPtr.Size == 4 || Environment.OSVersion.Platform != PlatformID.Unix)
            {
                Marshal.FreeHGlobal(memory);
            }
            else
            {
                munmap(memory, (UIntPtr)(ulong)size);
            }
        }
    }
}
