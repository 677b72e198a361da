// Stand-in for Microsoft.Reporting.WinForms (Report Viewer, local mode): only the members the program
// calls. A report definition (.rdlc, RDL XML) is read for its declared parameters only; the report is
// drawn as a list of "name = value" lines: as text in the ReportViewer control, and by Render("Image")
// as EMF pages (text as filled outlines, which Mono's libgdiplus can play back) into the caller's streams.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public enum ZoomMode
    {
        Percent,
        FullPage,
        PageWidth
    }

    /// <summary>A message from rendering; this renderer has none to give.</summary>
    public sealed class Warning
    {
    }

    public class ReportParameter
    {
        internal readonly string Name;
        internal readonly string Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class LocalReport : IDisposable
    {
        private string reportPath;
        private string reportEmbeddedResource;
        // Declared parameters in layout order: name → default value (null when there is none).
        private List<KeyValuePair<string, string>> declared;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Collection<object> dataSources = new Collection<object>();

        /// <summary>A .rdlc file; setting it replaces ReportEmbeddedResource.</summary>
        public string ReportPath
        {
            get { return reportPath; }
            set
            {
                reportPath = value;
                reportEmbeddedResource = null;
                declared = null;
            }
        }

        /// <summary>A manifest resource name of a loaded assembly; setting it replaces ReportPath.</summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            set
            {
                reportEmbeddedResource = value;
                reportPath = null;
                declared = null;
            }
        }

        /// <summary>Kept only: this renderer draws no images.</summary>
        public bool EnableExternalImages { get; set; }

        /// <summary>Nothing binds data: every value is a parameter.</summary>
        public Collection<object> DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// Sets the given values, kept until Dispose. A name the definition does not declare throws
        /// ArgumentException and none of the values is set.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<ReportParameter> list = parameters.ToList();
            List<KeyValuePair<string, string>> definition = Definition();
            foreach (ReportParameter parameter in list)
            {
                if (!definition.Any(p => p.Key == parameter.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name +
                        "' that is not defined in this report.");
            }
            foreach (ReportParameter parameter in list)
                values[parameter.Name] = parameter.Value;
        }

        /// <summary>
        /// Renders format "Image" with deviceInfo OutputFormat EMF (the default): one EMF stream per page,
        /// each asked of createStream as (report name + "_" + page number, "emf", null, "image/x-emf",
        /// false) and left open at its end. Page size and margins come from deviceInfo (PageWidth,
        /// PageHeight, MarginTop/Left/Right/Bottom in in, cm or mm; A4 and 0.25in when absent).
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            XElement info = string.IsNullOrEmpty(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            string outputFormat = Setting(info, "OutputFormat", "EMF");
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(outputFormat, "EMF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only format Image with OutputFormat EMF is rendered, not " + format + "/" + outputFormat);

            List<string> lines = Lines();
            const float dpi = 300f;
            float pageWidth = Inches(Setting(info, "PageWidth", "8.27in"));
            float pageHeight = Inches(Setting(info, "PageHeight", "11.69in"));
            float left = Inches(Setting(info, "MarginLeft", "0.25in")) * dpi;
            float top = Inches(Setting(info, "MarginTop", "0.25in")) * dpi;
            float bottom = Inches(Setting(info, "MarginBottom", "0.25in")) * dpi;
            int widthPx = (int)Math.Round(pageWidth * dpi), heightPx = (int)Math.Round(pageHeight * dpi);

            // 10 pt text on lines 1.5 em apart.
            float emSize = 10f / 72f * dpi;
            float lineHeight = emSize * 1.5f;
            int linesPerPage = Math.Max(1, (int)((heightPx - top - bottom) / lineHeight));
            int pages = (lines.Count + linesPerPage - 1) / linesPerPage;
            using (FontFamily family = new FontFamily(GenericFontFamilies.SansSerif))
            {
                for (int page = 0; page < pages; page++)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        for (int i = 0; i < linesPerPage && page * linesPerPage + i < lines.Count; i++)
                            path.AddString(lines[page * linesPerPage + i], family, (int)FontStyle.Regular, emSize,
                                new PointF(left, top + i * lineHeight), StringFormat.GenericDefault);
                        Stream stream = createStream(ReportName() + "_" + (page + 1), "emf", null, "image/x-emf", false);
                        WriteEmf(stream, path, widthPx, heightPx, pageWidth * 25.4f, pageHeight * 25.4f);
                    }
                }
            }
            warnings = new Warning[0];
        }

        /// <summary>There is no sandbox domain: expressions are never evaluated.</summary>
        public void ReleaseSandboxAppDomain()
        {
        }

        /// <summary>Forgets the values set and the definition read (it is read again when next needed).</summary>
        public void Dispose()
        {
            values.Clear();
            declared = null;
        }

        /// <summary>
        /// The report as text: its name, then "name = value" for each declared parameter in layout order.
        /// A parameter neither set nor given a DefaultValue throws InvalidOperationException.
        /// </summary>
        internal List<string> Lines()
        {
            List<string> lines = new List<string> { ReportName() };
            foreach (KeyValuePair<string, string> parameter in Definition())
            {
                string value;
                if (!values.TryGetValue(parameter.Key, out value))
                {
                    if (parameter.Value == null)
                        throw new InvalidOperationException("The '" + parameter.Key + "' parameter is missing a value");
                    value = parameter.Value;
                }
                lines.Add(parameter.Key + " = " + value);
            }
            return lines;
        }

        private string ReportName()
        {
            string name = reportPath ?? reportEmbeddedResource ?? "";
            if (name.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(0, name.Length - 5);
            return name.Substring(name.LastIndexOfAny(reportPath != null ? new[] { '\\', '/' } : new[] { '.' }) + 1);
        }

        /// <summary>
        /// Reads the definition: each element named ReportParameter (any XML namespace) under
        /// ReportParameters gives its Name attribute; a DefaultValue child gives the text of its first
        /// Value element ("" when it has none) as the default.
        /// </summary>
        private List<KeyValuePair<string, string>> Definition()
        {
            if (declared != null)
                return declared;
            XDocument document;
            if (reportPath != null)
            {
                using (Stream file = new FileStream(reportPath, FileMode.Open, FileAccess.Read))
                    document = XDocument.Load(file);
            }
            else if (reportEmbeddedResource != null)
            {
                Stream resource = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic)
                    .Select(a => a.GetManifestResourceStream(reportEmbeddedResource))
                    .FirstOrDefault(s => s != null);
                if (resource == null)
                    throw new InvalidOperationException("The report definition '" + reportEmbeddedResource +
                        "' is not an embedded resource of any loaded assembly.");
                using (resource)
                    document = XDocument.Load(resource);
            }
            else
                throw new InvalidOperationException("The report definition for report '' has not been specified");

            declared = document.Descendants()
                .Where(e => e.Name.LocalName == "ReportParameter" && e.Parent.Name.LocalName == "ReportParameters")
                .Select(e =>
                {
                    XElement defaultValue = e.Elements().FirstOrDefault(c => c.Name.LocalName == "DefaultValue");
                    XElement first = defaultValue == null ? null : defaultValue.Descendants().FirstOrDefault(c => c.Name.LocalName == "Value");
                    string text = defaultValue == null ? null : first == null ? "" : first.Value;
                    return new KeyValuePair<string, string>((string)e.Attribute("Name"), text);
                })
                .ToList();
            return declared;
        }

        private static string Setting(XElement info, string name, string fallback)
        {
            XElement element = info.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return element == null ? fallback : element.Value.Trim();
        }

        private static float Inches(string length)
        {
            string unit = length.Substring(length.Length - 2).ToLowerInvariant();
            float number = float.Parse(length.Substring(0, length.Length - 2), CultureInfo.InvariantCulture);
            switch (unit)
            {
                case "in": return number;
                case "cm": return number / 2.54f;
                case "mm": return number / 25.4f;
                default: throw new ArgumentException("Unknown length unit in " + length);
            }
        }

        /// <summary>
        /// Writes one EMF page (device units = pixels): black brush, no pen, then the path as a GDI path
        /// (MoveTo + PolyBezierTo16 per figure, lines as straight Béziers) filled with the alternate rule.
        /// </summary>
        private static void WriteEmf(Stream stream, GraphicsPath path, int widthPx, int heightPx, float widthMm, float heightMm)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);
            int records = 0;
            Action<int, int[]> record = (type, parameters) =>
            {
                w.Write(type);
                w.Write(8 + 4 * parameters.Length);
                foreach (int p in parameters)
                    w.Write(p);
                records++;
            };
            const int stockObject = unchecked((int)0x80000000);
            record(37, new[] { stockObject | 4 });   // EMR_SELECTOBJECT BLACK_BRUSH
            record(37, new[] { stockObject | 8 });   // EMR_SELECTOBJECT NULL_PEN
            record(19, new[] { 1 });                 // EMR_SETPOLYFILLMODE ALTERNATE
            record(59, new int[0]);                  // EMR_BEGINPATH

            PointF[] points = path.PointCount == 0 ? new PointF[0] : path.PathPoints;
            byte[] types = path.PointCount == 0 ? new byte[0] : path.PathTypes;
            int start = 0;
            while (start < points.Length)
            {
                int end = start + 1;
                while (end < points.Length && (types[end] & 7) != 0)
                    end++;
                // One figure: points[start] is its start, then lines (type 1) and Bézier triples (type 3).
                List<int> xy = new List<int>();
                for (int i = start + 1; i < end; i++)
                {
                    if ((types[i] & 7) == 3)
                    {
                        for (int k = 0; k < 3; k++)
                            xy.Add(Pack(points[i + k]));
                        i += 2;
                    }
                    else
                    {
                        xy.Add(Pack(points[i - 1]));
                        xy.Add(Pack(points[i]));
                        xy.Add(Pack(points[i]));
                    }
                }
                // A lone start point (AddString can end a glyph with one) is no figure: libgdiplus
                // refuses a PolyBezierTo16 of no points and stops playing the page.
                if (xy.Count > 0)
                {
                    record(27, new[] { (int)Math.Round(points[start].X), (int)Math.Round(points[start].Y) });   // EMR_MOVETOEX
                    List<int> bezier = new List<int> { 0, 0, widthPx - 1, heightPx - 1, xy.Count };
                    bezier.AddRange(xy);
                    record(88, bezier.ToArray());        // EMR_POLYBEZIERTO16 (bounds, count, points)
                    record(61, new int[0]);              // EMR_CLOSEFIGURE
                }
                start = end;
            }
            record(60, new int[0]);                  // EMR_ENDPATH
            record(62, new[] { 0, 0, widthPx - 1, heightPx - 1 });   // EMR_FILLPATH (bounds)
            record(14, new[] { 0, 16, 20 });         // EMR_EOF (no palette)
            w.Flush();

            const int headerSize = 88;
            BinaryWriter output = new BinaryWriter(stream);
            output.Write(1);                                       // EMR_HEADER
            output.Write(headerSize);
            foreach (int v in new[] { 0, 0, widthPx - 1, heightPx - 1 })   // bounds, pixels
                output.Write(v);
            foreach (int v in new[] { 0, 0, (int)Math.Round(widthMm * 100) - 1, (int)Math.Round(heightMm * 100) - 1 })   // frame, 0.01 mm
                output.Write(v);
            output.Write(0x464D4520);                              // " EMF"
            output.Write(0x10000);                                 // version
            output.Write(headerSize + (int)body.Length);           // bytes
            output.Write(records + 1);                             // records
            output.Write((short)1);                                // handles (only the reserved one)
            output.Write((short)0);
            output.Write(0);                                       // description length
            output.Write(0);                                       // description offset
            output.Write(0);                                       // palette entries
            output.Write(widthPx);                                 // reference device, pixels
            output.Write(heightPx);
            output.Write((int)Math.Round(widthMm));                // reference device, millimetres
            output.Write((int)Math.Round(heightMm));
            body.WriteTo(stream);
            output.Flush();
        }

        // A POINTS pair: x in the low 16 bits, y in the high 16 bits.
        private static int Pack(PointF point)
        {
            return (ushort)Math.Round(point.X) | ((int)Math.Round(point.Y) << 16);
        }
    }

    /// <summary>Shows its LocalReport as "name = value" lines after RefreshReport.</summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly TextBox page = new TextBox();

        public ReportViewer()
        {
            page.Multiline = true;
            page.ReadOnly = true;
            page.ScrollBars = ScrollBars.Both;
            page.WordWrap = false;
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>Kept only: the text view has no print button.</summary>
        public bool ShowPrintButton { get; set; }

        /// <summary>Kept only: the text view is not zoomed.</summary>
        public ZoomMode ZoomMode { get; set; }

        /// <summary>Shows the report; an error (no definition, a missing value) is shown in its place.</summary>
        public void RefreshReport()
        {
            try
            {
                page.Text = string.Join(Environment.NewLine, localReport.Lines());
            }
            catch (Exception e)
            {
                page.Text = e.Message;
            }
        }
    }
}
