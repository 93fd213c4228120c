/*
 * Compares two rows by the text or tag of the cell in one column, for use with List.Sort. The
 * column's mSortType chooses how the values are read, and its mSort sets the direction. For a
 * descending sort the two rows are swapped before comparing, which reverses the result. Text-based
 * types parse the cell text, with some placeholder strings mapped to fixed values.
 */
using System;
using System.Collections.Generic;

namespace PelviRel
{
    // Implementacja interfejsu SortMethod do sortowania wierszy - obs³ugiwanych przez metodê List.Sort
    public class DataViewRowSort : IComparer<DataViewRow>
    {
        public DataViewColumn mColumn = null;

        public DataViewRowSort()
        {
        }

        public DataViewRowSort(DataViewColumn column)
        {
            mColumn = column;
        }

        public int Compare(DataViewRow x, DataViewRow y)
        {
            if(mColumn.mSort == Sort.Desceding)
            {
                DataViewRow r = x;
                x = y;
                y = r;
            }
            
            switch (mColumn.mSortType)
            {
                case SortType.Text:
                    return x.mCells[mColumn.mIndex].mText.CompareTo(y.mCells[mColumn.mIndex].mText);
                case SortType.Time:
                    return ConvertTime(x.mCells[mColumn.mIndex].mText).CompareTo(ConvertTime(y.mCells[mColumn.mIndex].mText));
                case SortType.DateTime:
                    return ConvertDateTime(x.mCells[mColumn.mIndex].mText).CompareTo(ConvertDateTime(y.mCells[mColumn.mIndex].mText));
                case SortType.Number:
                    return ParseNumber(x.mCells[mColumn.mIndex].mText).CompareTo(ParseNumber(y.mCells[mColumn.mIndex].mText));
                case SortType.TagInt:
                    // Tag types unbox the cell's mTag directly, so a null tag or a tag of another
                    // type throws.
                    return ((int)x.mCells[mColumn.mIndex].mTag).CompareTo((int)y.mCells[mColumn.mIndex].mTag);
                case SortType.TagFloat:
                    return ((float)x.mCells[mColumn.mIndex].mTag).CompareTo((float)y.mCells[mColumn.mIndex].mTag);
                case SortType.TagTime:
                    return ((TimeSpan)x.mCells[mColumn.mIndex].mTag).CompareTo((TimeSpan)y.mCells[mColumn.mIndex].mTag);
                case SortType.TagDateTime:
                    return ((DateTime)x.mCells[mColumn.mIndex].mTag).CompareTo((DateTime)y.mCells[mColumn.mIndex].mTag);                
            }

            // Any other sort type treats all rows as equal.
            return 0;
        }

        // Konwersja czasu -- [hhmm] lub "brak", "--:--" dla specjalnych wartoœci
        private TimeSpan ConvertTime(string time)
        {
            switch (time)
            {
                case "brak":
                    return new TimeSpan(0);
                case "--:--":
                    return new TimeSpan(1);
            }

            // The last two characters are the minutes, and everything before the separator
            // character is the hours: "12:05" gives 12 h 5 min. Empty text and "brak" both map to
            // zero, and "--:--" maps to one tick, so it sorts just after them.
            return time != "" ? new TimeSpan(int.Parse(time.Substring(0, time.Length - 3)), int.Parse(time.Substring(time.Length - 2)), 0) : new TimeSpan(0);
        }

        // Konwersja daty -- [yyyy-mm-dd hh:mm:ss]
        private DateTime ConvertDateTime(string datetime)
        {
            // DateTime.Parse uses the current culture, and empty text becomes the smallest
            // DateTime value.
            return datetime != "" ? DateTime.Parse(datetime) : new DateTime(0);
        }

        // Konwersja liczby -- Format: XXX, "", "brak"
        private int ParseNumber(string number)
        {
            // Empty text, "brak" and unparsable text all sort as 1, so they fall in with a real
            // value of 1.
            if (number == "" || number == "brak")
                return 1;
            try
            {
                return int.Parse(number);
            }
            catch
            {
                return 1;
            }
        }
    }
}
