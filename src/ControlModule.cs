/*
 * Serves as the base panel for the program's modules: a UserControl whose ShowModule runs the
 * virtual Init once, on first show, and then makes the panel visible. Subclasses override the
 * empty virtual hooks for saving, printing, preview, PDF/XLS/TXT export, help and barcode data.
 * The template query methods return neutral defaults until a subclass overrides them: empty
 * strings, empty arrays, one table named "Default", and checks that pass at table level but fail
 * per row. The two full-name helpers join the template base names with the active variant names
 * into .dat file names.
 */
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;

namespace PelviRel
{
  public class ControlModule : UserControl
  {
    //Zmienne
    public bool mInit = false;
    public string mName = "";
    /// <summary>
    /// Base name that GetTemplateActiveFullname joins with mTemplateActive; mTemplateBarcodeName
    /// plays the same part for the barcode variant.
    /// </summary>
    public string mTemplateName = "";
    public string mTemplateBarcodeName = "";
    public string mTitle = "";
    /// <summary>
    /// Starts non-empty, so a full template name is built by default; setting it to "" makes
    /// GetTemplateActiveFullname return "".
    /// </summary>
    public string mTemplateActive = "Podstawowy";
    public string mTemplateBarcodeActive = "Podstawowy";
    public string mHelpTopicId = "0";
    private System.ComponentModel.IContainer components = null;

    //--------------------------------------------------------------------
    public ControlModule()
    {
      InitializeComponent();
    }
    //--------------------------------------------------------------------
    public virtual void Init()
    {
    }
    //--------------------------------------------------------------------
    public virtual void ShowModule()
    {
      // mInit is set before Init is called, so a ShowModule call made from inside Init does not
      // run Init a second time; overrides of ShowModule must call this base to keep that one-time
      // setup.
      if (!mInit)
      {
        mInit = true;
        Init();
      }
      // Init runs before the control becomes visible, so an override can change child controls
      // before they are first drawn.
      Visible = true;
    }
    //--------------------------------------------------------------------
    public virtual void HideModule()
    {
      Visible = false;
    }
    //--------------------------------------------------------------------
    public virtual void SaveData(DataStream stream)
    {
    }
    //--------------------------------------------------------------------
    public virtual void Print(bool quick)
    {
    }
    //--------------------------------------------------------------------
    public virtual void PrintPreview()
    {
    }
    //--------------------------------------------------------------------
    public virtual void ExportPdf()
    {
    }
    //--------------------------------------------------------------------
    public virtual void ExportXls()
    {
    }
    //--------------------------------------------------------------------
    public virtual void ExportTxt()
    {
    }
    //--------------------------------------------------------------------
    public virtual void Help()
    {
    }
    //--------------------------------------------------------------------
    public virtual string GetTemplateData(string data)
    {
      // Base result for any data key is an empty string, so callers get text rather than null.
      return "";
    }
    //--------------------------------------------------------------------
    public virtual string[] GetTemplateData()
    {
      return new string[0];
    }
    //--------------------------------------------------------------------
    public virtual string GetTemplateTableData(string table, string data, int row)
    {
      return "";
    }
    //--------------------------------------------------------------------
    public virtual string GetTemplateTableSummary(string table, string data)
    {
      return "";
    }
    //--------------------------------------------------------------------
    public virtual string[] GetTableTemplateData(string table)
    {
      return new string[0];
    }
    //--------------------------------------------------------------------
    public virtual bool CheckTemplateTableRow(string table, int index)
    {
      // No row passes the base row check; only overrides can accept rows.
      return false;
    }
    //--------------------------------------------------------------------
    public virtual bool CheckTemplateTable(string table)
    {
      // The table-level checks pass by default, unlike the row check above.
      return true;
    }
    //--------------------------------------------------------------------
    public string GetTemplateActiveFullname()
    {
      // Example: mTemplateName "X" with the default active "Podstawowy" gives "X -
      // Podstawowy.dat"; an empty active name gives "" instead of "X - .dat".
      if (mTemplateActive != "")
        return mTemplateName + " - " + mTemplateActive + ".dat";
      else
        return "";
    }
    //--------------------------------------------------------------------
    public string GetTemplateBarcodeActiveFullname()
    {
      if (mTemplateBarcodeActive != "")
        return mTemplateBarcodeName + " - " + mTemplateBarcodeActive + ".dat";
      else
        return "";
    }
    //--------------------------------------------------------------------
    public virtual string[] GetTemplateTables()
    {
      // Modules that do not override this report exactly one table, named "Default".
      return new string[1]{
        "Default",
      };
    }
    //--------------------------------------------------------------------
    public virtual bool CheckTemplateTableData(string table, string data)
    {
      return true;
    }
    //--------------------------------------------------------------------
    public virtual bool HaveTemplateTableSummary()
    {
      return false;
    }
    //--------------------------------------------------------------------
    public virtual void GetBarcodeData(ControlTemplateItem item)
    {
    }
    //--------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer component container before the base control releases its own
      // resources.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
    //--------------------------------------------------------------------
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
    }

  }
}
