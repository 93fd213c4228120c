/*
 * Shows a template's header, body and footer as three white panels stacked on a scrollable grey
 * page, each holding the template's blocks as child controls. A mouse-down on a panel either
 * starts a height drag at its bottom edge, selects the topmost block under the pointer for
 * editing, or ends editing; it also records where the context menu will add a new block. While a
 * block is edited, the font toolbar is filled from it through BeginSelection and its buttons call
 * back into that block. Each panel maps to one of mTemplate's three lists through GetList, so
 * adding or removing a block has to change both that list and the panel's Controls. Ok ends
 * editing, requires a name and saves the template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Template designer: the header, body and footer of the page as three panels holding the
    /// blocks. A block is edited after a click on it; the font toolbar follows its selected cell.
    /// Ok saves the template as "<set> - <name>.dat" in Template.mDirectory.
    /// </summary>
    public partial class FormTemplate : Form
    {
        /// <summary>
        /// Edited in place: blocks added or removed here change its lists directly, and dragged
        /// heights change its height fields; nothing is written to disk until Ok.
        /// </summary>
        public Template mTemplate;
        /// <summary>
        /// The barcode set of the module (mTemplateBarcodeName) instead of the normal one.
        /// </summary>
        private bool mBarcode = false;
        /// <summary>
        /// The one block being edited, or null; Edit ends the previous one before setting a new
        /// one.
        /// </summary>
        private ControlTemplateItem mEdit = null;
        /// <summary>
        /// Panel and place of the last click, where the context menu adds a block.
        /// </summary>
        private Panel mAddPanel = null;
        /// <summary>
        /// Starts at (10, 10), which is used if the menu opens before any mouse-down on a panel.
        /// </summary>
        private Point mAddPoint = new Point(10, 10);
        /// <summary>
        /// Panel whose height is being dragged; set by a left press on its bottom edge and cleared
        /// on any mouse-up.
        /// </summary>
        private Panel mResizePanel = null;
        /// <summary>
        /// Set while BeginSelection fills the toolbar, so its own events change nothing.
        /// </summary>
        private bool mSelecting = false;

        /// <summary>
        /// A new template (empty or copied) of the normal set.
        /// </summary>
        public FormTemplate(Template template)
            : this(template, false)
        {
        }

        public FormTemplate(Template template, bool barcode)
        {
            // The controls must exist before Init fills the combo boxes and panels.
            InitializeComponent();

            mTemplate = template;
            mBarcode = barcode;

            Init();
        }

        /// <summary>
        /// An existing template: fileName is "<set> - <label>.dat".
        /// </summary>
        public FormTemplate(string fileName, string label)
        {
            InitializeComponent();

            mTemplate = new Template();
            mTemplate.Load(fileName);
            // Ok builds the file name from this flag and the read-only label, so saving writes
            // back to the same set.
            mBarcode = Template.IsBarcode(mTemplate.mModule, fileName);
            toolStripTextBoxName.Text = label;
            // The name is the file name; it is given once, when the template is made.
            toolStripTextBoxName.ReadOnly = true;

            Init();
        }

        /// <summary>
        /// Runs once from each constructor, after mTemplate is set.
        /// </summary>
        private void Init()
        {
            // panel_Paint draws these tags as panel captions, so they must be set before the first
            // paint.
            panelTop.Tag = "Nagłówek";
            panelMain.Tag = "Treść";
            panelBottom.Tag = "Stopka";

            foreach (FontFamily family in FontFamily.Families)
                toolStripComboBoxFont.Items.Add(family.Name);
            // The size box is editable, so these are only suggestions; any other typed size goes
            // through SetFontSize.
            foreach (int size in new int[] { 6, 7, 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48 })
                toolStripComboBoxSize.Items.Add(size.ToString());

            // The blocks are already in the lists, so only the panels get them here.
            foreach (ControlTemplateItem item in mTemplate.mTop) AddItem(item, panelTop);
            foreach (ControlTemplateItem item in mTemplate.mMain) AddItem(item, panelMain);
            foreach (ControlTemplateItem item in mTemplate.mBottom) AddItem(item, panelBottom);

            menuItemAddBarcode.Visible = mBarcode;

            SetLayout();
            // Keeps the font toolbar disabled until a block is selected.
            EndSelection();
        }

        /// <summary>
        /// Links the block to this form and its panel; it does not touch the template's lists,
        /// which AddNewItem does itself.
        /// </summary>
        private void AddItem(ControlTemplateItem item, Panel panel)
        {
            item.mForm = this;
            item.mPanel = panel;
            panel.Controls.Add(item);
        }

        private List<ControlTemplateItem> GetList(Control panel)
        {
            // Any control other than the top or main panel falls through to the footer list.
            if (panel == panelTop) return mTemplate.mTop;
            if (panel == panelMain) return mTemplate.mMain;
            return mTemplate.mBottom;
        }

        /// <summary>
        /// The three panels one below the other, as wide as the printable area of the page.
        /// </summary>
        private void SetLayout()
        {
            // AutoScrollPosition is negative when scrolled, so the panels move with the page:
            // scrolled down 100 px, the header starts at y = -90. Unscrolled, with heights 100,
            // 500 and 100, the panels start at y = 10, 120 and 630.
            int width = mTemplate.GetAreaWidth();
            int x = panelPage.AutoScrollPosition.X + 10;
            int y = panelPage.AutoScrollPosition.Y + 10;

            panelTop.Bounds = new Rectangle(x, y, width, mTemplate.mTopHeight);
            y += mTemplate.mTopHeight + 10;
            panelMain.Bounds = new Rectangle(x, y, width, mTemplate.mMainHeight);
            y += mTemplate.mMainHeight + 10;
            panelBottom.Bounds = new Rectangle(x, y, width, mTemplate.mBottomHeight);
        }

        public void SetOrientation(PageOrientation orientation)
        {
            // Relaid out so the panel widths are taken again from GetAreaWidth after the change.
            mTemplate.mPageOrientation = orientation;
            SetLayout();
        }

        public void SetInfo(string text)
        {
            toolStripStatusLabelInfo.Text = text;
        }

        // editing

        private void Edit(ControlTemplateItem item)
        {
            // A second click on the block already being edited does not restart its editing.
            if (mEdit == item) return;

            EndEdit();
            mEdit = item;
            item.BringToFront();
            item.BeginEdit();
            item.mPanel.Invalidate();
        }

        private void EndEdit()
        {
            if (mEdit == null) return;

            ControlTemplateItem item = mEdit;
            mEdit = null;
            item.EndEdit();
            EndSelection();
            // Repaints the panel so the block's look outside editing is shown.
            item.mPanel.Invalidate();
        }

        /// <summary>
        /// Removes the block being edited (its context menu asks for it).
        /// </summary>
        public void RemoveItem()
        {
            if (mEdit == null) return;

            ControlTemplateItem item = mEdit;
            mEdit = null;
            EndSelection();
            SetInfo("");

            // The block leaves both its list and its panel; leaving it in only one would keep it
            // painted or saved.
            GetList(item.mPanel).Remove(item);
            item.mPanel.Controls.Remove(item);
            item.mPanel.Invalidate();
        }

        // font toolbar

        public void BeginSelection(Font font, Color color)
        {
            // Setting the combo text can raise SelectedIndexChanged, which would otherwise write
            // the same font back to the block; Checked changes do not raise Click, so the buttons
            // need no guard.
            mSelecting = true;

            toolStripComboBoxFont.Text = font.Name;
            // Written with the current culture, which matches the float.TryParse in SetFontSize,
            // so a size such as 10.5 round-trips in either decimal format.
            toolStripComboBoxSize.Text = font.Size.ToString();
            toolStripButtonBold.Checked = font.Bold;
            toolStripButtonItalic.Checked = font.Italic;
            toolStripButtonUnderline.Checked = font.Underline;
            toolStripButtonColor.ForeColor = color;
            SetFontToolBar(true);

            mSelecting = false;
        }

        public void EndSelection()
        {
            SetFontToolBar(false);
        }

        private void SetFontToolBar(bool enabled)
        {
            toolStripComboBoxFont.Enabled = enabled;
            toolStripComboBoxSize.Enabled = enabled;
            toolStripButtonBold.Enabled = enabled;
            toolStripButtonItalic.Enabled = enabled;
            toolStripButtonUnderline.Enabled = enabled;
            toolStripButtonColor.Enabled = enabled;
            toolStripButtonAlignLeft.Enabled = enabled;
            toolStripButtonAlignCenter.Enabled = enabled;
            toolStripButtonAlignRight.Enabled = enabled;
        }

        private void toolStripComboBoxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mSelecting || mEdit == null) return;
            mEdit.SetFont(toolStripComboBoxFont.Text);
        }

        private void SetFontSize()
        {
            float size;
            // Text that is not a number, or a size of zero or less, is ignored and the block keeps
            // its font.
            if (mSelecting || mEdit == null || !float.TryParse(toolStripComboBoxSize.Text, out size) || size <= 0) return;
            mEdit.SetFontSize(size);
        }

        private void toolStripComboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFontSize();
        }

        private void toolStripComboBoxSize_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing a size raises no SelectedIndexChanged, so Enter applies it.
            if (e.KeyCode == Keys.Enter) SetFontSize();
        }

        private void toolStripButtonBold_Click(object sender, EventArgs e)
        {
            if (mEdit == null) return;
            mEdit.SetFontBold();
            // The button state is toggled to mirror the block rather than read back from its font.
            toolStripButtonBold.Checked = !toolStripButtonBold.Checked;
        }

        private void toolStripButtonItalic_Click(object sender, EventArgs e)
        {
            if (mEdit == null) return;
            mEdit.SetFontItalic();
            toolStripButtonItalic.Checked = !toolStripButtonItalic.Checked;
        }

        private void toolStripButtonUnderline_Click(object sender, EventArgs e)
        {
            if (mEdit == null) return;
            mEdit.SetFontUnderline();
            toolStripButtonUnderline.Checked = !toolStripButtonUnderline.Checked;
        }

        private void toolStripButtonColor_Click(object sender, EventArgs e)
        {
            if (mEdit == null) return;

            // The dialog opens on the current colour; Cancel leaves both the button and the block
            // unchanged.
            ColorDialog dialog = new ColorDialog();
            dialog.Color = toolStripButtonColor.ForeColor;
            if (dialog.ShowDialog(this) != DialogResult.OK) return;

            toolStripButtonColor.ForeColor = dialog.Color;
            mEdit.SetFontColor(dialog.Color);
        }

        private void toolStripButtonAlignLeft_Click(object sender, EventArgs e)
        {
            if (mEdit != null) mEdit.SetFontAlign(HorizontalAlignment.Left);
        }

        private void toolStripButtonAlignCenter_Click(object sender, EventArgs e)
        {
            if (mEdit != null) mEdit.SetFontAlign(HorizontalAlignment.Center);
        }

        private void toolStripButtonAlignRight_Click(object sender, EventArgs e)
        {
            if (mEdit != null) mEdit.SetFontAlign(HorizontalAlignment.Right);
        }

        private void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            new FormTemplateSettings(this).ShowDialog(this);
        }

        // panels

        private void panel_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;

            // Caption at (2, 2) in silver from the panel's Tag.
            e.Graphics.DrawString(panel.Tag.ToString(), Font, Brushes.Silver, 2, 2);
            // Blocks with Visible false are drawn onto the panel by their own Draw; visible ones
            // paint themselves as controls.
            foreach (ControlTemplateItem item in GetList(panel))
                if (!item.Visible) item.Draw(e.Graphics);
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;

            // The bottom edge of a panel sets its height.
            if (panel.Cursor == Cursors.HSplit && e.Button == MouseButtons.Left)
            {
                mResizePanel = panel;
                return;
            }

            // Recorded for every button, so a right click that opens the context menu also sets
            // where the block goes.
            mAddPanel = panel;
            mAddPoint = e.Location;

            // The topmost block under the cursor; the edited one gets its own clicks.
            List<ControlTemplateItem> list = GetList(panel);
            // Searching from the end means the block added last wins where blocks overlap.
            for (int i = list.Count - 1; i >= 0; i--)
                if (list[i].Bounds.Contains(e.Location))
                {
                    Edit(list[i]);
                    return;
                }

            // A click on empty space ends editing and clears the status text.
            EndEdit();
            SetInfo("");
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;

            if (mResizePanel == panel && e.Button == MouseButtons.Left)
            {
                // e.Y is relative to the panel, so the new height is the pointer's distance from
                // its top: releasing at y = 150 gives 150, and anything below 20 stays 20.
                int height = Math.Max(20, e.Y);
                if (panel == panelTop) mTemplate.mTopHeight = height;
                else if (panel == panelMain) mTemplate.mMainHeight = height;
                else mTemplate.mBottomHeight = height;

                SetLayout();
                SetInfo("Wysokość: " + height.ToString());
                return;
            }

            // For a 100 px panel the split cursor shows for e.Y from 96 up.
            panel.Cursor = e.Y > panel.Height - 5 ? Cursors.HSplit : Cursors.Default;
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            mResizePanel = null;
        }

        private void contextMenuStripPanel_Opening(object sender, CancelEventArgs e)
        {
            // The menu is attached only to the three panels, so its source is always one of them.
            mAddPanel = (Panel)contextMenuStripPanel.SourceControl;

            // Tables and barcodes go on across pages, which only the body does.
            menuItemAddTable.Enabled = mAddPanel == panelMain;
            menuItemAddBarcode.Enabled = mAddPanel == panelMain;
        }

        private void AddNewItem(ControlTemplateItem item)
        {
            // The new block goes where the last mouse-down was, joins its panel and list, and is
            // edited at once.
            item.Location = mAddPoint;
            AddItem(item, mAddPanel);
            GetList(mAddPanel).Add(item);
            Edit(item);
        }

        private void menuItemAddText_Click(object sender, EventArgs e)
        {
            AddNewItem(new ControlTemplateText(mTemplate));
        }

        private void menuItemAddTable_Click(object sender, EventArgs e)
        {
            AddNewItem(new ControlTemplateTable(mTemplate));
        }

        private void menuItemAddImage_Click(object sender, EventArgs e)
        {
            AddNewItem(new ControlTemplateImage(mTemplate));
        }

        private void menuItemAddBarcode_Click(object sender, EventArgs e)
        {
            AddNewItem(new ControlTemplateBarcode(mTemplate));
        }

        // form

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Finishes the edited block before saving so its changes are in the template.
            EndEdit();

            string label = toolStripTextBoxName.Text.Trim();
            // A blank or spaces-only name stops the save and returns focus to the name box.
            if (label == "")
            {
                MessageBox.Show("Podaj nazwę szablonu!", "Szablon", MessageBoxButtons.OK, MessageBoxIcon.Information);
                toolStripTextBoxName.Focus();
                return;
            }

            // For a normal set named S and a label L the file is "S - L.dat"; the barcode set uses
            // the module's barcode template name instead.
            string fileName = (mBarcode ? mTemplate.mModule.mTemplateBarcodeName : mTemplate.mModule.mTemplateName) + " - " + label + ".dat";
            mTemplate.mFilename = Template.mDirectory + fileName;
            mTemplate.Save();

            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }

        private void FormTemplate_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
            SetInfo("Prawy przycisk myszy na obszarze strony dodaje tekst, tabelę lub obraz. Ctrl i lewy przycisk przesuwa tabelę.");
        }

        private void FormTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }

        private void FormTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a block or toolbar control
            // has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
            }
        }
    }
}
