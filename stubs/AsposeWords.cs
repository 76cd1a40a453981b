// Stand-in for Aspose.Words (Document, Section, PageSetup and the AsposeWordsPrintDocument sample class): a plain text document whose pages are split by form feeds and printed as text.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Aspose.Words
{
    public class PageSetup
    {
        // Points (1/72 inch); A4 by default.
        public double PageWidth { get; set; } = 595.3;
        public double PageHeight { get; set; } = 841.9;
    }

    public class Section
    {
        public PageSetup PageSetup { get; } = new PageSetup();
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> sections = new List<Section>();
        public Section this[int index] => sections[index];
        public int Count => sections.Count;
        internal void Add(Section section) { sections.Add(section); }
        public IEnumerator<Section> GetEnumerator() { return sections.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return sections.GetEnumerator(); }
    }

    public class Document
    {
        public string Text { get; }
        public SectionCollection Sections { get; } = new SectionCollection();

        public Document() : this(string.Empty, true) { }

        /// <summary>
        /// Reads the file as plain text, while the real Aspose.Words parses Word and other document
        /// formats.
        /// </summary>
        public Document(string fileName) : this(File.ReadAllText(fileName), true) { }

        private Document(string text, bool _)
        {
            Text = text;
            Sections.Add(new Section());
        }

        /// <summary>The text of each page; pages are separated by form feeds.</summary>
        public string[] Pages => Text.Split('\f');

        /// <summary>
        /// Counts the pieces between form feeds, so empty text gives one page; the real
        /// Aspose.Words counts pages from its layout.
        /// </summary>
        public int PageCount => Pages.Length;
    }
}

namespace Aspose.Words.Rendering
{
    /// <summary>Prints the document's pages as text, honouring the page range in PrinterSettings.</summary>
    public class AsposeWordsPrintDocument : PrintDocument
    {
        private readonly Document document;
        private int page;
        private int lastPage;

        public AsposeWordsPrintDocument(Document document)
        {
            this.document = document;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            page = 0;
            lastPage = document.PageCount - 1;
            if (PrinterSettings.PrintRange == PrintRange.SomePages)
            {
                page = System.Math.Max(0, PrinterSettings.FromPage - 1);
                lastPage = System.Math.Min(lastPage, PrinterSettings.ToPage - 1);
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // Prints the page's text in a 9-point monospace font within the margins, whereas the
            // real AsposeWordsPrintDocument renders the laid-out page.
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
                e.Graphics.DrawString(page < document.PageCount ? document.Pages[page] : "", font, Brushes.Black, e.MarginBounds);
            page++;
            e.HasMorePages = page <= lastPage;
        }
    }
}
