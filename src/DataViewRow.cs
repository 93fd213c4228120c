/*
 * Holds one grid row as a list of cells and paints it, either as a normal row or as a summary row.
 * Cells are added in column order and get their mRow link when added. SetColumns must then pair
 * them with columns by position before the row is drawn. Draw paints the scrolled visible columns
 * first and then repaints the frozen columns at offset 0 on top of them, so frozen columns stay in
 * place while the rest scroll.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PelviRel
{
    // Wiersz widoku danych
    public class DataViewRow : DataViewItem
    {
        public int mY = 0;
        public int mIndex = 0;
        /// <summary>
        /// When set, the row's bottom separator is drawn with the dark pen instead of the normal
        /// pen.
        /// </summary>
        public bool mUnderline = false;
        public List<DataViewCell> mCells = new List<DataViewCell>();

        // Konstruktor
        public DataViewRow()
        {
        }

        // Konstruktor
        public DataViewRow(object tag)
        {
            mTag = tag;
        }

        // Dodaje komórkê -- string
        public void Add(string text)
        {
            Add(new DataViewCell(text, DataViewCell.mColor, null));
        }

        // Dodaje komórkê -- string, color
        public void Add(string text, Color color)
        {
            Add(new DataViewCell(text, color, null));
        }

        // Dodaje komórkê -- string, object
        public void Add(string text, object tag)
        {
            Add(new DataViewCell(text, DataViewCell.mColor, tag));
        }

        // Dodaje komórkê -- string, color, object
        public void Add(string text, Color color, object tag)
        {
            Add(new DataViewCell(text, color, tag));
        }

        // Dodaje komórkê -- DataViewCell
        public void Add(DataViewCell cell)
        {
            cell.mRow = this;
            mCells.Add(cell);
        }

        // Ustawia kolumny komórkom
        public void SetColumns(List<DataViewColumn> columns)
        {
            // Cell i is paired with column i, so the list must have at least as many columns as
            // the row has cells. Any extra columns are ignored.
            for (int i = 0; i < mCells.Count; i++)
                mCells[i].mColumn = columns[i];
        }

        // Ustawia kolor komórek
        public void SetColor(Color color)
        {
            foreach (DataViewCell cell in mCells)
                cell.SetColor(color);
        }

        // Ustawia domyœlny kolor komórek
        public void SetBaseColor()
        {
            foreach (DataViewCell cell in mCells)
                cell.SetColor(DataViewCell.mColor);
        }

        // Rysuje wiersz
        public void Draw(ControlDataView v, Graphics g, int y)
        {
            mY = y;

            // v.mColumns is walked in display order and each column's mIndex picks the cell, so
            // columns can be reordered without moving cells. Scrolled columns are shifted left by
            // mColOffset.
            for (int j = v.mColVisibleFirst; j <= v.mColVisibleLast; j++)
                mCells[v.mColumns[j].mIndex].Draw(v, g, -v.mColOffset, y);

            // The separator is skipped for the last row when a summary row exists, because the
            // summary row draws its own framing line there. Otherwise the line runs from the first
            // to the last visible column, less the scroll offset.
            if (v.mRowSummary == null || (v.mRowSummary != null && mIndex < v.mRows.Count - 1))
                g.DrawLine(mUnderline ? v.mPenDark : v.mPen, v.mColumns[v.mColVisibleFirst].mBegin - v.mColOffset, y + v.mRowSize - 1, v.mColumns[v.mColVisibleLast].mEnd - v.mColOffset - 1, y + v.mRowSize - 1);

            // A value of -1 means there are no frozen columns. Otherwise columns 0 to mColFreeze
            // are repainted unscrolled over the scrolled ones.
            if (v.mColFreeze != -1)
            {
                for (int j = 0; j <= v.mColFreeze; j++)
                    mCells[v.mColumns[j].mIndex].Draw(v, g, 0, y);

                if (v.mRowSummary == null || (v.mRowSummary != null && mIndex < v.mRows.Count - 1))
                    g.DrawLine(mUnderline ? v.mPenDark : v.mPen, 0, y + v.mRowSize - 1, v.mColumns[v.mColFreeze].mEnd - 2, y + v.mRowSize - 1);
            }
        }

        // Rysuje wiersz sumuj¹cy
        public void DrawSummary(ControlDataView v, Graphics g, int y)
        {
            mY = y;

            for (int j = v.mColVisibleFirst; j <= v.mColVisibleLast; j++)
                mCells[v.mColumns[j].mIndex].DrawSummary(v, g, -v.mColOffset, y);

            // There is no -1 check here: when mColFreeze is -1 the loop simply runs zero times.
            for (int j = 0; j <= v.mColFreeze; j++)
                mCells[v.mColumns[j].mIndex].DrawSummary(v, g, 0, y);
        }

        // Selekcja wiersza
        public override void Select(ControlDataView v, bool value)
        {
            foreach (DataViewCell cell in mCells)
                cell.Select(v, value);
        }

        public override int GetCol()
        {
            return 0;
        }

        public override int GetRow()
        {
            return mIndex;
        }
    }
}
