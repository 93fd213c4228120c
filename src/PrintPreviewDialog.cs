/*
 * Replaces the print button of the WinForms print preview dialog with one that asks for printer
 * and page range before printing, and declares shared enums, delegates and a translation table.
 * The constructor reads the base dialog's private toolbar and print button through reflection. It
 * hides the stock button and rebuilds the toolbar so the new button comes first. One ItemClicked
 * handler on the toolbar watches for that button, opens a PrintDialog over the preview's document
 * and prints only on OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace PelviRel
{
    public class PrintPreviewDialogEx : PrintPreviewDialog
    {
        /// <summary>
        /// Stays null when the reflected fields are missing; the click handler is then never
        /// attached.
        /// </summary>
        private ToolStripButton mPrintButton;

        public PrintPreviewDialogEx()
        {
            Type type = typeof(PrintPreviewDialog);

            FieldInfo toolstrip_Field = type.GetField("toolStrip1", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo printbutton_Field = type.GetField("printToolStripButton", BindingFlags.Instance | BindingFlags.NonPublic);
            // Mono's dialog has neither field: it keeps its own print button.
            if (toolstrip_Field == null || printbutton_Field == null) return;

            ToolStrip toolStrip = (ToolStrip)toolstrip_Field.GetValue(this);
            ToolStripButton printButton = (ToolStripButton)printbutton_Field.GetValue(this);
            // Hidden rather than removed, so it is still in Items and gets copied back with the
            // rest below.
            printButton.Visible = false;

            mPrintButton = new ToolStripButton();
            mPrintButton.ToolTipText = printButton.ToolTipText;
            // Indexes the toolbar's own image list; the button shows no image if that list lacks
            // index 0.
            mPrintButton.ImageIndex = 0;

            // A snapshot is needed because Clear below empties Items; the copy keeps the
            // references to put back.
            ToolStripItem[] toolStripItems = new ToolStripItem[toolStrip.Items.Count];
            for (int i = 0; i < toolStripItems.Length; i++)
                toolStripItems[i] = toolStrip.Items[i];

            // Clearing then adding puts the new button at index 0, e.g. [print, zoom, …] becomes
            // [new print, hidden print, zoom, …].
            toolStrip.Items.Clear();
            toolStrip.Items.Add(mPrintButton);

            for (int i=0; i<toolStripItems.Length; i++)
                toolStrip.Items.Add(toolStripItems[i]);

            // The new button has no Click handler of its own, so every toolbar click passes
            // through here and is filtered by reference.
            toolStrip.ItemClicked += toolStrip_Click;
        }

        private void toolStrip_Click(object sender, ToolStripItemClickedEventArgs eventargs)
        {
            if (eventargs.ClickedItem == mPrintButton)
            {
                PrintDialog printDialog = new PrintDialog();
                printDialog.Document = base.Document;
                printDialog.UseEXDialog = true;
                printDialog.AllowCurrentPage = false;
                printDialog.AllowSomePages = true;
                printDialog.AllowPrintToFile = false;
                printDialog.AllowSelection = false;
                
                // Modal to the main form; on Cancel nothing is printed and the preview stays open.
                if (printDialog.ShowDialog(FormMain.mInstance) == DialogResult.OK)
                    base.Document.Print();
            }
        }
    }

    internal delegate void EventCallbackString(string data);

    public enum Align { Left, Center, Right }
    public enum Sort { None, Asceding, Desceding }
    public enum SortType { None, Text, Number, Time, DateTime, TagInt, TagFloat, TagTime, TagDateTime, Custom }
    public enum DataType { Text, Time, Bool, Mixed, Custom }
    public enum PageOrientation { Horizontal, Vertical }

    // zdarzenia
    // DataView - komórka została edytowana i zostaa zatwierdzona nowa wartość
    public delegate void EventDataViewEditCell(object sender, DataViewCell cell, string data);
    // Dataview - komórki zostały skopiowane
    public delegate void EventDataViewCopyCell(object sender, DataViewCell copy, DataViewCell paste);
    // DataView - element został zaznaczony
    public delegate void EventDataViewSelection(object sender, DataViewItem item);
    // EventGroup - grupa została zaznaczona
    public delegate void EventGroupSelect(object sender, Group group);
    // ContorlPeriod - wartość została zmieniona
    public delegate void EventControlPeriodValueChanged(object sender);
    // OrderControl - okresy zostały zmienione
    public delegate void OrderPeriodsChanged(object sender);
    // OrderEvents - wydarzenia zostały zmienione
    public delegate void OrderEventsChanged(object sender);
    // FormSelectionFont - wybrano czcionkę i kolor
    public delegate void EventSelection(Font font, Color color);

    public enum ETranslate
    {
        ButtonOk = 0,
        ButtonCancel,
        ButtonAdd,
        ButtonAddNext,
        ButtonEdit,
        ButtonRemove,
        Employee,
        EmployeeName,
        EmployeeSurname,
        EmployeeOffice,
        EmployeeSection,
        EmployeeCard,
        EmployeeNumber,
        ModuleEmployee,
        ModuleSection,
        ModulePlan,
        BaseConnectionFalse,
        /// <summary>
        /// Not a real key: its value equals the number of keys before it (17), so it must stay last
        /// and new keys go above it.
        /// </summary>
        Count,
    }
    
    // Obsługa tłumaczeń
    class Translate
    {
        /// <summary>
        /// Null until Load runs; indexed by casting an ETranslate value to int.
        /// </summary>
        public static string[] mTranslate;

        public static void Load()
        {
            mTranslate = new string[(int)ETranslate.Count];
            
            string[] values = mTranslate;
            // Each slot gets its key's own name, e.g. index 1 holds "ButtonCancel".
            for (int i=0; i<values.Length; i++)
                values[i] = ((ETranslate)i).ToString();
        }
    }
}
