/*
 * Loads, saves, prints, previews and exports to PDF a page template made of header, body and
 * footer item lists, and builds the menus through which a module's templates are listed, made
 * active, edited, printed and removed. Items are built with a reference to their Template, and
 * GetTextData and the table methods answer the built-in placeholders themselves, passing every
 * other name to the owning ControlModule. Print, MakePdf and MakeOnePdf each call CountPages
 * first, which resets state and lays out pages without drawing to learn the page count; the items
 * are then prepared again and rendered page after page. Header and footer items go on every page,
 * while body items, sorted by Top, run until one does not fit; that item is kept in mPrinting so
 * the next page resumes with it. To build one PDF from several templates, call PrepareOnePdf
 * first, then MakeOnePdf for each template, then SaveOnePdf; all of them share the static
 * mPdfDocument.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;

namespace PelviRel
{
    /// <summary>
    /// Holds the page geometry and three item lists in memory, plus the paging counters that the
    /// print and PDF paths reset before each run.
    /// </summary>
    public class Template
    {
        /// <summary>
        /// Shared by every Template: MakePdf replaces it with a new document and saves it, while
        /// MakeOnePdf only adds pages, so between PrepareOnePdf and SaveOnePdf several templates
        /// fill the same document.
        /// </summary>
        public static PdfSharp.Pdf.PdfDocument mPdfDocument = null;

        /// <summary>
        /// Answers every placeholder the template does not handle itself; Load sets it from the
        /// file's Module entry and Save writes its mName, so Save needs it set.
        /// </summary>
        public ControlModule mModule;
        /// <summary>
        /// After Load this holds mDirectory plus the bare file name, relative to
        /// Settings.mDataPath; Save writes back to that same path.
        /// </summary>
        public string mFilename = "";
        /// <summary>
        /// Relative folder with a trailing separator, joined to Settings.mDataPath for every file
        /// access and directory listing.
        /// </summary>
        public static string mDirectory = "Szablony" + Path.DirectorySeparatorChar;
        //
        public PageOrientation mPageOrientation = PageOrientation.Vertical;
        /// <summary>
        /// Width and height are stored for portrait, and the Get methods swap them for landscape.
        /// Load and Save do not read or write them, so a loaded template keeps these initial
        /// values.
        /// </summary>
        public int mPageWidth = 827; // [mm]
        public int mPageHeight = 1169; // [mm]
        /// <summary>
        /// Margins are read and written in the order top, bottom, left, right; Load's item.Get and
        /// Save's AddData must keep the same order to match.
        /// </summary>
        public int mMarginTop = 60; // [mm]
        public int mMarginBottom = 60; // [mm]
        public int mMarginLeft = 60; // [mm]
        public int mMarginRight = 60; // [mm]
        /// <summary>
        /// Header items are placed at mMarginTop, the body starts mTopHeight below that, and the
        /// footer starts mBottomHeight above the bottom margin; mMainHeight is only loaded and
        /// saved here.
        /// </summary>
        public int mTopHeight = 120; // [mm]
        public int mMainHeight = 292; // [mm]
        public int mBottomHeight = 120; // [mm]

        /// <summary>
        /// Header items, drawn on every page.
        /// </summary>
        public List<ControlTemplateItem> mTop = new List<ControlTemplateItem>();
        /// <summary>
        /// Body items, sorted by Top before each run and laid out across as many pages as they
        /// need.
        /// </summary>
        public List<ControlTemplateItem> mMain = new List<ControlTemplateItem>();
        /// <summary>
        /// Footer items, drawn on every page.
        /// </summary>
        public List<ControlTemplateItem> mBottom = new List<ControlTemplateItem>();

        /// <summary>
        /// Advanced only when a "[#strona]" placeholder is evaluated, not per page rendered.
        /// </summary>
        private int mPageIndex = 0;
        /// <summary>
        /// Pages laid out, drawn or ghosted, since BeginPrint, with or without "[#strona]"; page
        /// skipping and HasMorePages read it.
        /// </summary>
        private int mPageNumber = 0;
        /// <summary>
        /// Total set by CountPages; the total-pages placeholder reads it, and it bounds the print
        /// range.
        /// </summary>
        private int mPageCount = 0;
        /// <summary>
        /// Body item that did not fit on the last page laid out, or null before the first page; the
        /// next page restarts body layout relative to its Top.
        /// </summary>
        private ControlTemplateItem mPrinting = null;

        // -
        public Template() { }

        /// <summary>
        /// Used when the module is already known; Open uses the empty constructor and Load then
        /// sets mModule from the file.
        /// </summary>
        public Template(ControlModule module) { mModule = module; }

        /// <summary>
        /// Resolves a placeholder written with square brackets. Date and time are read fresh on
        /// each call, so they can differ between pages of one output, and any name not listed here
        /// goes to the module.
        /// </summary>
        public string GetTextData(string data)
        {
            switch (data)
            {
                case "[#data]": return DateTime.Now.ToString("yyyy-MM-dd");
                case "[#godzina]": return DateTime.Now.ToString("HH:mm:ss");
                // Each evaluation returns the next number, so a page with two page-number fields
                // shows 1 and 2 on the first page and 3 and 4 on the second.
                case "[#strona]": { mPageIndex++; return mPageIndex.ToString(); }
                case "[#ilośćStron]": return mPageCount.ToString();
                case "[#nazwaFirmy]": return Expert.mCompanyName;
                case "[#adresFirmy]": return Expert.mCompanyAddress;
                case "[#nazwaProgramu]": return Settings.mTitle;
                case "[#wersjaProgramu]": return "3.0.10";
                default: return mModule.GetTemplateData(data);
            }
        }

        /// <summary>
        /// Answers table placeholders: "#init" restarts the table, "#nextRow" moves on and returns
        /// "Ok" only if the module accepts the new row (otherwise ""), "#lp" gives the row number,
        /// and any other name is a column value for the current row index.
        /// </summary>
        public string GetTableData(string data, ControlTemplateTable table)
        {
            switch (data)
            {
                case "#init": { table.Init(); return ""; }
                case "#nextRow": { table.NextRow(); return CheckTableRow(table) ? "Ok" : ""; }
                case "#lp": return table.GetRowNumber();
                default: return mModule.GetTemplateTableData(table.GetTable(), data, table.GetRowIndex());
            }
        }

        /// <summary>
        /// Check and summary calls pass the table item's GetTable value straight to the module, and
        /// row checks also pass its current row index.
        /// </summary>
        public bool CheckTable(ControlTemplateTable table)
        {
            return mModule.CheckTemplateTable(table.GetTable());
        }

        public bool CheckTableRow(ControlTemplateTable table)
        {
            return mModule.CheckTemplateTableRow(table.GetTable(), table.GetRowIndex());
        }

        public bool CheckTableData(string data, ControlTemplateTable table)
        {
            // "#lp" is the template's own column, kept whatever the module answers.
            return data == "#lp" || mModule.CheckTemplateTableData(table.GetTable(), data);
        }

        public string GetTableSummary(string data, ControlTemplateTable table)
        {
            return mModule.GetTemplateTableSummary(table.GetTable(), data);
        }

        /// <summary>
        /// Built-in field names, written without the square brackets that GetTextData matches on.
        /// </summary>
        public string[] GetData() { return new string[] { "#data", "#godzina", "#strona", "#ilośćStron", "#nazwaFirmy", "#adresFirmy", "#nazwaProgramu", "#wersjaProgramu" }; }

        public string[] GetTableData() { return new string[] { "#lp" }; }

        public bool HaveTableSummary() { return mModule.HaveTemplateTableSummary(); }

        public void GetBarcodeData(ControlTemplateItem item)
        {
            mModule.GetBarcodeData(item);
        }

        /// <summary>
        /// Orientation-aware page size: with the initial values, portrait gives 827 by 1169 and
        /// landscape gives 1169 by 827.
        /// </summary>
        public int GetPageWidth() { return mPageOrientation == PageOrientation.Vertical ? mPageWidth : mPageHeight; }
        public int GetPageHeight() { return mPageOrientation == PageOrientation.Vertical ? mPageHeight : mPageWidth; }

        /// <summary>
        /// Printable area inside the margins. In portrait it is 827-60-60 = 707 wide and 1169-60-60
        /// = 1049 high; in landscape the width is mPageHeight less the top and bottom margins
        /// (1049) and the height is mPageWidth less the left and right margins (707).
        /// </summary>
        public int GetAreaWidth() { return mPageOrientation == PageOrientation.Vertical ? mPageWidth - mMarginLeft - mMarginRight : mPageHeight - mMarginTop - mMarginBottom; }
        public int GetAreaHeight() { return mPageOrientation == PageOrientation.Vertical ? mPageHeight - mMarginTop - mMarginBottom : mPageWidth - mMarginLeft - mMarginRight; }

        /// <summary>
        /// Reads a template by bare file name from mDirectory under Settings.mDataPath. Entries are
        /// handled in file order and unknown names are ignored; item lists are appended to, so each
        /// Load expects a fresh instance, as Open supplies.
        /// </summary>
        public bool Load(string filename)
        {
            // mFilename is set before the existence check, so it stays set even when false is
            // returned.
            mFilename = mDirectory + filename;
            if (!File.Exists(Settings.mDataPath + mFilename)) return false;

            DataStream stream = new DataStream(Settings.mDataPath + mFilename);
            foreach (DataStreamItem item in stream.mRoot.mItems)
                switch (item.mName)
                {
                    case "Module":
                        mModule = Module.Get(item.GetString(0));
                        break;
                    case "Orientation":
                        // Enum.Parse throws on a name that is not a PageOrientation member, so a
                        // bad orientation raises an exception instead of making Load return false.
                        mPageOrientation = (PageOrientation)Enum.Parse(typeof(PageOrientation), item.GetString(0));
                        break;
                    case "Margin":
                        item.Get(ref mMarginTop, ref mMarginBottom, ref mMarginLeft, ref mMarginRight);
                        break;
                    case "Top":
                        LoadTop((DataStreamGroup)item);
                        break;
                    case "Main":
                        LoadMain((DataStreamGroup)item);
                        break;
                    case "Bottom":
                        LoadBottom((DataStreamGroup)item);
                        break;
                }

            // Loading only succeeds when a Module entry resolved to a module; otherwise Open
            // reports the template as not found.
            return mModule != null;
        }

        /// <summary>
        /// Each band loader accepts a Height entry and an Items group, in either order.
        /// </summary>
        private void LoadTop(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
                switch (item.mName)
                {
                    case "Height":
                        item.Get(ref mTopHeight);
                        break;
                    case "Items":
                        LoadItems((DataStreamGroup)item, mTop);
                        break;
                }
        }

        private void LoadMain(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
                switch (item.mName)
                {
                    case "Height":
                        item.Get(ref mMainHeight);
                        break;
                    case "Items":
                        LoadItems((DataStreamGroup)item, mMain);
                        break;
                }
        }

        private void LoadBottom(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
                switch (item.mName)
                {
                    case "Height":
                        item.Get(ref mBottomHeight);
                        break;
                    case "Items":
                        LoadItems((DataStreamGroup)item, mBottom);
                        break;
                }
        }

        /// <summary>
        /// Builds items by entry name and hands each one its group and this template; other names
        /// are skipped, and list order follows the file, which Save reproduces.
        /// </summary>
        private void LoadItems(DataStreamGroup group, List<ControlTemplateItem> list)
        {
            foreach (DataStreamItem item in group.mItems)
                switch (item.mName)
                {
                    case "Text":
                        list.Add(new ControlTemplateText((DataStreamGroup)item, this));
                        break;
                    case "Table":
                        list.Add(new ControlTemplateTable((DataStreamGroup)item, this));
                        break;
                    case "Image":
                        list.Add(new ControlTemplateImage((DataStreamGroup)item, this));
                        break;
                    case "Barcode":
                        list.Add(new ControlTemplateBarcode((DataStreamGroup)item, this));
                        break;
                }
        }

        /// <summary>
        /// Writes module, orientation, margins and the three bands in the order Load reads them,
        /// and creates the template folder on the first save.
        /// </summary>
        public void Save()
        {
            DataStream stream = new DataStream();
            stream.AddData("Module", mModule.mName);
            stream.AddData("Orientation", mPageOrientation.ToString());
            stream.AddData("Margin", mMarginTop, mMarginBottom, mMarginLeft, mMarginRight);

            SaveTop(stream);
            SaveMain(stream);
            SaveBottom(stream);

            if (!Directory.Exists(Settings.mDataPath + mDirectory))
                Directory.CreateDirectory(Settings.mDataPath + mDirectory);

            // The second argument is the bare file name after the last directory separator, for
            // example "Szablony\X - A4.dat" gives "X - A4.dat".
            stream.Save(Settings.mDataPath + mFilename, mFilename.Substring(mFilename.LastIndexOf(Path.DirectorySeparatorChar) + 1));
        }

        private void SaveTop(DataStream stream)
        {
            stream.AddGroup("Top");
            stream.AddData("Height", mTopHeight);
            SaveItems(stream, mTop);
            stream.EndGroup();
        }

        private void SaveMain(DataStream stream)
        {
            stream.AddGroup("Main");
            stream.AddData("Height", mMainHeight);
            SaveItems(stream, mMain);
            stream.EndGroup();
        }

        private void SaveBottom(DataStream stream)
        {
            stream.AddGroup("Bottom");
            stream.AddData("Height", mBottomHeight);
            SaveItems(stream, mBottom);
            stream.EndGroup();
        }

        /// <summary>
        /// Each item is asked to save itself inside the Items group, which LoadItems reads back by
        /// entry name.
        /// </summary>
        private void SaveItems(DataStream stream, List<ControlTemplateItem> list)
        {
            stream.AddGroup("Items");
            foreach (ControlTemplateItem item in list)
                item.Save(stream);
            stream.EndGroup();
        }

        /// <summary>
        /// Opens by bare file name and prints; quick skips the print dialog. Returns false only
        /// when Open failed, after Open has shown its message.
        /// </summary>
        public static bool Print(string name, bool quick)
        {
            Template template = Open(name);
            if (template == null) return false;
            template.Print(true, quick);
            return true;
        }

        /// <summary>
        /// Like the static Print, but shows the preview dialog instead.
        /// </summary>
        public static bool PrintPreview(string name)
        {
            Template template = Open(name);
            if (template == null) return false;
            template.Print(false, false);
            return true;
        }

        /// <summary>
        /// Sets up a PrintDocument for this template and counts pages to bound the range; it then
        /// prints directly, prints after the dialog, or shows a preview. print false means preview,
        /// and quick only matters when printing.
        /// </summary>
        public void Print(bool print, bool quick)
        {
            PrintDocument document = new PrintDocument();
            // Labels of the module's barcode set go to the barcode printer chosen in Parametry, if any.
            if (!string.IsNullOrEmpty(Settings.mBarcodePrinter) && IsBarcode(mModule, Path.GetFileName(mFilename)))
                document.PrinterSettings.PrinterName = Settings.mBarcodePrinter;

            // Checked after the barcode printer is chosen, so validity applies to the printer
            // actually used.
            if (!IsValid(document)) return;

            document.BeginPrint += new PrintEventHandler(BeginPrint);
            document.PrintPage += new PrintPageEventHandler(PrintPage);

            document.DefaultPageSettings.Landscape = mPageOrientation == PageOrientation.Horizontal;

            PageSettings settings = document.DefaultPageSettings;
            settings.Margins.Top = mMarginTop;
            settings.Margins.Bottom = mMarginBottom;
            settings.Margins.Left = mMarginLeft;
            settings.Margins.Right = mMarginRight;

            // CountPages moves the items through their layout, so the BeginPrint handler resets
            // and prepares them again before drawing; it must run before the range settings below,
            // which need mPageCount.
            CountPages();

            // The dialog may narrow FromPage and ToPage within 1 to mPageCount. With 5 pages and a
            // range of 2 to 3, page 1 is ghosted in BeginPrint, pages 2 and 3 are drawn, and
            // HasMorePages turns false once page 3 is drawn.
            document.PrinterSettings.FromPage = 1;
            document.PrinterSettings.ToPage = mPageCount;
            document.PrinterSettings.MinimumPage = 1;
            document.PrinterSettings.MaximumPage = mPageCount;

            if (print)
            {
                if (quick) document.Print();
                else
                {
                    PrintDialog dlgPrint = new PrintDialog();
                    dlgPrint.Document = document;
                    dlgPrint.UseEXDialog = true;
                    dlgPrint.AllowCurrentPage = false;
                    dlgPrint.AllowSomePages = true;
                    dlgPrint.AllowPrintToFile = false;
                    dlgPrint.AllowSelection = false;
                    // Nothing prints unless the dialog returns OK; cancelling leaves the method
                    // without output or message.
                    if (dlgPrint.ShowDialog(FormMain.mInstance) == DialogResult.OK) document.Print();
                }
            }
            else
            {
                // Preview pages are rendered through the same BeginPrint and PrintPage handlers
                // attached above.
                PrintPreviewDialogEx dlgPrintPreviewEx = new PrintPreviewDialogEx();
                dlgPrintPreviewEx.Document = document;

                dlgPrintPreviewEx.ShowDialog(FormMain.mInstance);
            }
        }

        /// <summary>
        /// Runs at the start of each print or preview pass: it resets and prepares the items, then
        /// skips forward to FromPage.
        /// </summary>
        private void BeginPrint(object sender, PrintEventArgs e)
        {
            BeginPrint();

            // With three pages and FromPage 3, the loop ghosts pages 1 and 2, both reporting more
            // to come; with FromPage 4, the third ghost reports no more and the job is cancelled.
            PrintDocument document = (PrintDocument)sender;
            // To start at page N, pages before it are laid out without drawing so that body items
            // and the page counter reach the same state they would have after printing them.
            // A range that starts past the last page prints nothing.
            if (document.PrinterSettings.FromPage > 1)
                while (mPageNumber < document.PrinterSettings.FromPage - 1)
                    if (!PrintPageGhost()) { e.Cancel = true; return; }
        }

        /// <summary>
        /// Resets the counters, sorts the body and prepares every item; CountPages and the
        /// BeginPrint handler both use it so they start from the same state.
        /// </summary>
        private void BeginPrint()
        {
            mPageIndex = 0;
            mPageNumber = 0;
            
            // Body items must be in Top order because layout stops at the first one that does not
            // fit; List.Sort is not stable, so items with equal Top may come in either order.
            mMain.Sort(new TemplateSort());
            foreach (ControlTemplateItem item in mTop) item.Prepare();
            foreach (ControlTemplateItem item in mMain) item.Prepare();
            foreach (ControlTemplateItem item in mBottom) item.Prepare();

            // No body item is pending, so the first page starts body layout with pos 0.
            mPrinting = null;
        }

        /// <summary>
        /// Draws one page: header and footer at fixed places, then body items from the one that
        /// last overflowed until another one overflows.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page is drawn in hundredths of an inch. Mono's printer page places text in
            // points but lines in hundredths, and scaled to agree it wraps text into fewer lines
            // than fit; so there a printed page is drawn as the preview draws it, on a bitmap of
            // one pixel per hundredth (by this method again, with no sender), which is then printed.
            if (sender != null && Type.GetType("Mono.Runtime") != null && !((PrintDocument)sender).PrintController.IsPreview)
            {
                Bitmap bitmap = new Bitmap(GetPageWidth(), GetPageHeight());
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.White);
                PrintPageEventArgs page = new PrintPageEventArgs(g, e.MarginBounds, e.PageBounds, e.PageSettings);
                // The call with a null sender takes the plain path below, so the page counter and
                // item state advance only once per page.
                PrintPage(null, page);
                e.Graphics.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
                // The inner call's HasMorePages is passed on, so the print loop continues or stops
                // as it would without the bitmap.
                e.HasMorePages = page.HasMorePages;
                g.Dispose();
                bitmap.Dispose();
                return;
            }

            // Counted before drawing, so the HasMorePages test below compares the number of the
            // page now being drawn.
            mPageNumber++;
            int pos = 0;

            foreach (ControlTemplateItem item in mTop)
                item.Print(e.Graphics, mMarginLeft, mMarginTop);

            // Footer top: with the initial values in portrait, 1169 - 60 - 120 = 989.
            foreach (ControlTemplateItem item in mBottom)
                item.Print(e.Graphics, mMarginLeft, GetPageHeight() - mMarginBottom - mBottomHeight);

            // pos starts at 10 minus the pending item's Top, for example -240 for an item at Top
            // 250. Items get it by reference, together with the body's top (mMarginTop +
            // mTopHeight, 180 by default) and its bottom limit (989).
            if (mPrinting != null) pos = 10 - mPrinting.Top;

            // An item that returns false did not fit: it is remembered, the page ends, and the
            // items after it wait for the next page.
            foreach (ControlTemplateItem item in mMain)
                if (!item.Print(e.Graphics, mMarginLeft, mMarginTop + mTopHeight, GetPageHeight() - mMarginBottom - mBottomHeight, ref pos))
                {
                    mPrinting = item;
                    // Stops once the page counter has reached the last requested page.
                    e.HasMorePages = mPageNumber < e.PageSettings.PrinterSettings.ToPage;
                    return;
                }

            // Every body item finished on this page, so this is the last page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Same pagination as PrintPage, but through Ghost calls that draw nothing; returns true
        /// when the body overflowed and another page follows.
        /// </summary>
        private bool PrintPageGhost()
        {
            mPageNumber++;
            foreach (ControlTemplateItem item in mTop) item.Ghost();
            foreach (ControlTemplateItem item in mBottom) item.Ghost();

            int pos = 0;
            if (mPrinting != null) pos = 10 - mPrinting.Top;

            // The band limits must match PrintPage and MakePdfPage exactly; otherwise counted or
            // skipped pages would break at other places than drawn ones.
            foreach (ControlTemplateItem item in mMain)
                if (!item.Ghost(mMarginTop + mTopHeight, GetPageHeight() - mMarginBottom - mBottomHeight, ref pos))
                {
                    mPrinting = item;
                    return true;
                }

            return false;
        }

        /// <summary>
        /// The page count equals the number of ghost passes and is at least 1; for example,
        /// overflow, overflow, then fit gives 3.
        /// </summary>
        private void CountPages()
        {
            mPageCount = 0;

            BeginPrint();

            do
            {
                mPageCount++;
            } while (PrintPageGhost());
        }

        /// <summary>
        /// Shows a warning and returns false when the document's printer settings are not valid.
        /// </summary>
        public bool IsValid(PrintDocument document)
        {
            if (document.PrinterSettings.IsValid) return true;

            MessageBox.Show(FormMain.mInstance, "Sprawdź czy drukarka została poprawnie zainstalowana!", "Błąd drukowania", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Each static wrapper opens by bare name, writes the PDF and returns false only when Open
        /// failed.
        /// </summary>
        public static bool MakePdf(string name)
        {
            Template template = Open(name);
            if (template == null) return false;
            template.MakePdf();
            return true;
        }

        public static bool MakeOnePdf(string name)
        {
            Template template = Open(name);
            if (template == null) return false;
            template.MakeOnePdf();
            return true;
        }

        /// <summary>
        /// Builds a fresh PDF in mPdfDocument, one page per MakePdfPage pass, and saves it to
        /// Export.mFilename. CountPages must run before PreparePdf so the total is known and the
        /// items are prepared again afterwards.
        /// </summary>
        public void MakePdf()
        {
            SetFontResolver();
            mPdfDocument = new PdfSharp.Pdf.PdfDocument();
            mPdfDocument.Info.Title = "Created with PDFsharp";

            CountPages();
            PreparePdf();

            PdfSharp.Pdf.PdfPage page = null;
            PdfSharp.Drawing.XGraphics graphics = null;
            do
            {
                // A page is added before it is known whether body items remain; MakePdfPage
                // returning true means the body overflowed and another page follows.
                page = mPdfDocument.AddPage();
                // The A4 size is replaced by the template's own width and height on the next
                // lines.
                page.Size = PdfSharp.PageSize.A4;
                page.Width = mPageWidth;
                page.Height = mPageHeight;
                page.Orientation = mPageOrientation == PageOrientation.Vertical ? PdfSharp.PageOrientation.Portrait : PdfSharp.PageOrientation.Landscape;
                graphics = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
            } while (MakePdfPage(graphics));

            mPdfDocument.Save(Export.mFilename);
        }

        /// <summary>
        /// PDFsharp finds no fonts by itself outside Windows; its failsafe resolver is set once,
        /// before the first PDF.
        /// </summary>
        private static void SetFontResolver()
        {
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        /// <summary>
        /// Starts the shared document; it must be called before the first MakeOnePdf, which only
        /// adds pages to mPdfDocument.
        /// </summary>
        public static void PrepareOnePdf()
        {
            SetFontResolver();
            mPdfDocument = new PdfSharp.Pdf.PdfDocument();
            mPdfDocument.Info.Title = "Created with PDFsharp";
        }

        /// <summary>
        /// Writes the shared document after the last MakeOnePdf.
        /// </summary>
        public static void SaveOnePdf()
        {
            mPdfDocument.Save(Export.mFilename);
        }

        /// <summary>
        /// Adds this template's pages to the shared mPdfDocument. Setting the font resolver and
        /// saving are left to PrepareOnePdf and SaveOnePdf.
        /// </summary>
        public void MakeOnePdf()
        {
            CountPages();
            PreparePdf();

            PdfSharp.Pdf.PdfPage page = null;
            PdfSharp.Drawing.XGraphics graphics = null;
            do
            {
                page = mPdfDocument.AddPage();
                page.Size = PdfSharp.PageSize.A4;
                page.Width = mPageWidth;
                page.Height = mPageHeight;
                page.Orientation = mPageOrientation == PageOrientation.Vertical ? PdfSharp.PageOrientation.Portrait : PdfSharp.PageOrientation.Landscape;
                graphics = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
            } while (MakePdfPage(graphics));
        }

        /// <summary>
        /// Prepares the items for PDF output as BeginPrint does, but leaves mPageNumber untouched
        /// because the PDF path does not read it.
        /// </summary>
        private void PreparePdf()
        {
            // mPageCount keeps the count CountPages has just made, so the total-pages placeholder
            // reads it in PDF output.
            mPageIndex = 0;

            mMain.Sort(new TemplateSort());
            foreach (ControlTemplateItem item in mTop) item.Prepare();
            foreach (ControlTemplateItem item in mMain) item.Prepare();
            foreach (ControlTemplateItem item in mBottom) item.Prepare();

            mPrinting = null;
        }

        /// <summary>
        /// PDF counterpart of PrintPage, with the same band geometry and pending-item offset;
        /// returns true when a body item overflowed, so MakePdf adds another page.
        /// </summary>
        private bool MakePdfPage(PdfSharp.Drawing.XGraphics graphics)
        {
            int pos = 0;

            foreach (ControlTemplateItem item in mTop)
                item.MakePdf(graphics, mMarginLeft, mMarginTop);

            foreach (ControlTemplateItem item in mBottom)
                item.MakePdf(graphics, mMarginLeft, GetPageHeight() - mMarginBottom - mBottomHeight);

            if (mPrinting != null) pos = 10 - mPrinting.Top;

            foreach (ControlTemplateItem item in mMain)
                if (!item.MakePdf(graphics, mMarginLeft, mMarginTop + mTopHeight, GetPageHeight() - mMarginBottom - mBottomHeight, ref pos))
                {
                    mPrinting = item;
                    return true;
                }

            return false;
        }

        /// <summary>
        /// Draws text from the box's top-left with horizontal alignment only. The font takes the
        /// GDI+ font's name and boldness, with its size multiplied by 1.389; other styles such as
        /// italic are not carried over.
        /// </summary>
        public static void DrawPdfText(PdfSharp.Drawing.XGraphics g, Font f, string text, HorizontalAlignment alligment, int x, int y, int width, int height)
        {
            PdfSharp.Drawing.XPdfFontOptions options = new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Automatic);
            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont(f.Name, f.Size * 1.389f, f.Bold ? PdfSharp.Drawing.XFontStyleEx.Bold : PdfSharp.Drawing.XFontStyleEx.Regular, options);

            PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(g);

            switch (alligment)
            {
                case HorizontalAlignment.Left:
                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                    break;

                case HorizontalAlignment.Center:
                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                    break;

                case HorizontalAlignment.Right:
                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                    break;
            }

            tf.DrawString(text, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, width, height), PdfSharp.Drawing.XStringFormats.TopLeft);
        }

        /// <summary>
        /// Variant for StringAlignment that also centres the text vertically in the box, using the
        /// GDI+ measurement scaled by the same factor as the font.
        /// </summary>
        public static void DrawPdfText(PdfSharp.Drawing.XGraphics g, Font f, string text, StringAlignment alligment, int x, int y, int width, int height)
        {
            PdfSharp.Drawing.XPdfFontOptions options = new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Automatic);
            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont(f.Name, f.Size * 1.389f, f.Bold ? PdfSharp.Drawing.XFontStyleEx.Bold : PdfSharp.Drawing.XFontStyleEx.Regular, options);

            PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(g);

            SizeF textSize = Helper.MeasureText(text, f);

            switch (alligment)
            {
                case StringAlignment.Near:
                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                    break;

                case StringAlignment.Center:
                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                    break;

                case StringAlignment.Far:
                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                    // Right-aligned text is moved 2 units to the left.
                    x -= 2;
                    break;
            }

            // Example: a box height of 40 and a measured height of 20 give 20 * 1.389 = 27.78 and
            // (40 - 27.78) / 2 = 6.11, cast to 6. Text taller than the box gives a negative shift,
            // which moves it above y.
            y += (int)((height - textSize.Height * 1.389f)/2);

            tf.DrawString(text, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(x, y, width, height), PdfSharp.Drawing.XStringFormats.TopLeft);
        }

        // - Menu
        public static Template Open(string name)
        {
            // Open loads into a new Template and shows a message for an empty name or a failed
            // Load, so callers only need to check for null.
            if (name == "")
            {
                MessageBox.Show("Brak aktywnego szablonu!", "Szablon", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            Template template = new Template();
            if (!template.Load(name))
            {
                MessageBox.Show("Szablon \"" + name + "\" nie został znaleziony!", "Szablon", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }

            return template;
        }

        /// <summary>
        /// Appends a separator and the normal template submenu to a context menu.
        /// </summary>
        public static void CreateMenu(ControlModule module, ContextMenuStrip contextMenuStrip)
        {
            contextMenuStrip.Items.Add(CreateSeparator());
            contextMenuStrip.Items.Add(CreateMenu(module, false));
        }

        /// <summary>
        /// Same as CreateMenu for the barcode set, added under an existing menu item.
        /// </summary>
        public static void CreateMenuBarcode(ControlModule module, ToolStripMenuItem menuItem)
        {
            menuItem.DropDownItems.Add(CreateSeparator());
            menuItem.DropDownItems.Add(CreateMenu(module, true));
        }

        /// <summary>
        /// Whether a template file ("<set> - <label>.dat") belongs to the module's barcode set.
        /// </summary>
        public static bool IsBarcode(ControlModule module, string fileName)
        {
            // An empty set name never matches. Example: set "X" matches "X - A4.dat" but not "XY -
            // A4.dat" or "X-A4.dat".
            return module.mTemplateBarcodeName != "" && fileName.StartsWith(module.mTemplateBarcodeName + " - ");
        }

        public static ToolStripSeparator CreateSeparator()
        {
            return new ToolStripSeparator();
        }

        /// <summary>
        /// Shortcut for the normal, non-barcode template menu.
        /// </summary>
        public static ToolStripMenuItem CreateMenu(ControlModule module)
        {
            return CreateMenu(module, false);
        }

        /// <summary>
        /// Builds the "Szablony" item and fills it; FillMenu stores the module in its Tag for the
        /// click handlers.
        /// </summary>
        public static ToolStripMenuItem CreateMenu(ControlModule module, bool barcode)
        {
            ToolStripMenuItem menuItemTemplate = new ToolStripMenuItem("Szablony", Properties.Resources.MenuItemTemplates);

            FillMenu(module, menuItemTemplate, barcode);

            return menuItemTemplate;
        }

        public static void FillMenu(ControlModule module, ToolStripMenuItem menuItemTemplate) { FillMenu(module, menuItemTemplate, false); }

        /// <summary>
        /// Rebuilds the submenu from the files in mDirectory: first the "Utwórz nowy" item, then a
        /// separator and one entry per template of the set, each with its own actions. It also
        /// keeps the module's active name pointing at a listed template; New, NewBarcode and Remove
        /// call it again to refresh the list.
        /// </summary>
        public static void FillMenu(ControlModule module, ToolStripMenuItem menuItemTemplate, bool barcode)
        {
            menuItemTemplate.Tag = module;
            menuItemTemplate.DropDownItems.Clear();

            if (barcode)
                menuItemTemplate.DropDownItems.Add("Utwórz nowy", Properties.Resources.MenuItemTemplateNew, NewBarcode);
            else
                menuItemTemplate.DropDownItems.Add("Utwórz nowy", Properties.Resources.MenuItemTemplateNew, New);

            // With no template folder, only the create item is shown and the active names are left
            // as they are.
            if (!Directory.Exists(Settings.mDataPath + mDirectory)) return;

            // A remembered active template whose file is gone is forgotten before the files are
            // listed, so the first matching file takes its place in this same fill.
            if (!File.Exists(Settings.mDataPath + mDirectory + (barcode ? module.GetTemplateBarcodeActiveFullname() : module.GetTemplateActiveFullname())))
                if (barcode) module.mTemplateBarcodeActive = ""; else module.mTemplateActive = "";

            int index = 0;
            string text = "";
            int count = 0;
            bool active = false;
            FileInfo[] infos = new DirectoryInfo(Settings.mDataPath + mDirectory).GetFiles("*.dat");
            foreach (FileInfo info in infos)
            {
                // Example: "X - A4.dat" has its last " - " at index 1, so the set is "X", text is
                // "A4.dat", and dropping four characters gives the label "A4". Because the last "
                // - " is used, a set name may contain " - " but a label cannot.
                index = info.Name.LastIndexOf(" - ");
                if (index == -1 || info.Name.Substring(0, index) != (barcode ? module.mTemplateBarcodeName : module.mTemplateName))
                    continue;

                text = info.Name.Substring(index + 3);
                ToolStripMenuItem menuItem = new ToolStripMenuItem(text.Remove(text.Length - 4));
                // The Tag keeps the full file name, which Edit, Print, PrintPreview and Remove
                // read back from the entry.
                menuItem.Tag = info.Name;
                if (barcode) menuItem.DropDownItems.Add("Ustaw", Properties.Resources.MenuItemChecked, SetActiveBarcode); else menuItem.DropDownItems.Add("Ustaw", Properties.Resources.MenuItemChecked, SetActive);
                menuItem.DropDownItems.Add("Edytuj", Properties.Resources.MenuItemTemplateEdit, Edit);
                menuItem.DropDownItems.Add("Podgląd wydruku", Properties.Resources.MenuItemPrintPreview, PrintPreview);
                menuItem.DropDownItems.Add("Drukuj", Properties.Resources.MenuItemPrint, Print);
                menuItem.DropDownItems.Add("Usuń", Properties.Resources.MenuItemRemove, Remove);

                // When no active template is set, the first listed entry becomes active.
                if (barcode) { if (module.mTemplateBarcodeActive == "") module.mTemplateBarcodeActive = menuItem.Text; }
                else if (module.mTemplateActive == "") module.mTemplateActive = menuItem.Text;
                if (menuItem.Text == (barcode ? module.mTemplateBarcodeActive : module.mTemplateActive))
                {
                    active = true;
                    menuItem.Image = Properties.Resources.MenuItemChecked;
                    // The "Active" tag marks the check image so that SetActive can find and clear
                    // it.
                    menuItem.Image.Tag = "Active";
                }

                menuItemTemplate.DropDownItems.Add(menuItem);

                count++;
            }

            // An active name that matched no listed entry is cleared.
            if (!active) if (barcode) module.mTemplateBarcodeActive = ""; else module.mTemplateActive = "";

            // Index 1 puts the separator right after the create item, above the entries.
            if (count != 0) menuItemTemplate.DropDownItems.Insert(1, new ToolStripSeparator());
        }

        /// <summary>
        /// The sender's OwnerItem is the template submenu whose Tag holds the module; the menu is
        /// refilled whether or not a template was created.
        /// </summary>
        public static void New(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ToolStripMenuItem parent = (ToolStripMenuItem)menuItem.OwnerItem;

            FormTemplateNew form = new FormTemplateNew(parent);

            if (form.ShowDialog() == DialogResult.OK) new FormTemplate(form.mTemplate).ShowDialog();

            FillMenu((ControlModule)parent.Tag, parent);
        }

        public static void NewBarcode(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ToolStripMenuItem parent = (ToolStripMenuItem)menuItem.OwnerItem;

            FormTemplateNew form = new FormTemplateNew(parent);

            if (form.ShowDialog() == DialogResult.OK) new FormTemplate(form.mTemplate, true).ShowDialog();

            FillMenu((ControlModule)parent.Tag, parent, true);
        }

        /// <summary>
        /// Handler of an entry's "Ustaw" item: the sender's owner is the template entry, and that
        /// entry's owner is the submenu. Every tagged image there is cleared, then the entry is
        /// checked and its label stored as the module's active template.
        /// </summary>
        public static void SetActive(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ToolStripMenuItem menuItemTemplate = (ToolStripMenuItem)menuItem.OwnerItem.OwnerItem;

            foreach (ToolStripItem item in ((ToolStripMenuItem)menuItem.OwnerItem.OwnerItem).DropDownItems)
                if (item.Image != null && item.Image.Tag != null) item.Image = null;

            menuItem.OwnerItem.Image = Properties.Resources.MenuItemChecked;
            menuItem.OwnerItem.Image.Tag = "Active";

            ((ControlModule)menuItemTemplate.Tag).mTemplateActive = menuItem.OwnerItem.Text;
        }

        /// <summary>
        /// Barcode counterpart of SetActive; it stores the label in mTemplateBarcodeActive.
        /// </summary>
        public static void SetActiveBarcode(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ToolStripMenuItem menuItemTemplate = (ToolStripMenuItem)menuItem.OwnerItem.OwnerItem;

            foreach (ToolStripItem item in ((ToolStripMenuItem)menuItem.OwnerItem.OwnerItem).DropDownItems)
                if (item.Image != null && item.Image.Tag != null) item.Image = null;

            menuItem.OwnerItem.Image = Properties.Resources.MenuItemChecked;
            menuItem.OwnerItem.Image.Tag = "Active";

            ((ControlModule)menuItemTemplate.Tag).mTemplateBarcodeActive = menuItem.OwnerItem.Text;
        }

        /// <summary>
        /// Opens the editor with the entry's file name from Tag and its label from Text.
        /// </summary>
        public static void Edit(object sender, EventArgs e)
        {
            ToolStripItem menuItem = ((ToolStripMenuItem)sender).OwnerItem;

            new FormTemplate(menuItem.Tag.ToString(), menuItem.Text).ShowDialog();
        }

        /// <summary>
        /// Preview and print pass the clicked entry's file name, so the template used is the one
        /// clicked, not the active one.
        /// </summary>
        public static void PrintPreview(object sender, EventArgs e)
        {
            Template.PrintPreview(((ToolStripMenuItem)sender).OwnerItem.Tag.ToString());
        }

        public static void Print(object sender, EventArgs e)
        {
            Template.Print(((ToolStripMenuItem)sender).OwnerItem.Tag.ToString(), false);
        }

        /// <summary>
        /// Asks for confirmation, deletes the file, then refills the submenu in the mode (normal or
        /// barcode) that the file belongs to.
        /// </summary>
        public static void Remove(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ToolStripMenuItem menuItemTemplate = (ToolStripMenuItem)menuItem.OwnerItem.OwnerItem;

            if (MessageBox.Show("Czy na pewno chcesz usunąć szablon o nazwie \"" + menuItem.OwnerItem.Text + "\"?", "Szablon", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                File.Delete(Settings.mDataPath + Template.mDirectory + menuItem.OwnerItem.Tag.ToString());

                ControlModule module = (ControlModule)menuItemTemplate.Tag;
                // A file of the module's barcode set was listed in, and is refilled as, the barcode menu.
                bool barcode = IsBarcode(module, menuItem.OwnerItem.Tag.ToString());
                // Clearing the normal active name lets the refill mark the first remaining
                // template as active.
                if (!barcode && module.mTemplateActive == menuItem.OwnerItem.Text) module.mTemplateActive = "";

                Template.FillMenu(module, menuItemTemplate, barcode);
            }
        }
    }

    /// <summary>
    /// Orders template items by ascending Top; used to sort body items before layout.
    /// </summary>
    public class TemplateSort : IComparer<ControlTemplateItem>
    {
        public TemplateSort() { }

        public int Compare(ControlTemplateItem x, ControlTemplateItem y)
        {
            return x.Top.CompareTo(y.Top);
        }
    }
}
