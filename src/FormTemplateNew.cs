/*
 * Dialog that creates a new Template for the module stored in a menu item's Tag, either empty or
 * seeded from one of the templates listed in that menu. The constructor copies the menu's template
 * entries into a flat tree. OK builds the Template, optionally loads the selected entry into it,
 * and leaves it in mTemplate for the caller; on Cancel mTemplate stays null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel {
    public class FormTemplateNew : Form {
        public Template mTemplate;

        private ControlModule mModule;

        private IContainer components = null;
        private Button buttonCancel;
        private Button buttonOk;
        private RadioButton radioButtonEmpty;
        private RadioButton radioButtonCopyFromExist;
        private TreeView treeView;

        public FormTemplateNew(ToolStripMenuItem menuItemTemplate) {
            InitializeComponent();

            mModule = (ControlModule) menuItemTemplate.Tag;
            // Entries start at index 2, so the first two drop-down items are never offered as
            // sources. Each remaining item must be a ToolStripMenuItem, and its Tag is carried to
            // the node for buttonOk_Click to read.
            for (int i = 2; i < menuItemTemplate.DropDownItems.Count; i++) {
                ToolStripMenuItem item = (ToolStripMenuItem) menuItemTemplate.DropDownItems[i];
                TreeNode node = new TreeNode(item.Text);
                node.Tag = item.Tag;
                treeView.Nodes.Add(node);
            }
        }

        private void FormTemplateNew_Load(object sender, EventArgs e) {
            // With no entries the copy option is disabled and only the empty choice remains.
            // Otherwise the first node is preselected, so SelectedNode is set if the user switches
            // to copying.
            if (treeView.Nodes.Count == 0)
                radioButtonCopyFromExist.Enabled = false;
            else
                treeView.SelectedNode = treeView.Nodes[0];

            FormData.Get(this);
        }

        private void FormTemplateNew_FormClosing(object sender, FormClosingEventArgs e) {
            FormData.Set(this);
        }

        private void FormTemplateNew_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F9 :
                    Helper.PrintScreen();
                    break;
            }
        }

        private void radioButtonCopyFromExist_CheckedChanged(object sender, EventArgs e) {
            treeView.Enabled = radioButtonCopyFromExist.Checked;
            if (radioButtonCopyFromExist.Checked)
                treeView.Focus();
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            mTemplate = new Template(mModule);

            if (radioButtonCopyFromExist.Checked) {
                // The selected node's Tag, taken from its menu item, is passed as text to Load.
                // mFilename is then blanked, so the result keeps the copied settings under no
                // filename.
                mTemplate.Load(treeView.SelectedNode.Tag.ToString());
                mTemplate.mFilename = "";
            }

            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTemplateNew));
            buttonCancel = new Button();
            buttonOk = new Button();
            radioButtonEmpty = new RadioButton();
            radioButtonCopyFromExist = new RadioButton();
            treeView = new TreeView();
            SuspendLayout();

            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(12, 155);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 12;
            buttonCancel.Text = "Anuluj";
            buttonCancel.UseVisualStyleBackColor = true;

            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (238)));
            buttonOk.Location = new Point(109, 155);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(115, 23);
            buttonOk.TabIndex = 11;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);

            radioButtonEmpty.AutoSize = true;
            radioButtonEmpty.Checked = true;
            radioButtonEmpty.Location = new Point(12, 12);
            radioButtonEmpty.Name = "radioButtonEmpty";
            radioButtonEmpty.Size = new Size(86, 17);
            radioButtonEmpty.TabIndex = 13;
            radioButtonEmpty.TabStop = true;
            radioButtonEmpty.Text = "Utwórz pusty";
            radioButtonEmpty.UseVisualStyleBackColor = true;

            radioButtonCopyFromExist.AutoSize = true;
            radioButtonCopyFromExist.Location = new Point(12, 35);
            radioButtonCopyFromExist.Name = "radioButtonCopyFromExist";
            radioButtonCopyFromExist.Size = new Size(180, 17);
            radioButtonCopyFromExist.TabIndex = 14;
            radioButtonCopyFromExist.Text = "Skopiuj ustawienia z istniejącego";
            radioButtonCopyFromExist.UseVisualStyleBackColor = true;
            radioButtonCopyFromExist.CheckedChanged += new EventHandler(radioButtonCopyFromExist_CheckedChanged);

            treeView.Enabled = false;
            treeView.FullRowSelect = true;
            treeView.HideSelection = false;
            treeView.Location = new Point(12, 58);
            treeView.Name = "treeView";
            treeView.ShowLines = false;
            treeView.ShowPlusMinus = false;
            treeView.ShowRootLines = false;
            treeView.Size = new Size(212, 91);
            treeView.TabIndex = 16;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(236, 190);
            ControlBox = false;
            Controls.Add(treeView);
            Controls.Add(radioButtonCopyFromExist);
            Controls.Add(radioButtonEmpty);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "FormTemplateNew";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nowy szablon";
            Load += new EventHandler(FormTemplateNew_Load);
            FormClosing += new FormClosingEventHandler(FormTemplateNew_FormClosing);
            KeyDown += new KeyEventHandler(FormTemplateNew_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
