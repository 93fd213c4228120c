/*
 * A table block of a template. In the designer it paints a header row, one sample data row showing
 * field names and, when the template has a summary, a summary row. A click selects one part of a
 * column, whose font, colour and alignment the designer's toolbar then changes; dragging a border
 * resizes a column or a row height. For output, Flow is shared by Print, MakePdf and Ghost. It
 * draws the header, then asks mTemplate.GetTableData for "#nextRow" and draws a row each time
 * until the answer is empty. When a row does not fit above bottom it returns false, keeps
 * mRowPending so that row comes first on the next page, and adds the height used beyond the
 * designed Height to offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Table block of a template: a header row, one row for each row of the module's table and a
    /// summary row when the module has one. The row cursor survives between Print calls, so the
    /// table goes on across pages, with the header repeated on each.
    /// </summary>
    public class ControlTemplateTable : ControlTemplateItem
    {
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemData;
        private ToolStripMenuItem menuItemSummary;
        private ToolStripMenuItem menuItemTable;
        private ToolStripSeparator toolStripSeparatorColumn;
        private ToolStripMenuItem menuItemAddColumn;
        private ToolStripMenuItem menuItemRemoveColumn;
        private ToolStripSeparator toolStripSeparatorRemove;
        private ToolStripMenuItem menuItemRemove;
        private TextBox textBoxName;

        /// <summary>
        /// Name of the module's table the rows come from (ControlModule.GetTemplateTables).
        /// </summary>
        public string mTable = "Default";
        /// <summary>
        /// Columns in order from left to right. Each has its own font, brush and format for the
        /// header, data and summary parts, and their widths add up to the block's width (SetSize).
        /// </summary>
        public List<TemplateTableColumn> mColumns = new List<TemplateTableColumn>();
        /// <summary>
        /// Heights in pixels. Printed data and summary rows all use mRowHeight, and designer
        /// resizes keep both heights at least 10.
        /// </summary>
        public int mHeaderHeight = 25;
        public int mRowHeight = 20;
        /// <summary>
        /// Grid pen for the screen and printer; DrawRow gives the PDF its own pen of the same grey.
        /// </summary>
        public Pen mPen = new Pen(Color.FromArgb(120, 120, 120));
        public SolidBrush mBrushHeader = new SolidBrush(Color.FromArgb(230, 230, 230));
        /// <summary>
        /// Semi-transparent green (alpha 200) laid over the selected cell, in the designer only.
        /// </summary>
        private SolidBrush mBrushSelected = new SolidBrush(Color.FromArgb(200, 180, 255, 180));
        /// <summary>
        /// Row cursor: -1 before the first row. mRowPending is set while the current row is
        /// fetched but not yet printed (it did not fit on the page).
        /// </summary>
        public int mRowIndex = -1;
        private bool mRowPending = false;

        private enum Part
        {
            Header,
            Data,
            Summary
        }
        /// <summary>
        /// Index into mColumns, or -1 when nothing is selected; every font setter returns at once
        /// on -1.
        /// </summary>
        private int mColumnSelected = -1;
        private Part mPartSelected = Part.Header;
        private enum TableResize
        {
            None,
            Column,
            HeaderHeight,
            RowHeight
        }
        /// <summary>
        /// mColumnResize is the column whose right border is dragged, -1 when none is.
        /// </summary>
        private TableResize mTableResize = TableResize.None;
        private int mColumnResize = -1;

        public ControlTemplateTable(Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;
            mType = ControlTemplateItem.Type.Table;

            // A new table is bound to the module's first table, so GetTemplateTables must return
            // at least one name. Its single column shows the row number field "#lp".
            mTable = mTemplate.mModule.GetTemplateTables()[0];
            TemplateTableColumn column = new TemplateTableColumn();
            column.mName = "Lp.";
            column.mData = "#lp";
            mColumns.Add(column);

            SetSize();
        }

        public ControlTemplateTable(DataStreamGroup group, Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;
            mType = ControlTemplateItem.Type.Table;

            // mColumns is still empty here, so the stored columns become the whole list. SetSize
            // follows because the size depends on the loaded columns and heights.
            Load(group);
            SetSize();

            // Hidden until BeginEdit; the designer panel draws it meanwhile.
            Visible = false;
        }

        public override void BeginEdit()
        {
            Visible = true;
            Focus();
            // No cell is selected on entry (EndEdit sets -1); MouseDown picks one and switches the
            // font toolbar on.
            ItemInfo();
        }

        public override void EndEdit()
        {
            // A header name still being typed is committed before the block is hidden, so the text
            // is kept.
            EndEditName();
            Visible = false;
            mColumnSelected = -1;

            mForm.SetInfo("");
            EndSelection();
        }

        private void SetSize()
        {
            // For example, columns 50 and 80 wide, header 25 and rows 20, with a summary, give
            // 133x68.
            int width = 0;
            foreach (TemplateTableColumn column in mColumns) width += column.mSize;
            // The designer shows one data row.
            Size = new Size(width + 3, mHeaderHeight + mRowHeight + (mTemplate.HaveTableSummary() ? mRowHeight : 0) + 3);
        }

        // table cursor (Template.GetTableData)

        public string GetTable()
        {
            return mTable;
        }

        public void Init()
        {
            // The first NextRow gives index 0.
            mRowIndex = -1;
        }

        public void NextRow()
        {
            mRowIndex++;
        }

        public string GetRowNumber()
        {
            // One-based: after the first NextRow mRowIndex is 0 and this returns "1".
            return (mRowIndex + 1).ToString();
        }

        public int GetRowIndex()
        {
            return mRowIndex;
        }

        // load, save

        public override void Load(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
            {
                switch (item.mName)
                {
                    case "Position":
                        Left = item.GetInt(0);
                        Top = item.GetInt(1);
                        break;
                    case "Table":
                        item.Get(ref mTable);
                        break;
                    case "Height":
                        mHeaderHeight = item.GetInt(0);
                        mRowHeight = item.GetInt(1);
                        break;
                    case "Column":
                        // A Column item is a nested group that TemplateTableColumn parses itself.
                        mColumns.Add(new TemplateTableColumn((DataStreamGroup)item));
                        break;
                }
            }
        }

        public override void Save(DataStream stream)
        {
            stream.AddGroup("Table");
            stream.AddData("Position", Left, Top);
            stream.AddData("Table", mTable);
            stream.AddData("Height", mHeaderHeight, mRowHeight);
            // Each column is told whether the template has a summary row; TemplateTableColumn.Save
            // decides what it writes with that flag.
            bool summary = mTemplate.HaveTableSummary();
            foreach (TemplateTableColumn column in mColumns)
                column.Save(stream, summary);
            stream.EndGroup();
        }

        // style

        private Font GetFont(TemplateTableColumn column, Part part)
        {
            // Header and Data choose their own member, and any other part gets the summary one;
            // GetBrush and GetFormat follow the same pattern.
            return part == Part.Header ? column.mFont : part == Part.Data ? column.mFontData : column.mFontSummary;
        }

        private SolidBrush GetBrush(TemplateTableColumn column, Part part)
        {
            return part == Part.Header ? column.mBrush : part == Part.Data ? column.mBrushData : column.mBrushSummary;
        }

        private StringFormat GetFormat(TemplateTableColumn column, Part part)
        {
            return part == Part.Header ? column.mFormat : part == Part.Data ? column.mFormatData : column.mFormatSummary;
        }

        /// <summary>
        /// Callers check mColumnSelected first, because mColumns[-1] would throw.
        /// </summary>
        private void SetSelectedFont(Font font)
        {
            TemplateTableColumn column = mColumns[mColumnSelected];
            switch (mPartSelected)
            {
                case Part.Header: column.mFont = font; break;
                case Part.Data: column.mFontData = font; break;
                case Part.Summary: column.mFontSummary = font; break;
            }

            Invalidate();
        }

        private Font GetSelectedFont()
        {
            return GetFont(mColumns[mColumnSelected], mPartSelected);
        }

        public override void SetFont(string font)
        {
            if (mColumnSelected == -1) return;
            // Only the name changes; size and style are taken from the current font, just as
            // SetFontSize keeps the name and style.
            SetSelectedFont(new Font(font, GetSelectedFont().Size, GetSelectedFont().Style));
        }

        public override void SetFontSize(float size)
        {
            if (mColumnSelected == -1) return;
            SetSelectedFont(new Font(GetSelectedFont().Name, size, GetSelectedFont().Style));
        }

        public override void SetFontBold()
        {
            if (mColumnSelected == -1) return;
            SetSelectedFont(ToggleStyle(GetSelectedFont(), FontStyle.Bold));
        }

        public override void SetFontItalic()
        {
            if (mColumnSelected == -1) return;
            SetSelectedFont(ToggleStyle(GetSelectedFont(), FontStyle.Italic));
        }

        public override void SetFontUnderline()
        {
            if (mColumnSelected == -1) return;
            SetSelectedFont(ToggleStyle(GetSelectedFont(), FontStyle.Underline));
        }

        public override void SetFontColor(Color color)
        {
            if (mColumnSelected == -1) return;

            // The colour is set on the column's existing brush, which DrawRow then uses.
            GetBrush(mColumns[mColumnSelected], mPartSelected).Color = color;
            Invalidate();
        }

        public override void SetFontAlign(HorizontalAlignment alignment)
        {
            if (mColumnSelected == -1) return;

            // Left maps to Near, Center to Center, and any other value (Right) to Far.
            GetFormat(mColumns[mColumnSelected], mPartSelected).Alignment = alignment == HorizontalAlignment.Left ? StringAlignment.Near : alignment == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Far;
            Invalidate();
        }

        // print

        /// <summary>
        /// Draws one row of the columns given, on the screen or printer (g) or into the PDF (xg).
        /// In print the cells are read from the module, in the designer the field names are shown.
        /// </summary>
        private void DrawRow(Graphics g, PdfSharp.Drawing.XGraphics xg, List<TemplateTableColumn> columns, int x, int y, int height, Part part, bool data)
        {
            foreach (TemplateTableColumn column in columns)
            {
                string text = "";
                switch (part)
                {
                    case Part.Header: text = column.mName; break;
                    // In output (data true) the text for the current row comes from the template;
                    // in the designer the field name itself, such as "#lp", is shown.
                    case Part.Data: text = data ? mTemplate.GetTableData(column.mData, this) : column.mData; break;
                    case Part.Summary: text = data ? mTemplate.GetTableSummary(column.mSummary, this) : column.mSummary; break;
                }

                if (g != null)
                {
                    // Fill, then the selection overlay (designer only, data false), then border
                    // and text, so the text stays on top.
                    if (part == Part.Header)
                        g.FillRectangle(mBrushHeader, x + 1, y + 1, column.mSize - 1, height - 1);
                    if (!data && mColumnSelected != -1 && column == mColumns[mColumnSelected] && part == mPartSelected)
                        g.FillRectangle(mBrushSelected, x + 1, y + 1, column.mSize - 1, height - 1);
                    g.DrawRectangle(mPen, x, y, column.mSize, height);
                    // The text is inset 2 px left and right and 1 px from the top of the cell.
                    g.DrawString(text, GetFont(column, part), GetBrush(column, part), new RectangleF(x + 2, y + 1, column.mSize - 4, height - 1), GetFormat(column, part));
                }

                if (xg != null)
                {
                    // The PDF header gets the same grey fill as mBrushHeader but draws no
                    // selection.
                    if (part == Part.Header)
                        xg.DrawRectangle(new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(230, 230, 230)), x, y, column.mSize, height);
                    xg.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(120, 120, 120), 1), x, y, column.mSize, height);
                    Template.DrawPdfText(xg, GetFont(column, part), text, GetFormat(column, part).Alignment, x + 2, y, column.mSize - 4, height);
                }

                // Each column starts where the previous one ended.
                x += column.mSize;
            }
        }

        public override void Draw(Graphics g)
        {
            // Panel coordinates, one pixel in from Left and Top, with field names in place of
            // data.
            int y = Top + 1;
            DrawRow(g, null, mColumns, Left + 1, y, mHeaderHeight, Part.Header, false);
            y += mHeaderHeight;
            DrawRow(g, null, mColumns, Left + 1, y, mRowHeight, Part.Data, false);
            y += mRowHeight;
            if (mTemplate.HaveTableSummary())
                DrawRow(g, null, mColumns, Left + 1, y, mRowHeight, Part.Summary, false);
        }

        public override void Prepare()
        {
            mPrinted = false;
            // Resets the run: mPrinted and mRowPending are cleared, and the template is sent
            // "#init" for this table before any "#nextRow".
            mTemplate.GetTableData("#init", this);
            mRowPending = false;
        }

        /// <summary>
        /// The paging shared by Print, MakePdf and Ghost (both graphics null), so all three break
        /// pages at the same rows.
        /// </summary>
        private bool Flow(Graphics g, PdfSharp.Drawing.XGraphics xg, int x, int y, int bottom, ref int offset)
        {
            if (mPrinted) return true;

            // A table the module leaves out takes no room.
            if (!mTemplate.CheckTable(this))
            {
                mPrinted = true;
                // A skipped table gives back its designed Height through offset, so the items
                // below move up.
                offset -= Height;
                return true;
            }

            // The columns the module allows.
            List<TemplateTableColumn> columns = new List<TemplateTableColumn>();
            // Only these columns are drawn, with no gap where a refused column would be.
            foreach (TemplateTableColumn column in mColumns)
                if (mTemplate.CheckTableData(column.mData, this)) columns.Add(column);

            // On the page Template starts with this table, at least the header and one row are
            // printed, so a page never stays empty.
            bool first = offset == 10 - Top;

            // x and y become page coordinates; _y keeps the table's top so the height used can be
            // measured.
            x += Left + 1;
            y += Top + 1 + offset;
            int _y = y;

            // On a later page, if the header and one row do not fit, nothing is drawn and offset
            // drops by Height (y equals _y) before the page break.
            if (!first && y + mHeaderHeight + mRowHeight >= bottom)
            {
                SetOffset(_y, y, ref offset);
                return false;
            }

            // The header is drawn on every page the table reaches, so it repeats after each break.
            DrawRow(g, xg, columns, x, y, mHeaderHeight, Part.Header, true);
            y += mHeaderHeight;

            while (true)
            {
                // A row fetched but not drawn before the last break is drawn now without a new
                // fetch, so no row is skipped.
                if (!mRowPending)
                {
                    if (mTemplate.GetTableData("#nextRow", this) == "") break;
                    mRowPending = true;
                }

                // For example, with bottom 1000, y 990 and rows 20 high, 1010 >= 1000 breaks the
                // page, unless this is the first row under the header on the table's first page.
                if (y + mRowHeight >= bottom && !(first && y == _y + mHeaderHeight))
                {
                    SetOffset(_y, y, ref offset);
                    return false;
                }

                // Ghost skips the drawing and the cell reads, but still moves y and the cursor, so
                // it counts the same rows per page.
                if (g != null || xg != null) DrawRow(g, xg, columns, x, y, mRowHeight, Part.Data, true);
                y += mRowHeight;
                mRowPending = false;
            }

            if (mTemplate.HaveTableSummary())
            {
                // If the summary does not fit, the page breaks, and the next call draws the header
                // again before going on.
                if (y + mRowHeight >= bottom)
                {
                    SetOffset(_y, y, ref offset);
                    return false;
                }

                if (g != null || xg != null) DrawRow(g, xg, columns, x, y, mRowHeight, Part.Summary, true);
                y += mRowHeight;
            }

            mPrinted = true;
            SetOffset(_y, y, ref offset);
            return true;
        }

        /// <summary>
        /// For example, a designed Height of 68 (header 25, one row, summary, plus 3) that prints a
        /// header, five rows and a summary uses 145, so offset grows by 77.
        /// </summary>
        private void SetOffset(int _y, int y, ref int offset)
        {
            // The height used beyond the designed one moves the items below.
            offset += (y - _y - Height);
        }

        public override bool Print(Graphics g, int x, int y, int bottom, ref int offset)
        {
            return Flow(g, null, x, y, bottom, ref offset);
        }

        public override bool MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y, int bottom, ref int offset)
        {
            return Flow(null, g, x, y, bottom, ref offset);
        }

        public override bool Ghost(int y, int bottom, ref int offset)
        {
            // x is 0 because nothing is drawn.
            return Flow(null, null, 0, y, bottom, ref offset);
        }

        // designer

        private void ControlTemplateTable_Paint(object sender, PaintEventArgs e)
        {
            // Control coordinates starting at 0,0, the same rows that Draw puts on the panel.
            int y = 0;
            DrawRow(e.Graphics, null, mColumns, 0, y, mHeaderHeight, Part.Header, false);
            y += mHeaderHeight;
            DrawRow(e.Graphics, null, mColumns, 0, y, mRowHeight, Part.Data, false);
            y += mRowHeight;
            if (mTemplate.HaveTableSummary())
                DrawRow(e.Graphics, null, mColumns, 0, y, mRowHeight, Part.Summary, false);
        }

        /// <summary>
        /// Index of the column whose right border is within 2 px of x, or -1.
        /// </summary>
        private int GetColumnBorder(int x)
        {
            // For widths 50 and 80 the borders are at 50 and 130: x 129 gives 1, and x 90 gives
            // -1.
            int right = 0;
            for (int i = 0; i < mColumns.Count; i++)
            {
                right += mColumns[i].mSize;
                if (x > right - 3 && x < right + 3) return i;
            }
            return -1;
        }

        /// <summary>
        /// An x past the last column gives -1, which clears the selection in MouseDown.
        /// </summary>
        private int GetColumn(int x)
        {
            int right = 0;
            for (int i = 0; i < mColumns.Count; i++)
            {
                right += mColumns[i].mSize;
                if (x < right) return i;
            }
            return -1;
        }

        private int GetColumnLeft(int index)
        {
            int left = 0;
            for (int i = 0; i < index; i++) left += mColumns[i].mSize;
            return left;
        }

        private void ControlTemplateTable_MouseDown(object sender, MouseEventArgs e)
        {
            // Any click commits a header name still being typed.
            EndEditName();
            mMouseX = e.X;
            mMouseY = e.Y;

            // A resize cursor means the press starts a resize.
            if (Cursor != Cursors.Default)
            {
                if (e.Button == MouseButtons.Left)
                {
                    mColumnResize = GetColumnBorder(e.X);
                    // VSplit (set in MouseMove) means a column border. Otherwise the cursor was
                    // HSplit, and a y within 3 px of the header's bottom resizes the header, any
                    // other y the row.
                    mTableResize = Cursor == Cursors.VSplit ? TableResize.Column : Math.Abs(e.Y - mHeaderHeight) < 3 ? TableResize.HeaderHeight : TableResize.RowHeight;
                }
                return;
            }

            // The part comes from bands of y: above mHeaderHeight is the header, the next
            // mRowHeight is data, and anything lower is the summary.
            mColumnSelected = GetColumn(e.X);
            mPartSelected = e.Y < mHeaderHeight ? Part.Header : e.Y < mHeaderHeight + mRowHeight ? Part.Data : Part.Summary;

            if (mColumnSelected != -1)
                BeginSelection(GetSelectedFont(), GetBrush(mColumns[mColumnSelected], mPartSelected).Color);
            else
                EndSelection();

            Invalidate();
        }

        private void ControlTemplateTable_MouseMove(object sender, MouseEventArgs e)
        {
            // Ctrl+left drag moves the table.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                // mMouseX is not updated in this branch; the control moves with the cursor, so e.X
                // - mMouseX stays the offset from the grab point.
                ItemMove(e.X - mMouseX, e.Y - mMouseY);
                return;
            }

            if (e.Button == MouseButtons.Left && mTableResize != TableResize.None)
            {
                switch (mTableResize)
                {
                    case TableResize.Column:
                        // The width runs from the column's left edge to the cursor, at least 10.
                        // For example, left 50 and e.X 140 give 90.
                        mColumns[mColumnResize].mSize = Math.Max(10, e.X - GetColumnLeft(mColumnResize));
                        mForm.SetInfo("Szerokość: " + mColumns[mColumnResize].mSize.ToString());
                        break;
                    case TableResize.HeaderHeight:
                        mHeaderHeight = Math.Max(10, e.Y);
                        mForm.SetInfo("Wysokość: " + mHeaderHeight.ToString());
                        break;
                    case TableResize.RowHeight:
                        // The row height is measured from the header's bottom.
                        mRowHeight = Math.Max(10, e.Y - mHeaderHeight);
                        mForm.SetInfo("Wysokość: " + mRowHeight.ToString());
                        break;
                }

                // The block's size changed, so both the block and the panel behind it are
                // repainted.
                SetSize();
                Invalidate();
                mPanel.Invalidate();
                return;
            }

            // The cursor set here also decides what the next MouseDown does: a resize or a
            // selection.
            if (GetColumnBorder(e.X) != -1)
                Cursor = Cursors.VSplit;
            else if (Math.Abs(e.Y - mHeaderHeight) < 3 || Math.Abs(e.Y - mHeaderHeight - mRowHeight) < 3)
                Cursor = Cursors.HSplit;
            else
                Cursor = Cursors.Default;

            mMouseX = e.X;
            mMouseY = e.Y;
        }

        private void ControlTemplateTable_MouseUp(object sender, MouseEventArgs e)
        {
            mTableResize = TableResize.None;
            mColumnResize = -1;
        }

        private void ControlTemplateTable_DoubleClick(object sender, EventArgs e)
        {
            // The header text is edited in place.
            if (mColumnSelected == -1 || mPartSelected != Part.Header) return;

            // The box sits inside the selected header cell, 2 px in from its sides and 4 px from
            // the top.
            textBoxName.Bounds = new Rectangle(GetColumnLeft(mColumnSelected) + 2, 4, mColumns[mColumnSelected].mSize - 4, mHeaderHeight - 6);
            textBoxName.Text = mColumns[mColumnSelected].mName;
            textBoxName.Visible = true;
            textBoxName.Focus();
        }

        private void EndEditName()
        {
            if (!textBoxName.Visible) return;

            textBoxName.Visible = false;
            // Enter, Leave, a mouse click and EndEdit all end up here; the text becomes the
            // selected column's header.
            if (mColumnSelected != -1) mColumns[mColumnSelected].mName = textBoxName.Text;
            Invalidate();
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) EndEditName();
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
            EndEditName();
        }

        private void ControlTemplateTable_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // While the name box is open, keys go to the text instead of moving the table.
            if (!textBoxName.Visible) ItemKeyDown(e.KeyCode);
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            bool selected = mColumnSelected != -1;

            // Fields of the selected column: the row number and the module's fields of this table.
            menuItemData.DropDownItems.Clear();
            menuItemSummary.DropDownItems.Clear();
            // Rebuilt on each opening: the template's own fields come first, then the module's
            // fields for the bound table, and the current choice is ticked.
            List<string> data = new List<string>(mTemplate.GetTableData());
            data.AddRange(mTemplate.mModule.GetTableTemplateData(mTable));
            foreach (string name in data)
            {
                ToolStripItem item = menuItemData.DropDownItems.Add(name, null, menuItemDataField_Click);
                if (selected && mColumns[mColumnSelected].mData == name) item.Image = Properties.Resources.MenuItemChecked;
                item = menuItemSummary.DropDownItems.Add(name, null, menuItemSummaryField_Click);
                if (selected && mColumns[mColumnSelected].mSummary == name) item.Image = Properties.Resources.MenuItemChecked;
            }
            menuItemData.Enabled = selected;
            menuItemSummary.Enabled = selected;
            // The summary menu appears only when the template has a summary row.
            menuItemSummary.Visible = mTemplate.HaveTableSummary();

            menuItemTable.DropDownItems.Clear();
            foreach (string name in mTemplate.mModule.GetTemplateTables())
            {
                ToolStripItem item = menuItemTable.DropDownItems.Add(name, null, menuItemTableName_Click);
                if (name == mTable) item.Image = Properties.Resources.MenuItemChecked;
            }
            // The table menu appears only when the module offers more than one table.
            menuItemTable.Visible = menuItemTable.DropDownItems.Count > 1;

            // The last column cannot be removed.
            menuItemRemoveColumn.Enabled = selected && mColumns.Count > 1;
        }

        private void menuItemDataField_Click(object sender, EventArgs e)
        {
            // Reached only through menuItemData, which Opening enables only when a column is
            // selected.
            mColumns[mColumnSelected].mData = ((ToolStripItem)sender).Text;
            Invalidate();
        }

        private void menuItemSummaryField_Click(object sender, EventArgs e)
        {
            mColumns[mColumnSelected].mSummary = ((ToolStripItem)sender).Text;
            Invalidate();
        }

        private void menuItemTableName_Click(object sender, EventArgs e)
        {
            // The columns keep their fields when the table changes.
            mTable = ((ToolStripItem)sender).Text;
            Invalidate();
        }

        private void menuItemAddColumn_Click(object sender, EventArgs e)
        {
            // The new column goes after the selected one, or at the end.
            int index = mColumnSelected == -1 ? mColumns.Count : mColumnSelected + 1;
            // A column with default settings, selected on its header so the toolbar and menus
            // apply to it.
            mColumns.Insert(index, new TemplateTableColumn());
            mColumnSelected = index;
            mPartSelected = Part.Header;

            SetSize();
            Invalidate();
            mPanel.Invalidate();
        }

        private void menuItemRemoveColumn_Click(object sender, EventArgs e)
        {
            // The menu item is enabled only with a selection and more than one column.
            mColumns.RemoveAt(mColumnSelected);
            mColumnSelected = -1;
            EndSelection();

            SetSize();
            Invalidate();
            mPanel.Invalidate();
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            // The designer takes this block off its panel.
            mForm.RemoveItem();
        }

        #region Kod generowany przez Projektanta składników
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorColumn = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAddColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemoveColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorRemove = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemData,
            this.menuItemSummary,
            this.menuItemTable,
            this.toolStripSeparatorColumn,
            this.menuItemAddColumn,
            this.menuItemRemoveColumn,
            this.toolStripSeparatorRemove,
            this.menuItemRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(190, 148);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemData
            // 
            this.menuItemData.Image = global::PelviRel.Properties.Resources.MenuItemColumn;
            this.menuItemData.Name = "menuItemData";
            this.menuItemData.Size = new System.Drawing.Size(189, 22);
            this.menuItemData.Text = "Dane kolumny";
            // 
            // menuItemSummary
            // 
            this.menuItemSummary.Name = "menuItemSummary";
            this.menuItemSummary.Size = new System.Drawing.Size(189, 22);
            this.menuItemSummary.Text = "Podsumowanie kolumny";
            // 
            // menuItemTable
            // 
            this.menuItemTable.Name = "menuItemTable";
            this.menuItemTable.Size = new System.Drawing.Size(189, 22);
            this.menuItemTable.Text = "Tabela";
            // 
            // toolStripSeparatorColumn
            // 
            this.toolStripSeparatorColumn.Name = "toolStripSeparatorColumn";
            this.toolStripSeparatorColumn.Size = new System.Drawing.Size(186, 6);
            // 
            // menuItemAddColumn
            // 
            this.menuItemAddColumn.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAddColumn.Name = "menuItemAddColumn";
            this.menuItemAddColumn.Size = new System.Drawing.Size(189, 22);
            this.menuItemAddColumn.Text = "Dodaj kolumnę";
            this.menuItemAddColumn.Click += new System.EventHandler(this.menuItemAddColumn_Click);
            // 
            // menuItemRemoveColumn
            // 
            this.menuItemRemoveColumn.Name = "menuItemRemoveColumn";
            this.menuItemRemoveColumn.Size = new System.Drawing.Size(189, 22);
            this.menuItemRemoveColumn.Text = "Usuń kolumnę";
            this.menuItemRemoveColumn.Click += new System.EventHandler(this.menuItemRemoveColumn_Click);
            // 
            // toolStripSeparatorRemove
            // 
            this.toolStripSeparatorRemove.Name = "toolStripSeparatorRemove";
            this.toolStripSeparatorRemove.Size = new System.Drawing.Size(186, 6);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.menuItemRemove.Name = "menuItemRemove";
            this.menuItemRemove.Size = new System.Drawing.Size(189, 22);
            this.menuItemRemove.Text = "Usuń tabelę";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TabIndex = 0;
            this.textBoxName.Visible = false;
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxName.Leave += new System.EventHandler(this.textBoxName_Leave);
            // 
            // ControlTemplateTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.textBoxName);
            this.Name = "ControlTemplateTable";
            this.Size = new System.Drawing.Size(100, 50);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ControlTemplateTable_Paint);
            this.DoubleClick += new System.EventHandler(this.ControlTemplateTable_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateTable_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateTable_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateTable_MouseUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ControlTemplateTable_PreviewKeyDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
