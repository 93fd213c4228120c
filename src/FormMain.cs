using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    public partial class FormMain : Form
    {
        public static FormMain mInstance; // obiekt Main
        public static ControlModule mModule; // aktualny moduł
        private Button mButtonSel = null; // zaznaczony button
        private bool mCloseSilent = false; // definiuje czy generować ostrzeżenie przy zamykaniu
        // guziki wyboru modułu na pasku narzędziowym
        #region Button
        private Button buttonSettings;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabelInfo;
        private PictureBox pictureBoxToolBarDown;
        private Button buttonEmployees;
        private ToolTip toolTip;
        private Label labelDate;
        private Label labelTime;
        private System.Windows.Forms.Timer timerTime;
        private Button buttonEvents;
        private Button buttonCards;
        private Button buttonOrder;
        public Button buttonOrders;
        #endregion
        public Panel panelModule;
        private Panel panelToolBar;
        public Button buttonOrderStatus;
        private Label labelModuleTitle;
        private PictureBox pictureBoxToolBarDownSmall;
        private Panel panelToolBarButtons;
        private ToolStrip toolStripModule;
        private ToolStripButton toolStripModuleHelp;
        private ToolStripSeparator toolStripSeparatorExport;
        public ToolStripButton toolStripModuleExportPdf;
        public ToolStripButton toolStripModuleExportXls;
        private ToolStripSeparator toolStripSeparatorPrint;
        public ToolStripButton toolStripModulePrint;
        public ToolStripButton toolStripModulePrintPreview;
        private Button buttonOrdersProduction;
        private Button buttonCompanies;
        private Button buttonMaterial;
        public Button buttonMaterials;

        /// <summary>
        /// konstruktor - tworzy okno wykonawcy
        /// </summary>
        public FormMain()
        {
            // automatycznie wygnerowany kod
            InitializeComponent();
            // ustawia zegar czasu rzeczywistego
            this.Text = "Project Expert 3.0.10";
            // The labels are filled here so the first second does not show the designer's sample
            // text before timerTime ticks.
            this.labelDate.Text = DateTime.Now.ToLongDateString();
            this.labelTime.Text = DateTime.Now.ToLongTimeString();
            // ustawia mały tooltaibar modułu jako niewidzialny
            this.toolStripModule.Renderer = new ToolStripCustomRenderer();
            this.toolStripModule.Visible = false;
        }

        /// <summary>
        /// wczytuje parametry oraz dane
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // mInstance is set before the other init steps, so code they run can reach the main
            // form through it.
            FormMain.mInstance = this;
            Settings.Load();
            Expert.Init();
            Module.Init();
            // "Init" is passed as the module key before any toolbar button has been clicked.
            Module.Show("Init"); // wyświetlenie pierwszego modułu
            // Stored window size and position are applied after the modules are shown, once
            // Settings has been loaded.
            FormData.Get(this);
        }

        /// <summary>
        /// zapisuje parametry lub pyta pyta czy zamykać
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // sprawdzenie potwierdzenia zamknięcia programu
            if (!mCloseSilent && MessageBox.Show(this, "Czy na pewno chcesz zamknąć program?", "Wyjście", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // anuluj zamknięcie i ustaw uaktualnianie bazy przy jej zamknięciu
                Utility.SetUpdateWhenClose();
                // Cancelling keeps the form open, and FormData.Set, Settings.Save and
                // Utility.Update below are skipped until a later confirmed close.
                e.Cancel = true;
                return;
            }
            // zapisz wielkość i pozycję formularza oraz parametry
            FormData.Set(this);
            Settings.Save();
            // uaktualnij system dokumentów
            Utility.Update();
        }

        /// <summary>
        /// ustawia zamykanie formularza bez pytania
        /// </summary>
        public void SetCloseSilent()
        {
            mCloseSilent = true;
        }

        /// <summary>
        /// drukowanie okienka
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so F9 reaches the form even when a child control
            // has focus.
            if (e.KeyCode == Keys.F9)
                Helper.PrintScreen();
        }

        /// <summary>
        /// ustawia obsługę zdarzeń guzików
        /// </summary>
        public void SetButtons()
        {
            // The list order sets the left-to-right order on the toolbar. Only enabled buttons are
            // placed and wired, so a disabled button keeps its designer position and gets no
            // handlers.
            List<Button> bs = new List<Button>(new Button[] { buttonSettings, buttonEmployees, buttonCards, buttonCompanies, buttonEvents, buttonOrder, buttonMaterial, buttonOrderStatus, buttonOrders, buttonMaterials, buttonOrdersProduction });
            Int32 left = 2;
            foreach (Button bu in bs)
                if (bu.Enabled)
                {
                    SetButtonEvents(bu);
                    // Each button is 40 pixels wide. With all eleven enabled, the last one starts
                    // at 402 and the panel width ends at 442.
                    bu.Left = left; left += 40;
                }

            // Sizing the panel to the placed buttons keeps the docked-left panel from leaving a
            // gap after the last visible button.
            panelToolBarButtons.Width = left;
            panelToolBarButtons.Visible = true;
        }

        /// <summary>
        /// ustawia obsługę zdarzeń guzika
        /// </summary>
        private void SetButtonEvents(Button button)
        {
            button.Click += new EventHandler(buttonModule_Click);
            button.MouseLeave += new EventHandler(buttonModule_MouseLeave);
            button.MouseEnter += new EventHandler(buttonModule_MouseEnter);
        }

        /// <summary>
        /// guzik wszedł
        /// </summary>
        private void buttonModule_MouseEnter(object sender, EventArgs e) 
        {
            // The selected button keeps its Standard look, so hover must not switch it back to
            // Flat.
            if (mButtonSel == (Button)sender) return;
            ((Button)sender).FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// guzik wyszedł
        /// </summary>
        private void buttonModule_MouseLeave(object sender, EventArgs e)
        {
            if (mButtonSel == (Button)sender) return;
            ((Button)sender).FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// guzik wyboru modułu został naciśnięty
        /// </summary>
        private void buttonModule_Click(object sender, EventArgs e)
        {
            SelectButton((Button)sender);
            // The module key is the button's Name with its first 6 characters removed, so
            // "buttonCards" gives "Cards". Renaming a button to drop the "button" prefix changes
            // the key passed to Module.Show.
            Module.Show(((Button)sender).Name.Substring(6));
        }

        /// <summary>
        /// zaznaczenie guzika wyboru modułu
        /// </summary>
        public void SelectButton(Button button)
        {
            // The previous selection is flattened only when it differs from the new one, so
            // clicking the active module again leaves it raised.
            if (mButtonSel != null && mButtonSel != button)
                mButtonSel.FlatStyle = FlatStyle.Flat;
            mButtonSel = button;
        }

        /// <summary>
        /// uaktualnia datę i czas
        /// </summary>
        private void timerTime_Tick(object sender, EventArgs e)
        {
            this.labelDate.Text = DateTime.Now.ToLongDateString();
            this.labelTime.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// włączanie nowego modułu
        /// </summary>
        public void SetModule(ControlModule module)
        {
            mModule = module;
            SetModuleTitle(module.mTitle);
        }

        /// <summary>
        /// ustawia tytuł modułu
        /// </summary>
        public void SetModuleTitle(string title)
        {
            labelModuleTitle.Text = title;
        }

        /// <summary>
        /// wyświetla informacje o programie
        /// </summary>
        public void SetInfo(String info)
        {
            if (this.InvokeRequired)
            {
                // Calls from another thread are marshalled to the UI thread, because the status
                // strip may only be touched there.
                this.Invoke(new EventCallbackString(SetInfo), new object[] { info });
            }
            else
            {
                toolStripStatusLabelInfo.Text = info;
                statusStrip.Refresh();
            }
        }

        /// <summary>
        /// wyświetla guziki narzędziowe
        /// </summary>
        /// <param name="show"></param>
        public void ToolStripModuleShow(Boolean show)
        {
            // The strip itself is shown even when show is false, so the help button stays visible
            // while print and export items are hidden.
            toolStripModule.Visible = true;
            // Above the module title, which otherwise covers it under Mono.
            toolStripModule.BringToFront();
            // The Opcje panels, which have nothing to print, turn these two off; a screen shown
            // here prints again.
            toolStripModulePrint.Enabled = true;
            toolStripModulePrintPreview.Enabled = true;
            toolStripModulePrint.Visible = show;
            toolStripModulePrintPreview.Visible = show;
            toolStripSeparatorPrint.Visible = show;
            toolStripModuleExportXls.Visible = show;
            toolStripModuleExportPdf.Visible = show;
            toolStripSeparatorExport.Visible = show;
        }

        /// <summary>
        /// ukrywa guziki narzędziowe
        /// </summary>
        public void ToolStripModuleHide()
        {
            toolStripModule.Visible = false;
        }

        /// <summary>
        /// drukuje moduł
        /// </summary>
        private void toolStripModulePrint_Click(object sender, EventArgs e)
        {
            // mModule is set only through SetModule, so these handlers need a module to have been
            // shown first. The false argument is passed through to the module's Print.
            FormMain.mModule.Print(false);
        }

        private void toolStripModulePrintPreview_Click(object sender, EventArgs e)
        {
            FormMain.mModule.PrintPreview();
        }

        /// <summary>
        /// eksport danych do programu excel
        /// </summary>
        private void toolStripModuleExportXls_Click(object sender, EventArgs e)
        {
            FormMain.mModule.ExportXls();
        }

        /// <summary>
        /// eksport danych do formatu Pdf
        /// </summary>
        private void toolStripModuleExportPdf_Click(object sender, EventArgs e)
        {
            FormMain.mModule.ExportPdf();
        }

        /// <summary>
        /// wyświetla pomoc modułu
        /// </summary>
        private void toolStripModuleHelp_Click(object sender, EventArgs e)
        {
            // The help file is looked up under Settings.mProgramPath, so that path must end with a
            // separator. The topic comes from the current module.
            Help.ShowHelp(this, "file://" + Settings.mProgramPath + "Instrukcja.chm", HelpNavigator.TopicId, FormMain.mModule.mHelpTopicId);
        }
    }
}
