namespace PelviRel
{
    // Element widoku danych - klasa nadrzêdna dla komórki, kolumny i wiersza
    public class DataViewItem
    {
        public object mTag = null;

        public virtual void Select(ControlDataView v, bool value)
        {
        }

        public virtual int GetCol()
        {
            return 0;
        }

        public virtual int GetRow()
        {
            return 0;
        }

        // Pobiera wskaŸnik na wiersz
        public DataViewRow ToRow()
        {
            // Only rows and cells map to a row; a column or any other item yields null, so callers
            // must check the result.
            if (this is DataViewRow)
                return (DataViewRow)this;
            else if (this is DataViewCell)
                return ((DataViewCell)this).mRow;

            return null;
        }
    }
}
