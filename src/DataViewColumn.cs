/*
 * Describes one grid column: its caption, width, data type, sort settings, edit, copy and resize
 * flags, and the text formats for its header and its cells. It also paints the column header.
 * mBegin, mEnd and mIndex are read here but not set in this class. Cells and rows use them to
 * place their drawing, and DataViewRowSort reads mIndex, mSort and mSortType. Selecting a column
 * selects the cell at mIndex in every row of the view.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PelviRel
{
    // Kolumna widoku danych - opis i format kolumny
    public class DataViewColumn : DataViewItem
    {
        public string mName;
        public int mSize;
        /// <summary>
        /// This is the position of this column's cell in each row's mCells list. It is also
        /// compared with the view's mColFreeze to decide where the frozen boundary is drawn.
        /// </summary>
        public int mIndex;
        public IComparer<DataViewRow> mSortMethod;
        public bool mResize;
        public bool mEdit;
        public bool mCopy;
        /// <summary>
        /// These hold the column's pixel range in unscrolled coordinates. Drawing adds an x offset
        /// to them, and the right border is drawn at mEnd - 1.
        /// </summary>
        public int mBegin;
        public int mEnd;
        public bool mVisible = true;
        public StringFormat mFormat = new StringFormat();
        public StringFormat mFormatData = new StringFormat();
        public DataType mType = DataType.Text;
        public int mData = 0;
        public Sort mSort = Sort.None;
        public SortType mSortType = SortType.Text;
        private SolidBrush mBrush = new SolidBrush(Color.White);

        // Konstruktor
        public DataViewColumn(string name, int size, DataType type, SortType sort, int data, bool resize, bool edit, bool copy, Align align, Align alignData)
        {
            mName = name;
            mSize = size;
            mType = type;
            mSortType = sort;
            mData = data;
            mResize = resize;
            mEdit = edit;
            mCopy = copy;
            // Both formats keep text on one line and end it with an ellipsis when it is too wide.
            // mFormat is used for the header and for summary cells, and mFormatData for data
            // cells.
            mFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFormat.Trimming = StringTrimming.EllipsisCharacter;
            // Align is cast straight to StringAlignment, so its numeric values must line up with
            // Near, Center and Far.
            mFormat.Alignment = (StringAlignment)align;
            mFormat.LineAlignment = StringAlignment.Center;
            mFormatData.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFormatData.Trimming = StringTrimming.EllipsisCharacter;
            mFormatData.Alignment = (StringAlignment)alignData;
            mFormatData.LineAlignment = StringAlignment.Center;
        }

        // Rysuje kolumnê
        public void Draw(ControlDataView v, Graphics g)
        {
            Draw(v, g, 0);
        }

        public void Draw(ControlDataView v, Graphics g, int x)
        {
            if (!mVisible)
                return;

            // The gradient is defined over a rectangle one pixel wide and header-high, so it
            // repeats across and varies only from top to bottom. The brush is disposed after the
            // fill.
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 1, v.mHeadSize - 1), v.mGradientBegin, v.mGradientEnd, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                g.FillRectangle(brush, new Rectangle(x + mBegin, 0, mSize, v.mHeadSize - 1));

            switch (mSort)
            {
                case Sort.Asceding:
                    g.DrawImage(Properties.Resources.SortAscending, x + mBegin + 2, (v.mHeadSize - 12)/2, 16, 12);
                    break;
                case Sort.Desceding:
                    g.DrawImage(Properties.Resources.SortDescending, x + mBegin + 2, (v.mHeadSize - 12) / 2, 16, 12);
                    break;
            }

            // When a sort arrow is shown, the caption moves right by 16 pixels and loses 17 pixels
            // of width, so it does not overlap the 16-pixel icon.
            g.DrawString(mName, v.mFont, v.mBrushFont, new RectangleF(x + mBegin + (mSort == Sort.None ? 0 : 16), 0, mSize - (mSort == Sort.None ? 1 : 17), v.mHeadSize), mFormat);

            g.DrawLine(v.mPenDark, x + mBegin, v.mHeadSize - 1, x + mEnd - 1, v.mHeadSize - 1);
            // The last frozen column gets a full-height dark right border. Every other column gets
            // a shorter divider in the header pen, inset 2 pixels at the top and 4 at the bottom.
            if (v.mColFreeze == mIndex)
                g.DrawLine(v.mPenDark, x + mEnd - 1, 0, x + mEnd - 1, v.mHeadSize - 2);
            else
                g.DrawLine(v.mPenHeader, x + mEnd - 1, 2, x + mEnd - 1, v.mHeadSize - 4);
        }

        // Selekcja kolumny
        public override void Select(ControlDataView v, bool value)
        {
            // This assumes every row in the view has a cell at mIndex.
            foreach (DataViewRow row in v.mRows)
                row.mCells[mIndex].Select(v, value);
        }

        public override int GetCol()
        {
            return mIndex;
        }

        public override int GetRow()
        {
            return 0;
        }
    }
}
