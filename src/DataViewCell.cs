/*
 * Holds one grid cell's text, background colour and selection flag, and paints it into a
 * ControlDataView. The cell takes its position and width from its column and its height from the
 * view. A row owns its cells and sets mRow in Add, while mColumn is filled in later by
 * DataViewRow.SetColumns. Draw and DrawSummary both dereference mColumn, so drawing a cell before
 * its column is assigned fails. Both methods record the position they were drawn at in mX and mY.
 */
using System.Drawing;

namespace PelviRel
{
    // Komórka widoku danych
    public class DataViewCell : DataViewItem
    {
        /// <summary>
        /// These brushes are shared by every cell: a selected cell is filled with mBrushSelect
        /// instead of its own brush, and summary cells always use mBrushSummary.
        /// </summary>
        public static SolidBrush mBrushSelect = new SolidBrush(Color.FromArgb(220, 220, 220));
        public static SolidBrush mBrushSummary = new SolidBrush(Color.FromArgb(228, 225, 205));
        public static Color mColor = Color.FromArgb(248, 248, 248);

        public int mX = 0;
        public int mY = 0;
        public string mText = "";
        public DataViewColumn mColumn = null;
        public DataViewRow mRow = null;
        /// <summary>
        /// Each cell has its own brush, so SetColor changes the background of this cell only.
        /// </summary>
        private SolidBrush mBrush = new SolidBrush(Color.White);
        public bool mSelect = false;

        // Konstruktor
        public DataViewCell(string text, Color color, object tag)
        {
            mText = text;
            mBrush.Color = color;
            mTag = tag;
        }

        // Ustawia kolor komórki
        public void SetColor(Color color)
        {
            mBrush.Color = color;
        }

        // Ustawia domyœlny kolor komórki
        public void SetBaseColor()
        {
            mBrush.Color = mColor;
        }

        // Rysuje komórkê
        public void Draw(ControlDataView v, Graphics g, int x, int y)
        {
            if (!mColumn.mVisible)
                return;

            mX = x;
            mY = y;
            // The fill is mRowSize - 1 high, which leaves the row's bottom pixel line free for the
            // separator that DataViewRow.Draw paints.
            g.FillRectangle(mSelect ? mBrushSelect : mBrush, x + mColumn.mBegin, y, mColumn.mSize, v.mRowSize - 1);

            switch (mColumn.mType)
            {
                // A Bool column shows a 12x12 check box centred in the column when the text is
                // "1", and draws nothing for any other text. For a 100-pixel column whose mBegin
                // is 0, the image's left edge is 0 + 50 - 6 = 44.
                case DataType.Bool:
                    if (mText == "1")
                        g.DrawImage(Properties.Resources.CheckBox, x + mColumn.mBegin + mColumn.mSize / 2 - 6, y + 2, 12, 12);
                    break;
                // A Mixed column treats "1" as checked and "0" as blank, and shows any other text
                // as ordinary text.
                case DataType.Mixed:
                    if (mText == "1")
                        g.DrawImage(Properties.Resources.CheckBox, x + mColumn.mBegin + mColumn.mSize / 2 - 6, y + 2, 12, 12);
                    else if (mText != "0")
                        g.DrawString(mText, v.mFont, v.mBrushFont, new RectangleF(x + mColumn.mBegin, y, mColumn.mSize - 1, v.mRowSize), mColumn.mFormatData);
                    break;
                default:
                    g.DrawString(mText, v.mFont, v.mBrushFont, new RectangleF(x + mColumn.mBegin, y, mColumn.mSize - 1, v.mRowSize), mColumn.mFormatData);
                    break;
            }

            // The right border uses the dark pen and reaches one pixel lower when this column is
            // the last frozen one (mColFreeze), which marks the frozen boundary.
            g.DrawLine(v.mColFreeze == mColumn.mIndex ? v.mPenDark : v.mPen, x + mColumn.mEnd - 1, y, x + mColumn.mEnd - 1, y + v.mRowSize - (v.mColFreeze == mColumn.mIndex ? 1 : 2));
        }

        // Rysuje czêœæ sumuj¹c¹
        public void DrawSummary(ControlDataView v, Graphics g, int x, int y)
        {
            if (!mColumn.mVisible)
                return;

            mX = x;
            mY = y;

            // Summary cells ignore selection and the cell's own colour, fill the full row height,
            // and use the header format mFormat instead of mFormatData.
            g.FillRectangle(mBrushSummary, x + mColumn.mBegin, y, mColumn.mSize, v.mRowSize);
            g.DrawString(mText, v.mFont, v.mBrushFont, new RectangleF(x + mColumn.mBegin, y, mColumn.mSize - 1, v.mRowSize), mColumn.mFormat);

            g.DrawLine(v.mColFreeze == mColumn.mIndex ? v.mPenDark : v.mPen, x + mColumn.mEnd - 1, y, x + mColumn.mEnd - 1, y + v.mRowSize - 1);
            // Dark lines above and below frame the summary row; the upper one sits at y - 1, on
            // top of the previous row's bottom line.
            g.DrawLine(v.mPenDark, x + mColumn.mBegin, y - 1, x + mColumn.mEnd - 1, y - 1);
            g.DrawLine(v.mPenDark, x + mColumn.mBegin, y + v.mRowSize - 1, x + mColumn.mEnd - 1, y + v.mRowSize - 1);
        }

        // Selekcja komórki
        public override void Select(ControlDataView v, bool value)
        {
            mSelect = value;
        }

        public override int GetCol()
        {
            return mColumn.mIndex;
        }

        public override int GetRow()
        {
            return mRow.mIndex;
        }
    }
}
