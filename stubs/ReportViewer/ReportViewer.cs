// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms) for local .rdlc reports,
// which no package registry serves here. It offers only the members UI.FrmPublic.frmPrintReport and
// UI.Control.ReportPrint call: it reads the parameters the embedded report definition declares,
// takes their values, and draws each parameter's name and value, on screen and on the printer.
// The report's own layout (text boxes, fonts, positions) is not rendered.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class LocalReport
    {
        private string embeddedResource;
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>Manifest name of the .rdlc in this assembly; loading it reads the declared parameters.</summary>
        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            set
            {
                Stream stream = typeof(LocalReport).Assembly.GetManifestResourceStream(value);
                if (stream == null)
                    throw new InvalidOperationException("The report definition '" + value + "' is not an embedded resource.");
                names.Clear();
                values.Clear();
                using (stream)
                {
                    foreach (XElement p in XDocument.Load(stream).Descendants())
                        if (p.Name.LocalName == "ReportParameter")
                            names.Add((string)p.Attribute("Name"));
                }
                embeddedResource = value;
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                if (!names.Contains(p.Name))
                    throw new ArgumentException("The report parameter '" + p.Name + "' is not defined in " + embeddedResource + ".");
                values[p.Name] = p.Value;
            }
        }

        /// <summary>Draws every declared parameter as "name：value", in as many columns as the bounds need.</summary>
        public void Draw(Graphics g, RectangleF bounds)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                float lineHeight = font.GetHeight(g) * 1.4f;
                int perColumn = Math.Max(1, (int)(bounds.Height / lineHeight));
                int columns = Math.Max(1, (names.Count + perColumn - 1) / perColumn);
                float width = bounds.Width / columns;
                for (int i = 0; i < names.Count; i++)
                {
                    string value;
                    values.TryGetValue(names[i], out value);
                    RectangleF cell = new RectangleF(bounds.Left + i / perColumn * width, bounds.Top + i % perColumn * lineHeight, width, lineHeight);
                    g.DrawString(names[i] + "：" + value, font, Brushes.Black, cell, format);
                }
            }
        }
    }

    /// <summary>Shows the report as one page of the set paper size and margins.</summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private PageSettings pageSettings;

        public ReportViewer()
        {
            BackColor = SystemColors.AppWorkspace;
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void SetPageSettings(PageSettings settings)
        {
            pageSettings = settings;
        }

        public void RefreshReport()
        {
            AutoScrollMinSize = Rectangle.Round(PageRectangle(null)).Size + new Size(40, 40);
            Invalidate();
        }

        private RectangleF PageRectangle(Graphics g)
        {
            if (pageSettings == null)
                pageSettings = new PageSettings();
            float dpiX = g == null ? 96f : g.DpiX, dpiY = g == null ? 96f : g.DpiY;
            PaperSize paper = pageSettings.PaperSize;   // hundredths of an inch
            float width = pageSettings.Landscape ? paper.Height : paper.Width, height = pageSettings.Landscape ? paper.Width : paper.Height;
            return new RectangleF(20, 20, width * dpiX / 100f, height * dpiY / 100f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (localReport.ReportEmbeddedResource == null)
                return;
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            RectangleF page = PageRectangle(g);
            g.FillRectangle(Brushes.White, page);
            g.DrawRectangle(Pens.Black, page.X, page.Y, page.Width, page.Height);
            Margins m = pageSettings.Margins;
            localReport.Draw(g, new RectangleF(page.X + m.Left * g.DpiX / 100f, page.Y + m.Top * g.DpiY / 100f,
                page.Width - (m.Left + m.Right) * g.DpiX / 100f, page.Height - (m.Top + m.Bottom) * g.DpiY / 100f));
        }
    }
}
