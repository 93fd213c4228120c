/*
 * Compares rows first by a main column and, when they are equal there, by a second column given as
 * a cell index. The direction follows the main column's mSort and also applies to the tie-break,
 * because the rows are swapped once before both comparisons.
 */
using System.Collections.Generic;

namespace PelviRel
{
    public class DataViewRowSortCustom : IComparer<DataViewRow>
    {
        public DataViewColumn mColumnMain = null;
        public SortType mSortMain = SortType.Text;
        public int mColumn = 0;
        public SortType mSort = SortType.Text;
        private int mCompare = 0;

        public DataViewRowSortCustom()
        {
        }

        public DataViewRowSortCustom(DataViewColumn columnMain, SortType sortMain, int column, SortType sort)
        {
            mColumnMain = columnMain;
            mSortMain = sortMain;
            mColumn = column;
            mSort = sort;
        }

        public int Compare(DataViewRow x, DataViewRow y)
        {
            if (mColumnMain.mSort == Sort.Desceding)
            {
                DataViewRow r = x;
                x = y;
                y = r;
            }

            // Only Text and TagDateTime are handled for the main key. With any other mSortMain,
            // mCompare keeps its value from the previous Compare call, which is 0 at the start.
            switch (mSortMain)
            {
                case SortType.Text:
                    mCompare = x.mCells[mColumnMain.mIndex].mText.CompareTo(y.mCells[mColumnMain.mIndex].mText);
                    break;
                case SortType.TagDateTime:
                    mCompare = ((System.DateTime)x.mCells[mColumnMain.mIndex].mTag).CompareTo((System.DateTime)y.mCells[mColumnMain.mIndex].mTag);
                    break;
            }

            if (mCompare != 0)
                return mCompare;

            // The tie-break supports TagDateTime and TagInt; any other type returns 0 and leaves
            // the rows equal.
            switch (mSort)
            {
                case SortType.TagDateTime:
                    return ((System.DateTime)x.mCells[mColumn].mTag).CompareTo((System.DateTime)y.mCells[mColumn].mTag);
                case SortType.TagInt:
                    return ((int)x.mCells[mColumn].mTag).CompareTo((int)y.mCells[mColumn].mTag);
            }

            return 0;
        }
    }
}
