using System;
using System.Windows.Forms;
using System.Data;

namespace PelviRel
{
    /// <summary>
    /// Kontrolka prezentuje informacje o kartach w systemie.
    /// </summary>
    public partial class ControlCards : ControlModule
    {
        #region Fields

        /// <summary>
        /// Odczytane informacje z pliku konfiguracyjnego
        /// </summary>
        public static DataStreamGroup mData;

        /// <summary>
        /// Data ostatniej zmiany rekordu karty.
        /// </summary>
        private Int64 mCardUpdated = 0;

        /// <summary>
        /// Kontrolka DataView.
        /// </summary>
        private ControlDataView cDataView;

        #endregion

        #region Methods - Constructor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ControlCards()
            : base()
        {
            InitializeComponent();
            mName = "Cards";
            mTitle = "Karty";
            mHelpTopicId = "30";
        }

        #endregion

        #region Methods - Public

        /// <summary>
        /// Inicjuje kontrolkę.
        /// </summary>
        public override void Init()
        {
            mTemplateName = "Karty";
            // The column order sets the cell indexes used by UpdateRow, EditCell, the template
            // tags and the saved widths.
            cDataView.AddColumn( "Numer", 100, DataType.Text, SortType.Number, 1, true, true, false, Align.Left );
            cDataView.AddColumn( "Pracownik", 160, DataType.Custom, SortType.Text, 2, true, true, false, Align.Left );
            cDataView.AddColumn( "Ost. odbicie", 140, DataType.Text, SortType.DateTime, 3, true, false, false, Align.Left );
            cDataView.AddColumn( "Liczba odbić", 75, DataType.Text, SortType.Number, 5, true, false, false, Align.Left );
            cDataView.EventEdit = Edit;
            cDataView.EventEditCell += EditCell;
            // Fill runs before LoadData, so the rows are already built with the default widths
            // when the saved widths are applied.
            Fill();
            // LoadData runs after the columns are added; LoadTable compares the saved values
            // against the column count.
            LoadData();
            Template.CreateMenu( this, contextMenuStrip );
        }

        /// <summary>
        /// Odczytuje dane z obiektu.
        /// </summary>
        public void LoadData()
        {
            if ( ControlCards.mData == null )
            {
                return;
            }

            foreach ( DataStreamItem item in ControlCards.mData.mItems )
            {
                switch ( item.mName )
                {
                    case "Template":
                        item.Get( ref mTemplateActive );
                        break;

                    case "Table":
                        LoadTable( item );
                        break;

                    default:
                        break;
                }
            }

            // Clearing the shared settings makes them apply only once; a later call to LoadData
            // finds null and returns without changing the template or the column widths.
            ControlCards.mData = null;
        }

        /// <summary>
        /// Odczytuje dane o tabeli z obiektu.
        /// </summary>
        /// <param name="data">Odczytane dane.</param>
        private void LoadTable( DataStreamItem data )
        {
            // Saved widths are applied only when their count matches the current column count, so
            // settings written for a different column layout are skipped whole and the default
            // widths from Init stay.
            if ( cDataView.mColumns.Count != data.mValues.Count )
            {
                return;
            }

            for ( int n = 0; n < cDataView.mColumns.Count; n++ )
            {
                // Widths are matched by position, so the order of AddColumn calls in Init must
                // stay the same as the order in which SaveTable writes them.
                cDataView.mColumns[n].mSize = data.GetInt( n );
            }

            cDataView.SetColumnsSize();
        }

        /// <summary>
        /// Zapisuje dane z kontrolki do strumienia.
        /// </summary>
        /// <param name="stream">Dane zwrotne.</param>
        public override void SaveData( DataStream stream )
        {
            stream.AddGroup( mName );
            stream.AddData( "Template", mTemplateActive );
            SaveTable( stream );
            stream.EndGroup();
        }

        /// <summary>
        /// Zapisuje dane z kontrolki a formacie należącym do tabeli.
        /// </summary>
        /// <param name="stream">Dane zwrotne.</param>
        private void SaveTable( DataStream stream )
        {
            stream.AddData( "Table" );

            // One value is written per column in display order; LoadTable reads them back by the
            // same index.
            foreach ( DataViewColumn column in cDataView.mColumns )
            {
                stream.AddValue( column.mSize );
            }
        }

        /// <summary>
        /// Wyświetla kontrolkę na pierwszym planie.
        /// </summary>
        public override void ShowModule()
        {
            base.ShowModule();
            FormMain.mInstance.SetModule( this );
            FormMain.mInstance.ToolStripModuleShow( true );

            // Card.mUpdated works as a change stamp: the list is rebuilt only when it differs from
            // the value seen last, which avoids a reload on every show.
            if ( this.mCardUpdated != Card.mUpdated )
            {
                this.mCardUpdated = Card.mUpdated;
                Fill();
            }
        }

        /// <summary>
        /// Ukrywa kontrolkę.
        /// </summary>
        public override void HideModule()
        {
            base.HideModule();
            // The stamp is taken on hide as well, so a change made before this point does not
            // trigger a refill on the next show; only later changes do.
            this.mCardUpdated = Card.mUpdated;
            FormMain.mInstance.ToolStripModuleHide();
        }

        #endregion

        #region Events

        /// <summary>
        /// Wypełnia informacje o kartach.
        /// </summary>
        private void Fill()
        {
            cDataView.ClearData();

            foreach ( Card card in Card.mList )
            {
                AddRow( card );
            }

            cDataView.SortRows();
            cDataView.UpdateData();
        }

        /// <summary>
        /// Dodaje wiersz do kontrolki.
        /// </summary>
        /// <param name="card">Karta z danymi.</param>
        private void AddRow( Card card )
        {
            DataViewRow row = new DataViewRow( card );
            row.Add( card.mVirtualNumber );
            row.Add( GetEmployeeFullName( card.mEmployee ) );
            row.Add( GetLastOrderDateTime( card ) );
            row.Add( GetUseCount( card ) );
            cDataView.AddRow( row );
        }

        /// <summary>
        /// Pobiera pełną nazwę pracownika.
        /// </summary>
        /// <param name="employee">Pracownik.</param>
        /// <returns>Dane tekstowe.</returns>
        private string GetEmployeeFullName( Employee employee )
        {
            return employee != null ? employee.FullName : "";
        }

        /// <summary>
        /// Pobiera datę i czas ostatniego odbicia.
        /// </summary>
        /// <param name="card">Karta dostępu.</param>
        /// <returns>Dane tekstowe.</returns>
        private string GetLastOrderDateTime( Card card )
        {
            // Year 1900 or earlier counts as never swiped, so an unset date such as
            // DateTime.MinValue shows an empty cell instead of a date.
            if ( card.mLastOrderDateTime.Year > 1900 )
            {
                return Helper.ToDateTime( card.mLastOrderDateTime );
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Pobiera użycie karty dostępu.
        /// </summary>
        /// <param name="card">Karta dostępu.</param>
        /// <returns>Dane tekstowe.</returns>
        private string GetUseCount( Card card )
        {
            // A count of zero shows as an empty cell, not "0".
            if ( card.mUseCount != 0 )
            {
                return card.mUseCount.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Aktualizuje wiersz w kontrolce.
        /// </summary>
        /// <param name="row">Wiersz do aktualizacji.</param>
        /// <param name="card">Karta z nowymi danymi.</param>
        private void UpdateRow( DataViewRow row, Card card )
        {
            // The cell indexes here must match the order of row.Add in AddRow and the column order
            // in Init.
            row.mCells[ 0 ].mText = card.mVirtualNumber;
            row.mCells[ 1 ].mText = GetEmployeeFullName( card.mEmployee );
            row.mCells[ 2 ].mText = GetLastOrderDateTime( card );
            row.mCells[ 3 ].mText = GetUseCount( card );
        }

        /// <summary>
        /// Edytujemy wybrany wiersz.
        /// </summary>
        private void Edit( object sender, EventArgs e )
        {
            if ( !User.CanEditCards() )
            {
                return;
            }

            // Editing is allowed only when a whole row is selected; any other kind of selection
            // does nothing.
            if ( cDataView.mSelectedType == ControlDataView.Sel.Row )
            {
                FormCard form = new FormCard(
                    (Card) cDataView.mSelectedItem.mTag,
                    true );

                if ( form.ShowDialog( this ) == DialogResult.OK )
                {
                    // The row is refreshed in place and redrawn on its own; the list is not sorted
                    // again, so an edited row may stand out of sort order until the next Fill.
                    UpdateRow( (DataViewRow) cDataView.mSelectedItem, form.mCard );
                    cDataView.DrawRow( (DataViewRow) cDataView.mSelectedItem );
                }
            }
        }

        /// <summary>
        /// Edytujemy wybraną komórkę.
        /// </summary>
        /// <param name="cell">Komórka z danymi.</param>
        /// <param name="data">Nowe dane.</param>
        private void EditCell(
            object sender,
            DataViewCell cell,
            string data )
        {
            if ( !User.CanEditCards() )
            {
                return;
            }

            Card card = (Card) cell.mRow.mTag;

            // The indexes are column positions from Init: 0 is the card number and 1 is the
            // employee. Edits in the last-swipe and count columns are ignored.
            switch ( cell.mColumn.mIndex )
            {
                case 0:
                    // The number is written to the cell and the card before it is stored, so the
                    // view shows the new value whether or not the save succeeds.
                    cell.mText = data;
                    card.mVirtualNumber = data;
                    
                    card.Update( Card.Base.VirtualNumber );
                    break;

                case 1:
                    FormCard form = new FormCard( card, false );

                    if ( form.ShowDialog( this ) == DialogResult.OK )
                    {
                        // The dialog assigns the employee on the card itself, which is why the
                        // cell is read back from card.mEmployee after OK.
                        cell.mText = card.mEmployee != null
                            ? card.mEmployee.FullName : "";

                        card.Update( Card.Base.Employee );
                    }

                    break;
            }
        }

        #endregion

        #region Events - Menu

        /// <summary>
        /// Zdarzenie występuje przy otwieraniu menu podręcznego.
        /// </summary>
        private void contextMenuStrip_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if ( !User.CanEditCards() )
            {
                menuItemEdit.Enabled = false;
            }
            else
            {
                // Edit needs both a non-empty selection and a selected item; either one alone
                // disables the menu option.
                if ( cDataView.mSelection.Count == 0 || cDataView.mSelectedItem == null )
                {
                    menuItemEdit.Enabled = false;
                }
                else
                {
                    menuItemEdit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Edytuj.
        /// </summary>
        private void menuItemEdit_Click( object sender, EventArgs e )
        {
            Edit( sender, e );
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Aktualizuj.
        /// </summary>
        private void menuItemUpdate_Click( object sender, EventArgs e )
        {
            // The employees' card links are cleared before the cards are read again, so that no
            // employee keeps a link to an old card object.
            Employee.ClearCards();
            Card.Select();
            Fill();
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Export Excel.
        /// </summary>
        private void menuItemExportXls_Click( object sender, EventArgs e )
        {
            ExportXls();
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Export Pdf.
        /// </summary>
        private void menuItemExportPdf_Click( object sender, EventArgs e )
        {
            ExportPdf();
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Export Txt.
        /// </summary>
        private void menuItemExportTxt_Click( object sender, EventArgs e )
        {
            ExportTxt();
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Podgląd wydruku.
        /// </summary>
        private void menuItemPrintPreview_Click( object sender, EventArgs e )
        {
            PrintPreview();
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Drukuj.
        /// </summary>
        private void menuItemPrint_Click( object sender, EventArgs e )
        {
            Print( false );
        }

        /// <summary>
        /// Zdarzenie występuje przy wybraniu menu Szybkie drukowanie.
        /// </summary>
        private void menuItemEventPrintQuick_Click( object sender, EventArgs e )
        {
            Print( true );
        }

        #endregion

        #region Methods - Print & Export

        /// <summary>
        /// Podgląd wydruku.
        /// </summary>
        public override void PrintPreview()
        {
            Template.PrintPreview( GetTemplateActiveFullname() );
        }

        /// <summary>
        /// Drukowanie.
        /// </summary>
        /// <param name="quick">Czy szybkie.</param>
        public override void Print( bool quick )
        {
            Template.Print( GetTemplateActiveFullname(), quick );
        }

        /// <summary>
        /// Eksport do pliku Pdf.
        /// </summary>
        public override void ExportPdf()
        {
            if ( Export.ShowSaveFileDialogPdf( this.mTitle ) )
            {
                Template.MakePdf( GetTemplateActiveFullname() );
            }
        }

        /// <summary>
        /// Eksport do pliku Excel.
        /// </summary>
        public override void ExportXls()
        {
            if ( Export.ShowSaveFileDialogXls( this.mTitle ) )
            {
                // The Excel export calls must keep this order: prepare, add a sheet, set column
                // widths, write the title, write the data, then save.
                Export.ExcelPrepare();
                Export.ExcelAddSheet();
                Export.ExcelSetColumnsSize( cDataView );
                Export.ExcelTitle( this.mTitle );
                Export.ExcelDataView( cDataView );
                Export.ExcelSave();
            }
        }

        /// <summary>
        /// Eksport do pliku Txt.
        /// </summary>
        public override void ExportTxt()
        {
            if ( Export.ShowSaveFileDialogTxt( this.mTitle ) )
            {
                Export.TextPrepare();
                Export.TextTitle( this.mTitle );
                Export.TextDataView( cDataView );
                Export.TextSave();
            }
        }

        #endregion

        #region Methods - Template

        /// <summary>
        /// Daje dane znaczników szablonu.
        /// </summary>
        /// <param name="data">Znacznik szablonu.</param>
        /// <returns>Odczytane znaczniki.</returns>
        public override string GetTemplateData( string data )
        {
            // This view has no general template tags, so every tag gives an empty string, matching
            // the empty list from GetTemplateData().
            switch ( data )
            {
                default:
                    return "";
            }
        }

        /// <summary>
        /// Daje dane znaczników w tabeli szablonu.
        /// </summary>
        /// <param name="table">Znacznik tabeli szablonu.</param>
        /// <param name="data">Znacznik szablonu.</param>
        /// <param name="row">Wiersz danych.</param>
        /// <returns>Odczytane znaczniki.</returns>
        public override string GetTemplateTableData( string table, string data, int row )
        {
            switch ( data )
            {
                // These tags must be the same strings that GetTableTemplateData returns, including
                // the Polish letter in "#liczbaOdbić".
                case "#numer":
                    // The row index comes from the template engine; CheckTemplateTableRow is the
                    // bounds check, and an index outside the rows throws here.
                    return cDataView.mRows[ row ].mCells[ 0 ].mText;

                case "#pracownik":
                    return cDataView.mRows[ row ].mCells[ 1 ].mText;

                case "#ostOdbicie":
                    return cDataView.mRows[ row ].mCells[ 2 ].mText;

                case "#liczbaOdbić":
                    return cDataView.mRows[ row ].mCells[ 3 ].mText;

                default:
                    return "";
            }
        }

        /// <summary>
        /// Sprawdza czy wiersz danych istnieje.
        /// </summary>
        /// <param name="table">Znacznik tabeli szablonu.</param>
        /// <param name="index">Wiersz danych.</param>
        public override bool CheckTemplateTableRow( string table, int index )
        {
            // Returns true only for an index within the current rows. With no rows, no index
            // passes; the Count > 0 test adds nothing beyond the range check.
            if ( index >= 0 && index < cDataView.mRows.Count && cDataView.mRows.Count > 0 )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Daje ogólne znaczniki szablonu.
        /// </summary>
        /// <returns>Uzyskane znaczniki.</returns>
        public override string[] GetTemplateData()
        {
            return ( new string[]
            {
            } );
        }

        /// <summary>
        /// Daje ogólne znaczniki tabeli szablonu.
        /// </summary>
        /// <param name="table">Znacznik tabeli szablonu.</param>
        /// <returns>Uzyskane znaczniki.</returns>
        public override string[] GetTableTemplateData( string table )
        {
            // This list offers the table tags for templates; each entry needs a matching case in
            // GetTemplateTableData or it prints empty.
            return ( new string[]
            {
                "#numer", "#pracownik", "#ostOdbicie", "#liczbaOdbić"
            } );
        }

        #endregion
    }
}
