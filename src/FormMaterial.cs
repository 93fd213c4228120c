using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Edits one material: its name, name code and barcode. Ok copies the fields into mMaterial and
    /// saves it.
    /// </summary>
    public partial class FormMaterial : Form
    {
        public Material mMaterial;

        public FormMaterial(Material material)
        {
            InitializeComponent();
            mMaterial = material;
            textBoxName.Text = mMaterial.mName;
            textBoxCode.Text = mMaterial.mCode;
            textBoxBarcode.Text = mMaterial.mBarcode;
        }
        private void FormMaterial_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormMaterial_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            mMaterial.mName = textBoxName.Text;
            mMaterial.mCode = textBoxCode.Text;
            mMaterial.mBarcode = textBoxBarcode.Text;
            // An mId of 0 marks a material not yet stored ("Dodaj" passes a new Material).
            if (mMaterial.mId == 0) mMaterial.Insert();
            else mMaterial.Update();
            DialogResult = DialogResult.OK;
        }
    }
}
