/*
 * A picture block of a template. Load and Save move its position, size and picture through a
 * DataStream group, with the picture stored as base64 PNG text. Draw shows it on the designer
 * panel with a grey frame; Print and MakePdf put only the picture, one pixel in from each side, on
 * paper or into the PDF. In the body it is placed whole or not at all: FitsPage decides, and
 * mPrinted stops it from being placed again on later pages until Prepare clears the flag. While
 * being edited it is visible and uses the base item's helpers for mouse moves, resizes and arrow
 * keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Picture block of a template. The picture is kept in the template file itself (PNG, as
    /// base64 text), so the file can be copied without it.
    /// </summary>
    public class ControlTemplateImage : ControlTemplateItem
    {
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemLoad;
        private ToolStripSeparator toolStripSeparatorRemove;
        private ToolStripMenuItem menuItemRemove;

        /// <summary>
        /// Null means no picture: Save then writes no Image item, and Draw, Print, MakePdf and the
        /// Paint handler skip the picture, so the designer shows only the frame.
        /// </summary>
        public Image mImage = null;
        /// <summary>
        /// Used only by Draw, so the frame appears in the designer and never on paper or in the
        /// PDF.
        /// </summary>
        private Pen mPenFrame = new Pen(Color.FromArgb(180, 180, 180));

        public ControlTemplateImage(Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;
            mType = ControlTemplateItem.Type.Image;
        }

        public ControlTemplateImage(DataStreamGroup group, Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;
            mType = ControlTemplateItem.Type.Image;

            // Items with other names are ignored, so a group without Size keeps the 100x100 set by
            // InitializeComponent.
            Load(group);

            // Hidden until BeginEdit; the designer panel draws it meanwhile.
            Visible = false;
        }

        public override void BeginEdit()
        {
            Visible = true;
            Focus();
            ItemInfo();
            // A picture has no font, so the designer's font toolbar is switched off while this
            // block is edited.
            EndSelection();
        }

        public override void EndEdit()
        {
            Visible = false;
            // Clears the position or size text that this block wrote into the designer's status
            // line.
            mForm.SetInfo("");
        }

        // load, save

        public override void Load(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
            {
                switch (item.mName)
                {
                    case "Position":
                        Left = item.GetInt(0);
                        Top = item.GetInt(1);
                        break;
                    case "Size":
                        Size = new Size(item.GetInt(0), item.GetInt(1));
                        break;
                    case "Image":
                        // The text is the base64 PNG written by Save. The MemoryStream is left
                        // open because GDI+ needs a Bitmap's stream for as long as the image is
                        // used.
                        mImage = new Bitmap(new MemoryStream(Convert.FromBase64String(item.GetString(0))));
                        break;
                }
            }
        }

        public override void Save(DataStream stream)
        {
            stream.AddGroup("Image");
            stream.AddData("Position", Left, Top);
            stream.AddData("Size", Width, Height);
            // With no picture nothing is written under Image, and a later Load leaves mImage null.
            if (mImage != null) stream.AddData("Image", Convert.ToBase64String(GetPng().ToArray()));
            stream.EndGroup();
        }

        private MemoryStream GetPng()
        {
            MemoryStream stream = new MemoryStream();
            mImage.Save(stream, ImageFormat.Png);
            // Rewound so that XImage.FromStream in MakePdf reads from the first byte. ToArray in
            // Save copies the whole buffer whatever the position.
            stream.Position = 0;
            return stream;
        }

        // print

        public override void Draw(Graphics g)
        {
            // Width - 1 and Height - 1 keep the right and bottom frame lines inside the block. The
            // picture is then scaled into the inner area; for example, a 102x52 block draws it at
            // 100x50.
            g.DrawRectangle(mPenFrame, Left, Top, Width - 1, Height - 1);
            if (mImage != null) g.DrawImage(mImage, Left + 1, Top + 1, Width - 2, Height - 2);
        }

        public override void Print(Graphics g, int x, int y)
        {
            // The same inner rectangle as in Draw, moved by the page origin x, y.
            if (mImage != null) g.DrawImage(mImage, x + Left + 1, y + Top + 1, Width - 2, Height - 2);
        }

        public override void MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y)
        {
            // GetPng builds a new PNG stream on each call, and that stream is what goes into the
            // PDF.
            if (mImage != null) g.DrawImage(PdfSharp.Drawing.XImage.FromStream(GetPng()), x + Left + 1, y + Top + 1, Width - 2, Height - 2);
        }

        public override bool Print(Graphics g, int x, int y, int bottom, ref int offset)
        {
            if (mPrinted) return true;
            // y + offset moves the block by however much the body items above it grew or shrank.
            if (!FitsPage(y, bottom, offset)) return false;

            Print(g, x, y + offset);
            mPrinted = true;
            return true;
        }

        public override bool MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y, int bottom, ref int offset)
        {
            if (mPrinted) return true;
            if (!FitsPage(y, bottom, offset)) return false;

            MakePdf(g, x, y + offset);
            mPrinted = true;
            return true;
        }

        /// <summary>
        /// The same fit test as Print without drawing, so pages that are only counted break where
        /// printed pages do.
        /// </summary>
        public override bool Ghost(int y, int bottom, ref int offset)
        {
            if (mPrinted) return true;
            if (!FitsPage(y, bottom, offset)) return false;

            mPrinted = true;
            return true;
        }

        // designer

        private void ControlTemplateImage_Paint(object sender, PaintEventArgs e)
        {
            // Control coordinates start at 0,0 here, not at Left and Top as in Draw.
            if (mImage != null) e.Graphics.DrawImage(mImage, 0, 0, Width - 2, Height - 2);
        }

        private void menuItemLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Wczytaj obraz";
            dialog.Filter = "Obrazy (*.bmp;*.jpg;*.jpeg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif|Wszystkie pliki (*.*)|*.*";
            if (dialog.ShowDialog(this) != DialogResult.OK) return;

            // A copy, so the file is not kept open.
            using (Image image = Image.FromFile(dialog.FileName))
                mImage = new Bitmap(image);
            // Two pixels are added so the picture fills the inner area at 1:1. For example, a
            // 200x100 file gives a 202x102 block.
            Size = new Size(mImage.Width + 2, mImage.Height + 2);

            Invalidate();
            // The designer panel is repainted as well because the block's size on it has changed.
            mPanel.Invalidate();
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            mForm.RemoveItem();
        }

        private void ControlTemplateImage_MouseDown(object sender, MouseEventArgs e)
        {
            ItemMouseDown(e);
        }

        private void ControlTemplateImage_MouseMove(object sender, MouseEventArgs e)
        {
            ItemMouseMove(e);
        }

        private void ControlTemplateImage_MouseUp(object sender, MouseEventArgs e)
        {
            ItemMouseUp(e);
            // After a drag the status line shows the block's final position.
            ItemInfo();
        }

        private void ControlTemplateImage_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            ItemKeyDown(e.KeyCode);
        }

        #region Kod generowany przez Projektanta składników
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorRemove = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemLoad,
            this.toolStripSeparatorRemove,
            this.menuItemRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(160, 54);
            // 
            // menuItemLoad
            // 
            this.menuItemLoad.Image = global::PelviRel.Properties.Resources.MenuItemImport;
            this.menuItemLoad.Name = "menuItemLoad";
            this.menuItemLoad.Size = new System.Drawing.Size(159, 22);
            this.menuItemLoad.Text = "Wczytaj obraz";
            this.menuItemLoad.Click += new System.EventHandler(this.menuItemLoad_Click);
            // 
            // toolStripSeparatorRemove
            // 
            this.toolStripSeparatorRemove.Name = "toolStripSeparatorRemove";
            this.toolStripSeparatorRemove.Size = new System.Drawing.Size(156, 6);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.menuItemRemove.Name = "menuItemRemove";
            this.menuItemRemove.Size = new System.Drawing.Size(159, 22);
            this.menuItemRemove.Text = "Usuń obraz";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // ControlTemplateImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Name = "ControlTemplateImage";
            this.Size = new System.Drawing.Size(100, 100);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ControlTemplateImage_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateImage_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateImage_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateImage_MouseUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ControlTemplateImage_PreviewKeyDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
