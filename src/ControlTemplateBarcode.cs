/*
 * Shows an editable barcode table on a page template and prints it row by row. The table has a
 * main row (a name column plus a barcode column) and, if enabled, a subgroup row below it. While
 * editing, mouse handlers select cells, drag column and row edges to resize, and Ctrl-drag or
 * arrow keys move the control; font setters restyle the selected name cell. Load and Save exchange
 * layout and styles with a DataStream as named items. Printing needs Prepare first. Print (or
 * Ghost, which measures without drawing) is then called once per page until it returns true,
 * resuming from mRowIndex and mRowOrderIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// A template item holding one group row and an optional subgroup row. In the designer it draws
    /// sample text; when printing it draws one main row per entry in mTemplates, each followed by
    /// that entry's own subgroup rows.
    /// </summary>
    public class ControlTemplateBarcode : ControlTemplateItem
    {
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemAddBarcodeSubgroup;
        private ToolStripMenuItem menuItemRemoveBarcodeSubgroup;
        private ToolStripSeparator toolStripSeparatorRemove;
        private ToolStripMenuItem menuItemRemove;
        private ToolStripSeparator toolStripSeparatorSummary;
        private ToolStripMenuItem menuItemEachGroupSeparately;
        /// <summary>
        /// Default layout in pixels: name column width, barcode column width and main row height.
        /// Resizing changes these, and Save and Load keep them.
        /// </summary>
        public int mNameWidth = 160;
        public int mDataWidth = 200;
        public int mHeight = 80;
        /// <summary>
        /// When true, the subgroup row is shown, counted in the control's height and written by
        /// Save. Load sets it whenever a SubgroupHeight item is present.
        /// </summary>
        public bool mSubgroup = false;
        public int mSubgroupHeight = 70;
        /// <summary>
        /// Target barcode heights inside the main and subgroup rows. The drawing code centres the
        /// barcode vertically by taking half of the row height minus this value as the margin.
        /// </summary>
        public int mBarcodeHeight = 40;
        public int mBarcodeSubgroupHeight = 40;
        /// <summary>
        /// When true, Print and Ghost end the page after each finished group while more groups
        /// remain, so each group starts on a new page.
        /// </summary>
        private bool mEachGroupSeparately = true;
        public Font mFont = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Bold);
        public SolidBrush mFontBrush = new SolidBrush(Color.Black);
        public StringFormat mFontFormat = new StringFormat();
        public Font mFontSubgroup = new Font("Microsoft Sans Serif", 8.25f);
        public SolidBrush mFontSubgroupBrush = new SolidBrush(Color.Black);
        public StringFormat mFontSubgroupFormat = new StringFormat();
        public Pen mPen = new Pen(Color.FromArgb(150, 150, 150));
        public Pen mPenHeader = new Pen(Color.FromArgb(140, 140, 140));
        public Pen mPenDark = new Pen(Color.FromArgb(120, 120, 120));
        public Color mGradientBegin = Color.FromArgb(245, 245, 245);
        public Color mGradientEnd = Color.FromArgb(215, 215, 215);
        /// <summary>
        /// Active drag mode. It stays set from the first drag step until MouseUp, so the pointer
        /// can leave the narrow hit zone while dragging.
        /// </summary>
        private ResizeState mResize = ResizeState.None;
        public enum ResizeState
        {
            None,
            NameWidth,
            DataWidth,
            MainHeight,
            OrderHeight,
            MainDataHeight,
            OrderDataHeight
        }
        /// <summary>
        /// Which cell was last clicked. It controls the highlight drawn by DrawMain/DrawOrder and
        /// which font the SetFont* methods change.
        /// </summary>
        private SelectionState mSelection = SelectionState.None;
        public enum SelectionState
        {
            None,
            Name,
            Data,
            SubgroupName,
            SubgroupData
        }
        /// <summary>
        /// Alpha 200 makes the green highlight partly see-through, so the cell text drawn later
        /// stays readable.
        /// </summary>
        private SolidBrush mBrushSelected = new SolidBrush(Color.FromArgb(200, 180, 255, 180));
        /// <summary>
        /// Print-time cursors: mRowIndex picks the group in mTemplates and mRowOrderIndex picks the
        /// subgroup within it. Both persist between Print calls, so printing can continue on the
        /// next page.
        /// </summary>
        public int mRowIndex = 0;
        public int mRowOrderIndex = 0;
        /// <summary>
        /// Rows to print. Each entry supplies mName, mBarcode, an mGroup flag for the background,
        /// and its own mTemplates list of subgroup rows.
        /// </summary>
        public List<TemplateBarcodeData> mTemplates = new List<TemplateBarcodeData>();

        public ControlTemplateBarcode(Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;

            InitData();
            // SetSize runs last so the control's Size matches the dimensions it has at the end of
            // construction.
            SetSize();
        }

        public ControlTemplateBarcode(DataStreamGroup group, Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;

            Load(group);
            InitData();
            SetSize();

            // Template items created from saved data stay hidden until BeginEdit shows them.
            Visible = false;
        }

        /// <summary>
        /// Sets the item type and the text layout used for both name cells: a single line with an
        /// ellipsis when too long, vertically centred and left-aligned.
        /// </summary>
        private void InitData()
        {
            mType = ControlTemplateItem.Type.Barcode;

            mFontFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFontFormat.Trimming = StringTrimming.EllipsisCharacter;
            mFontFormat.Alignment = StringAlignment.Near;
            mFontFormat.LineAlignment = StringAlignment.Center;

            mFontSubgroupFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFontSubgroupFormat.Trimming = StringTrimming.EllipsisCharacter;
            mFontSubgroupFormat.Alignment = StringAlignment.Near;
            mFontSubgroupFormat.LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// Editing makes the control visible, so it takes mouse and key input, and
        /// DrawMain/DrawOrder also draw the column separator.
        /// </summary>
        public override void BeginEdit()
        {
            SetInfo();
            Visible = true;
        }

        public override void EndEdit()
        {
            // Leaving edit mode clears the status text and the selection, so the highlight is not
            // carried over into printed output.
            mForm.SetInfo("");
            Visible = false;
            mSelection = SelectionState.None;
        }

        // mouse events

        private void ControlTemplateBarcode_MouseDown(object sender, MouseEventArgs e)
        {
            // A non-default cursor means ResizeTable found a resize zone under the pointer, so the
            // press starts a drag instead of changing the selection.
            if (Cursor != Cursors.Default)
                return;

            mSelection = SelectionState.None;

            // Rows are chosen by Y against mHeight and columns by X against mNameWidth. For
            // example, with the defaults a click at (100, 90) falls below the 80 px main row and
            // inside the 160 px name column, so it selects SubgroupName.
            if (e.Y < mHeight)
            {
                if (e.X <= mNameWidth)
                {
                    mSelection = SelectionState.Name;
                    BeginSelection(mFont, mFontBrush.Color);
                }
                else
                {
                    mSelection = SelectionState.Data;
                    EndSelection();
                }
            }
            else
            {
                if (e.X <= mNameWidth)
                {
                    mSelection = SelectionState.SubgroupName;
                    BeginSelection(mFontSubgroup, mFontSubgroupBrush.Color);
                }
                else
                {
                    mSelection = SelectionState.SubgroupData;
                    EndSelection();
                }
            }

            Invalidate();
        }

        private void ControlTemplateBarcode_MouseUp(object sender, MouseEventArgs e)
        {
            mResize = ResizeState.None;
        }

        private void ControlTemplateBarcode_MouseMove(object sender, MouseEventArgs e)
        {
            // While Ctrl-dragging, mMouseX/mMouseY are not updated. The control moves with the
            // pointer, so the pointer stays at about the same spot relative to the control and the
            // stored anchor remains valid.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                MoveTable(e.X - mMouseX, e.Y - mMouseY);
            }
            else
            {
                // ResizeTable compares the previous pointer position, still in mMouseX/mMouseY,
                // with e. The anchor is updated only after that, so each call applies the delta
                // since the last move.
                ResizeTable(e);
                mMouseX = e.X;
                mMouseY = e.Y;
            }
        }

        // load, save

        public override void Load(DataStreamGroup group)
        {
            // Items are matched by name, and names that are not listed are ignored. Two subgroup
            // keys are accepted under two names each, and Save writes the FontSubgroup* forms.
            // Enum.Parse throws if a Format value is not a StringAlignment name.
            foreach (DataStreamItem item in group.mItems)
            {
                switch (item.mName)
                {
                    case "Position":
                        Left = item.GetInt(0);
                        Top = item.GetInt(1);
                        break;
                    case "Size":
                        item.Get(ref mNameWidth, ref mDataWidth, ref mHeight);
                        break;
                    case "BarcodeHeight":
                        item.Get(ref mBarcodeHeight);
                        break;
                    case "SubgroupHeight":
                        mSubgroup = true;
                        item.Get(ref mSubgroupHeight);
                        break;
                    case "BarcodeSubgroupHeight":
                        item.Get(ref mBarcodeSubgroupHeight);
                        break;


                    case "Font":
                        LoadFont(item, ref mFont);
                        break;
                    case "Color":
                        mFontBrush = new SolidBrush(Color.FromArgb(item.GetInt(0), item.GetInt(1), item.GetInt(2)));
                        break;
                    case "Format":
                        mFontFormat.Alignment = (StringAlignment)System.Enum.Parse(typeof(StringAlignment), item.GetString(0));
                        break;

                    case "FontSubgroup":
                        LoadFont(item, ref mFontSubgroup);
                        break;
                    case "ColorSubgroup":
                    case "FontSubgroupColor":
                        mFontSubgroupBrush = new SolidBrush(Color.FromArgb(item.GetInt(0), item.GetInt(1), item.GetInt(2)));
                        break;
                    case "FormatSubgroup":
                    case "FontSubgroupFormat":
                        mFontSubgroupFormat.Alignment = (StringAlignment)System.Enum.Parse(typeof(StringAlignment), item.GetString(0));
                        break;

                    case "EachGroupSeparately":
                        mEachGroupSeparately = item.GetBool(0);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the font as five values: name, size, then bold, italic and underline flags. Save
        /// writes the same order. XOR onto Regular, which is zero, just sets each flag.
        /// </summary>
        public void LoadFont(DataStreamItem item, ref Font font)
        {
            string name = item.GetString(0);
            float size = item.GetFloat(1);
            FontStyle style = FontStyle.Regular;
            if (item.GetBool(2)) style ^= FontStyle.Bold;
            if (item.GetBool(3)) style ^= FontStyle.Italic;
            if (item.GetBool(4)) style ^= FontStyle.Underline;
            font = new Font(name, size, style);
        }

        public override void Save(DataStream stream)
        {
            // The subgroup block is written only when mSubgroup is set. Because Load turns
            // mSubgroup on when it sees SubgroupHeight, a saved table reloads with the same
            // subgroup state.
            stream.AddGroup("Barcode");
            stream.AddData("Position", Left, Top);
            stream.AddData("Size", mNameWidth, mDataWidth, mHeight);
            stream.AddData("BarcodeHeight", mBarcodeHeight);

            stream.AddData("Font", mFont.Name);
            stream.AddValue(mFont.Size);
            stream.AddValue(mFont.Bold);
            stream.AddValue(mFont.Italic);
            stream.AddValue(mFont.Underline);
            stream.AddData("Color", (int)mFontBrush.Color.R, (int)mFontBrush.Color.G, (int)mFontBrush.Color.B );
            stream.AddData("Format", mFontFormat.Alignment.ToString());

            if (mSubgroup)
            {
                stream.AddData("SubgroupHeight", mSubgroupHeight);
                stream.AddData("BarcodeSubgroupHeight", mBarcodeSubgroupHeight);

                stream.AddData("FontSubgroup", mFontSubgroup.Name);
                stream.AddValue(mFontSubgroup.Size);
                stream.AddValue(mFontSubgroup.Bold);
                stream.AddValue(mFontSubgroup.Italic);
                stream.AddValue(mFontSubgroup.Underline);
                stream.AddData("FontSubgroupColor", (int)mFontSubgroupBrush.Color.R, (int)mFontSubgroupBrush.Color.G, (int)mFontSubgroupBrush.Color.B);
                stream.AddData("FontSubgroupFormat", mFontSubgroupFormat.Alignment.ToString());
            }

            stream.AddData("EachGroupSeparately", mEachGroupSeparately.ToString());

            stream.EndGroup();
        }

        // style

        private void SetSize()
        {
            // Outer size is the two columns plus 3 px by the row heights plus 3 px. With the
            // defaults that is 363 x 153 with a subgroup row, or 363 x 83 without one.
            Size = new Size(mNameWidth + mDataWidth + 3, mHeight + (mSubgroup ? mSubgroupHeight : 0) + 3);
        }

        public override void SetFont(string font)
        {
            // Only the Name and SubgroupName selections change anything. A Data or SubgroupData
            // selection passes this check, matches no case and only repaints.
            if (mSelection == SelectionState.None)
                return;

            switch (mSelection)
            {
                case SelectionState.Name:
                    // Font objects cannot be changed in place, so each change builds a new Font
                    // that keeps the other two properties.
                    mFont = new Font(font, mFont.Size, mFont.Style);
                    break;
                case SelectionState.SubgroupName:
                    mFontSubgroup = new Font(font, mFontSubgroup.Size, mFontSubgroup.Style);
                    break;
            }

            Invalidate();
        }

        public override void SetFontSize(float size)
        {
            if (mSelection == SelectionState.None)
                return;

            switch (mSelection)
            {
                case SelectionState.Name:
                    mFont = new Font(mFont.Name, size, mFont.Style);
                    break;
                case SelectionState.SubgroupName:
                    mFontSubgroup = new Font(mFontSubgroup.Name, size, mFontSubgroup.Style);
                    break;
            }

            Invalidate();
        }

        public override void SetFontBold()
        {
            if (mSelection == SelectionState.None)
                return;

            FontStyle style;

            switch (mSelection)
            {
                case SelectionState.Name:
                    // Toggle: an existing Bold flag is cleared with XOR and a missing one is added
                    // with OR, keeping any other style flags.
                    style = mFont.Bold ? mFont.Style ^ FontStyle.Bold : mFont.Style | FontStyle.Bold;
                    mFont = new Font(mFont.Name, mFont.Size, style);
                    break;
                case SelectionState.SubgroupName:
                    style = mFontSubgroup.Bold ? mFontSubgroup.Style ^ FontStyle.Bold : mFontSubgroup.Style | FontStyle.Bold;
                    mFontSubgroup = new Font(mFontSubgroup.Name, mFontSubgroup.Size, style);
                    break;
            }

            Invalidate();
        }

        public override void SetFontItalic()
        {
            if (mSelection == SelectionState.None)
                return;

            FontStyle style;

            switch (mSelection)
            {
                case SelectionState.Name:
                    style = mFont.Italic ? mFont.Style ^ FontStyle.Italic : mFont.Style | FontStyle.Italic;
                    mFont = new Font(mFont.Name, mFont.Size, style);
                    break;
                case SelectionState.SubgroupName:
                    style = mFontSubgroup.Italic ? mFontSubgroup.Style ^ FontStyle.Italic : mFontSubgroup.Style | FontStyle.Italic;
                    mFontSubgroup = new Font(mFontSubgroup.Name, mFontSubgroup.Size, style);
                    break;
            }

            Invalidate();
        }

        public override void SetFontUnderline()
        {
            if (mSelection == SelectionState.None)
                return;

            FontStyle style;

            switch (mSelection)
            {
                case SelectionState.Name:
                    style = mFont.Underline ? mFont.Style ^ FontStyle.Underline : mFont.Style | FontStyle.Underline;
                    mFont = new Font(mFont.Name, mFont.Size, style);
                    break;
                case SelectionState.SubgroupName:
                    style = mFontSubgroup.Underline ? mFontSubgroup.Style ^ FontStyle.Underline : mFontSubgroup.Style | FontStyle.Underline;
                    mFontSubgroup = new Font(mFontSubgroup.Name, mFontSubgroup.Size, style);
                    break;
            }

            Invalidate();
        }

        public override void SetFontColor(Color color)
        {
            if (mSelection == SelectionState.None)
                return;

            switch (mSelection)
            {
                case SelectionState.Name:
                    // Unlike the font setters, the colour is changed on the existing brush, which
                    // DrawMain/DrawOrder and Save read.
                    mFontBrush.Color = color;
                    break;
                case SelectionState.SubgroupName:
                    mFontSubgroupBrush.Color = color;
                    break;
            }

            Invalidate();
        }

        public override void SetFontAlign(HorizontalAlignment alignment)
        {
            if (mSelection == SelectionState.None)
                return;

            // Maps WinForms Left/Center/Right to GDI+ Near/Center/Far. Center is the starting
            // value if no case matches.
            StringAlignment align = StringAlignment.Center;
            switch (alignment)
            {
                case HorizontalAlignment.Center:
                    align = StringAlignment.Center;
                    break;
                case HorizontalAlignment.Left:
                    align = StringAlignment.Near;
                    break;
                case HorizontalAlignment.Right:
                    align = StringAlignment.Far;
                    break;
            }

            switch (mSelection)
            {
                case SelectionState.Name:
                    mFontFormat.Alignment = align;
                    break;
                case SelectionState.SubgroupName:
                    mFontSubgroupFormat.Alignment = align;
                    break;
            }

            Invalidate();
        }

        // print 

        public void Draw(Graphics g, int x, int y, bool data)
        {
            // DrawMain moves y down by the main row height, so DrawOrder starts directly below it.
            DrawMain(g, x, ref y, data);

            if( mSubgroup )
                DrawOrder(g, x, ref y, data);
        }

        /// <summary>
        /// In data mode this reads mTemplates[mRowIndex], so mRowIndex must be a valid index.
        /// Otherwise it draws placeholder text and a sample barcode.
        /// </summary>
        public void DrawMain(Graphics g, int x, ref int y, bool data)
        {
            // background
            if ( !data? mSubgroup : mTemplates[mRowIndex].mGroup)
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(x + 1, y, 1, mHeight - 1), mGradientBegin, mGradientEnd, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    g.FillRectangle(brush, new Rectangle(x + 1, y + 1, mNameWidth + mDataWidth - 1, mHeight - 1));
            
            // selection
            if (mSelection == SelectionState.Name)
                g.FillRectangle(mBrushSelected, new Rectangle(x + 1, y + 1, mNameWidth - 1, mHeight - 1));
            // The highlight is drawn after the background and before the text, so the text stays
            // on top.
            if (mSelection == SelectionState.Data)
                g.FillRectangle(mBrushSelected, new Rectangle(x + mNameWidth + 1, y + 1, mDataWidth - 1, mHeight - 1));

            // header
            g.DrawRectangle(mPenDark, x, y, mNameWidth + mDataWidth, mHeight);
            // vertical column separator
            if( Visible)
                g.DrawLine(mPenDark, x + mNameWidth, y + 4, x + mNameWidth, y + mHeight - 4);

            // name
            g.DrawString(data ? mTemplates[mRowIndex].mName : "Grupa", mFont, mFontBrush, new RectangleF(x + 6, y + 1, mNameWidth - 5, mHeight), mFontFormat);
            // data
            string barcode = data ? mTemplates[mRowIndex].mBarcode : "012345";
            // GetWidth and Generate get the same scale argument, so the measured width matches the
            // drawn barcode. The barcode is placed 30 px in from the right edge of the data
            // column.
            int w = Barcode.GetWidth(barcode, 2);
            // Vertical margin example with defaults: (80 - 40) / 2 = 20, so the barcode starts 22
            // px below the row top and is 80 - 40 - 3 = 37 px tall.
            int h = (mHeight - mBarcodeHeight) / 2;
            Barcode.Generate(barcode, g, x + mNameWidth + mDataWidth - w - 30, y + h + 2, mHeight - h * 2 - 3, 2);

            // next row
            y += mHeight;
        }

        /// <summary>
        /// Draws the subgroup row below the main row using the subgroup fonts and heights. In data
        /// mode it reads mTemplates[mRowIndex].mTemplates[mRowOrderIndex], so both indices must be
        /// valid.
        /// </summary>
        public void DrawOrder(Graphics g, int x, ref int y, bool data)
        {
            // selection
            if (mSelection == SelectionState.SubgroupName)
                g.FillRectangle(mBrushSelected, new Rectangle(x + 1, y + 1, mNameWidth - 1, mSubgroupHeight - 1));
            if (mSelection == SelectionState.SubgroupData)
                g.FillRectangle(mBrushSelected, new Rectangle(x + mNameWidth + 1, y + 1, mDataWidth - 1, mSubgroupHeight - 1));

            // header
            g.DrawRectangle(mPenDark, x, y, mNameWidth + mDataWidth, mSubgroupHeight);
            // vertical column separator
            if( Visible )
                g.DrawLine(mPenDark, x + mNameWidth, y + 4, x + mNameWidth, y + mSubgroupHeight - 4);

            // name
            g.DrawString(data ? mTemplates[mRowIndex].mTemplates[mRowOrderIndex].mName : "Podgrupa", mFontSubgroup, mFontSubgroupBrush, new RectangleF(x + 6, y + 1, mNameWidth - 5, mSubgroupHeight), mFontSubgroupFormat);
            // data
            string barcode = data ? mTemplates[mRowIndex].mTemplates[mRowOrderIndex].mBarcode : "ABCDEFGH";
            // Same placement as the main row, but based on mSubgroupHeight and
            // mBarcodeSubgroupHeight. With 70 and 40 the margin is 15, so the barcode is 37 px
            // tall.
            int w = Barcode.GetWidth(barcode, 2);
            int h = (mSubgroupHeight - mBarcodeSubgroupHeight) / 2;
            Barcode.Generate(barcode, g, x + mNameWidth + mDataWidth - w - 30, y + h + 2, mSubgroupHeight - h * 2 - 3, 2);

            // next row
            y += mSubgroupHeight;
        }

        public void Draw(PdfSharp.Drawing.XGraphics g, int x, int y, bool data)
        {

        }

        /// <summary>
        /// Draws placeholder content one pixel inside the control's own position, in the
        /// coordinates of the surface the caller paints.
        /// </summary>
        public override void Draw(Graphics g)
        {
            Draw(g, Left + 1, Top + 1, false);
        }

        /// <summary>
        /// Advances y by the same amount as DrawMain without drawing, so Ghost paginates exactly
        /// like Print.
        /// </summary>
        public void DrawMainGhost(ref int y)
        {
            y += mHeight;
        }

        public void DrawOrderGhost(ref int y)
        {
            y += mSubgroupHeight;
        }

        /// <summary>
        /// Painting the control itself uses its own client coordinates (0, 0) and placeholder
        /// content.
        /// </summary>
        private void ControlPrintBarcode_Paint(object sender, PaintEventArgs e)
        {
            Draw(e.Graphics, 0, 0, false);
        }

        /// <summary>
        /// Must run before Print or Ghost. It clears the finished flag and both cursors, then
        /// passes this control to the template's GetBarcodeData before Print and Ghost read rows
        /// from mTemplates.
        /// </summary>
        public override void Prepare()
        {
            mPrinted = false;
            mRowIndex = 0;
            mRowOrderIndex = 0;
            mTemplate.GetBarcodeData(this);
        }

        /// <summary>
        /// Draws as many rows as fit above bottom. It returns false when a new page is needed and
        /// true once all rows are printed. Later calls continue from the saved cursors, and offset
        /// collects the extra height so items further down can shift.
        /// </summary>
        public override bool Print(Graphics g, int x, int y , int bottom , ref int offset)
        {
            if (mPrinted)
                return true;

            x += Left + 1;
            y += Top + 1 + offset;
            int _y = y;

            // Each pass prints one group: its main row, then its subgroup rows in order.
            while( mRowIndex<mTemplates.Count )
            {
                // A row fits only if its bottom stays strictly above the bottom limit. If the main
                // row does not fit, nothing of this group is drawn and the same group is tried on
                // the next page.
                if (y + mHeight < bottom)
                {
                    DrawMain(g, x, ref y, true);

                    // If the page fills partway through the subgroups, mRowIndex is not advanced.
                    // The next page draws the group's main row again and continues from
                    // mRowOrderIndex.
                    while (mRowOrderIndex < mTemplates[mRowIndex].mTemplates.Count)
                    {
                        if (y + mSubgroupHeight < bottom)
                        {
                            DrawOrder(g, x, ref y, true);

                            mRowOrderIndex++;
                        }
                        else
                        {
                            SetOffset(_y, y, ref offset);
                            return false;
                        }
                    }
                }
                else
                {
                    SetOffset(_y, y, ref offset);
                    return false;
                }

                // The group is finished, so move to the next one and restart its subgroup cursor
                // at zero.
                mRowIndex++;
                mRowOrderIndex = 0;

                SetOffset(_y, y, ref offset);

                // Ends the page after a finished group only if more groups remain. After the last
                // group the loop ends and the method returns true.
                if (mRowIndex < mTemplates.Count && mEachGroupSeparately)
                    return false;
            }

            mPrinted = true;
            SetOffset(_y, y, ref offset);

            return true;
        }

        public override bool MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y, int bottom, ref int offset)
        {
            if (mPrinted)
                return true;

            x += Left + 1;
            y += Top + 1 + offset;
            int _y = y;

            mPrinted = true;
            SetOffset(_y, y, ref offset);

            return true;
        }

        /// <summary>
        /// Runs the same pagination as Print, with the same cursor, mPrinted and offset updates,
        /// but only advances y. It shares state with Print, so Prepare is needed between a Ghost
        /// pass and a real Print pass.
        /// </summary>
        public override bool Ghost(int y, int bottom, ref int offset)
        {
            if (mPrinted)
                return true;

            y += Top + 1 + offset;
            int _y = y;

            while (mRowIndex < mTemplates.Count)
            {
                if (y + mHeight < bottom)
                {
                    DrawMainGhost(ref y);

                    while (mRowOrderIndex < mTemplates[mRowIndex].mTemplates.Count)
                    {
                        if (y + mSubgroupHeight < bottom)
                        {
                            DrawOrderGhost(ref y);

                            mRowOrderIndex++;
                        }
                        else
                        {
                            SetOffset(_y, y, ref offset);
                            return false;
                        }
                    }
                }
                else
                {
                    SetOffset(_y, y, ref offset);
                    return false;
                }

                mRowIndex++;
                mRowOrderIndex = 0;

                SetOffset(_y, y, ref offset);

                if (mRowIndex < mTemplates.Count && mEachGroupSeparately)
                    return false;
            }

            mPrinted = true;
            SetOffset(_y, y, ref offset);

            return true;
        }

        /// <summary>
        /// Adds how far the rows extend past the control's own height. Example: _y = 100, y = 390,
        /// Height = 153 adds 390 - 100 - 153 = 137.
        /// </summary>
        private void SetOffset(int _y, int y, ref int offset)
        {
            offset += (y - _y - Height);
        }

        /// <summary>
        /// Starting at -1 means the first NextRow moves to index 0, and GetRowNumber then returns
        /// "1", a 1-based number.
        /// </summary>
        public void Init()
        {
            mRowIndex = -1;
        }

        public void NextRow()
        {
            mRowIndex++;
        }

        public string GetRowNumber()
        {
            return (mRowIndex + 1).ToString();
        }

        public int GetRowIndex()
        {
            return mRowIndex;
        }

        // functions

        private void ResizeTable(MouseEventArgs e)
        {
            // Zones are checked in a fixed order, and the first match wins. The name/data boundary
            // zone spans 2 px on each side, so with mNameWidth 160 it covers x = 159 to 161. It
            // therefore takes priority over the barcode band it overlaps.
            if (mResize == ResizeState.NameWidth || (mResize == ResizeState.None && mMouseX > mNameWidth - 2 && mMouseX < mNameWidth + 2 ))
            {
                Cursor = Cursors.VSplit;

                if (e.Button == MouseButtons.Left)
                {
                    mResize = ResizeState.NameWidth;
                    // Widths grow by the horizontal pointer delta since the last move. SetSize
                    // then resizes the control to fit.
                    mNameWidth += e.X - mMouseX;
                    mForm.SetInfo("Szerokość: " + mNameWidth.ToString());
                    SetSize();
                    Invalidate();
                }

                return;
            }

            // The right edge zone is the last 4 px of the data column. With the defaults that
            // means x > 356.
            if (mResize == ResizeState.DataWidth || (mResize == ResizeState.None && mMouseX > mNameWidth + mDataWidth - 4))
            {
                Cursor = Cursors.VSplit;

                if (e.Button == MouseButtons.Left)
                {
                    mResize = ResizeState.DataWidth;
                    mDataWidth += e.X - mMouseX;
                    mForm.SetInfo("Szerokość: " + mDataWidth.ToString());
                    SetSize();
                    Invalidate();
                }

                return;
            }

            // The main row's bottom edge, within 2 px either way: y = 79 to 81 for mHeight 80.
            if (mResize == ResizeState.MainHeight || (mResize == ResizeState.None && mMouseY > mHeight - 2 && mMouseY < mHeight + 2))
            {
                Cursor = Cursors.HSplit;

                if (e.Button == MouseButtons.Left)
                {
                    mResize = ResizeState.MainHeight;
                    mHeight += e.Y - mMouseY;
                    mForm.SetInfo("Wysokość: " + mHeight.ToString());
                    SetSize();
                    Invalidate();
                }

                return;
            }

            // The subgroup row's bottom edge is only active when that row is shown, and like the
            // right edge it uses the last 4 px.
            if (mSubgroup && (mResize == ResizeState.OrderHeight || (mResize == ResizeState.None && mMouseY > mHeight + mSubgroupHeight - 4)))
            {
                Cursor = Cursors.HSplit;

                if (e.Button == MouseButtons.Left)
                {
                    mResize = ResizeState.OrderHeight;
                    mSubgroupHeight += e.Y - mMouseY;
                    mForm.SetInfo("Wysokość: " + mSubgroupHeight.ToString());
                    SetSize();
                    Invalidate();
                }

                return;
            }

            // The main barcode band: right of the name column by more than 10 px and inside a band
            // of mBarcodeHeight centred on the row. With defaults that is y between 20 and 60.
            // SetSize is not called because the outer size does not change.
            if (mResize == ResizeState.MainDataHeight || (mResize == ResizeState.None && mMouseX > mNameWidth + 10 && mMouseY > mHeight*0.5f - mBarcodeHeight*0.5f && mMouseY < mHeight*0.5f + mBarcodeHeight*0.5f))
            {
                Cursor = Cursors.NoMoveVert;

                if (e.Button == MouseButtons.Left)
                {
                    mResize = ResizeState.MainDataHeight;
                    mBarcodeHeight += e.Y - mMouseY;
                    mForm.SetInfo("Wysokość kodu kreskowego: " + mBarcodeHeight.ToString());
                    Invalidate();
                }

                return;
            }

            // The subgroup barcode band, centred in the subgroup row and offset by mHeight. With
            // defaults that is y between 95 and 135.
            if (mSubgroup && (mResize == ResizeState.OrderDataHeight || (mResize == ResizeState.None && mMouseX > mNameWidth + 10 && mMouseY > mHeight + mSubgroupHeight*0.5f - mBarcodeSubgroupHeight*0.5f && mMouseY < mHeight + mSubgroupHeight* 0.5f + mBarcodeSubgroupHeight* 0.5f)))
            {
                Cursor = Cursors.NoMoveVert;

                if (e.Button == MouseButtons.Left)
                {
                    mResize = ResizeState.OrderDataHeight;
                    mBarcodeSubgroupHeight += e.Y - mMouseY;
                    mForm.SetInfo("Wysokość kodu kreskowego: " + mBarcodeSubgroupHeight.ToString());
                    Invalidate();
                }

                return;
            }

            // Outside every zone, any drag mode ends, the cursor goes back to default so MouseDown
            // selects again, and the status line shows the position.
            mResize = ResizeState.None;
            Cursor = Cursors.Default;
            SetInfo();
        }

        private void MoveTable(int x, int y)
        {
            // Moves by a delta relative to the current location, so MouseMove passes pointer
            // deltas and the arrow keys pass steps of 1 px.
            Location = new Point(Left + x, Top + y);

            // Repaints the parent panel over the control's new bounds.
            mPanel.Invalidate(new Rectangle(Left, Top, Width, Height));

            mForm.SetInfo("Pozycja X:" + Location.X.ToString() + ", Y:" + Location.Y.ToString());
        }

        private void ControlTemplateBarcode_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before the menu shows, the check image is set to match mEachGroupSeparately. The click
        /// handler reads that image as the current state.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            menuItemEachGroupSeparately.Image = mEachGroupSeparately ? PelviRel.Properties.Resources.MenuItemChecked : null;
        }

        /// <summary>
        /// The removal itself is handled by the form.
        /// </summary>
        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            mForm.RemoveItem();
        }
        /// <summary>
        /// Turning the subgroup row on or off changes the control height through SetSize. The
        /// subgroup dimensions and styles are kept, so turning it back on restores them.
        /// </summary>
        private void menuItemAddBarcodeSubgroup_Click(object sender, EventArgs e)
        {
            mSubgroup = true;
            SetSize();
            Invalidate();
        }

        private void menuItemRemoveBarcodeSubgroup_Click(object sender, EventArgs e)
        {
            mSubgroup = false;
            SetSize();
            Invalidate();
        }

        private void menuItemEachGroupSeparately_Click(object sender, EventArgs e)
        {
            // A missing check image means the option is currently off, so the click turns it on,
            // and the other way round.
            if (menuItemEachGroupSeparately.Image == null)
            {
                mEachGroupSeparately = true;
                menuItemEachGroupSeparately.Image = PelviRel.Properties.Resources.MenuItemChecked;
            }
            else
            {
                mEachGroupSeparately = false;
                menuItemEachGroupSeparately.Image = null;
            }
        }

        private void ControlTemplateBarcode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys move the control 1 px per press. Other keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.Right: MoveTable(1, 0); break;
                case Keys.Left: MoveTable(-1, 0); break;
                case Keys.Up: MoveTable(0, -1); break;
                case Keys.Down: MoveTable(0, 1); break;
            }
        }

        /// <summary>
        /// Shows the control's location on the form's status line. It is used when editing starts
        /// and when the pointer leaves every resize zone.
        /// </summary>
        private void SetInfo()
        {
            mForm.SetInfo("Pozycja X:" + Location.X.ToString() + ", Y:" + Location.Y.ToString());
        }

        #region Kod generowany przez Projektanta składników
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container, which owns the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddBarcodeSubgroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemoveBarcodeSubgroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorSummary = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemEachGroupSeparately = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorRemove = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddBarcodeSubgroup,
            this.menuItemRemoveBarcodeSubgroup,
            this.toolStripSeparatorSummary,
            this.menuItemEachGroupSeparately,
            this.toolStripSeparatorRemove,
            this.menuItemRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(252, 126);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemAddBarcodeSubgroup
            // 
            this.menuItemAddBarcodeSubgroup.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAddBarcodeSubgroup.Name = "menuItemAddBarcodeSubgroup";
            this.menuItemAddBarcodeSubgroup.Size = new System.Drawing.Size(251, 22);
            this.menuItemAddBarcodeSubgroup.Text = "Dodaj kody kreskowe podgrupy";
            this.menuItemAddBarcodeSubgroup.Click += new System.EventHandler(this.menuItemAddBarcodeSubgroup_Click);
            // 
            // menuItemRemoveBarcodeSubgroup
            // 
            this.menuItemRemoveBarcodeSubgroup.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.menuItemRemoveBarcodeSubgroup.Name = "menuItemRemoveBarcodeSubgroup";
            this.menuItemRemoveBarcodeSubgroup.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemoveBarcodeSubgroup.Text = "Usuń kody kreskowe podgrupy";
            this.menuItemRemoveBarcodeSubgroup.Click += new System.EventHandler(this.menuItemRemoveBarcodeSubgroup_Click);
            // 
            // toolStripSeparatorSummary
            // 
            this.toolStripSeparatorSummary.Name = "toolStripSeparatorSummary";
            this.toolStripSeparatorSummary.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemEachGroupSeparately
            // 
            this.menuItemEachGroupSeparately.Name = "menuItemEachGroupSeparately";
            this.menuItemEachGroupSeparately.Size = new System.Drawing.Size(251, 22);
            this.menuItemEachGroupSeparately.Text = "Każda grupy na oddzielnej stronie";
            this.menuItemEachGroupSeparately.Click += new System.EventHandler(this.menuItemEachGroupSeparately_Click);
            // 
            // toolStripSeparatorRemove
            // 
            this.toolStripSeparatorRemove.Name = "toolStripSeparatorRemove";
            this.toolStripSeparatorRemove.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.menuItemRemove.Name = "menuItemRemove";
            this.menuItemRemove.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemove.Text = "Usuń kod kreskowy";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // ControlTemplateBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Name = "ControlTemplateBarcode";
            this.Size = new System.Drawing.Size(252, 41);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ControlPrintBarcode_Paint);
            this.DoubleClick += new System.EventHandler(this.ControlTemplateBarcode_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateBarcode_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateBarcode_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateBarcode_MouseUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ControlTemplateBarcode_PreviewKeyDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
