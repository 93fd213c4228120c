/*
 * A text block in a print template that the user edits in place on the designer panel and that is
 * drawn to the screen, a printer or a PDF. BeginEdit copies mText and the style into a multiline
 * text box and shows the control. EndEdit copies the text back and hides it again. Load and Save
 * read and write the same named items of one DataStream group. Printing replaces each [#...] field
 * through the template, and the paged overloads draw the block at most once, using mPrinted to
 * remember that it has been placed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Text block of a template. Fields written as [#name] are replaced when printed through
    /// Template.GetTextData; in the header and footer they are read again on every page, so
    /// [#strona] gives the page number.
    /// </summary>
    public class ControlTemplateText : ControlTemplateItem
    {
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemData;
        private ToolStripSeparator toolStripSeparatorRemove;
        private ToolStripMenuItem menuItemRemove;
        private TextBox textBox;

        public string mText = "Tekst";
        public Font mFont = new Font("Microsoft Sans Serif", 10.0f);
        public SolidBrush mFontBrush = new SolidBrush(Color.Black);
        public HorizontalAlignment mAlign = HorizontalAlignment.Left;
        /// <summary>
        /// Light grey outline drawn only around the block on the designer panel, never in print or
        /// PDF.
        /// </summary>
        private Pen mPenFrame = new Pen(Color.FromArgb(180, 180, 180));

        public ControlTemplateText(Template template)
            : base()
        {
            // Must run before Load or BeginEdit, since both rely on textBox and the menus it
            // creates.
            InitializeComponent();

            mTemplate = template;
            mType = ControlTemplateItem.Type.Text;
        }

        public ControlTemplateText(DataStreamGroup group, Template template)
            : base()
        {
            InitializeComponent();

            mTemplate = template;
            mType = ControlTemplateItem.Type.Text;

            // Items missing from the group keep the defaults set in the field initializers.
            Load(group);

            // Hidden until BeginEdit; the designer panel draws it meanwhile.
            Visible = false;
        }

        public override void BeginEdit()
        {
            // Text and style go into the text box before it is shown, and Focus comes after
            // Visible because a hidden control cannot take focus.
            textBox.Text = mText;
            SetTextBox();
            Visible = true;
            textBox.Focus();

            ItemInfo();
            BeginSelection(mFont, mFontBrush.Color);
        }

        public override void EndEdit()
        {
            // Only the text needs copying back here, because the style setters already store their
            // changes in mFont, mFontBrush and mAlign.
            mText = textBox.Text;
            Visible = false;

            mForm.SetInfo("");
            EndSelection();
        }

        private void SetTextBox()
        {
            textBox.Font = mFont;
            textBox.ForeColor = mFontBrush.Color;
            textBox.TextAlign = mAlign;
        }

        /// <summary>
        /// The text with every [#...] field replaced; each field is read once per call.
        /// </summary>
        public string GetText()
        {
            // The pattern runs from "[#" to the first "]", and the whole match, brackets included,
            // is passed to GetTextData. For example "Strona [#strona] z [#stron]" makes two calls.
            // An unclosed "[#" is left as written.
            return Regex.Replace(mText, @"\[#[^\]]*\]", delegate (Match match) { return mTemplate.GetTextData(match.Value); });
        }

        // load, save

        public override void Load(DataStreamGroup group)
        {
            // Names not listed below are ignored, and a repeated name overwrites the earlier
            // value.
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
                    case "Text":
                        // One value per line.
                        mText = string.Join("\r\n", item.mValues.ToArray());
                        break;
                    case "Font":
                        mFont = ReadFont(item);
                        break;
                    case "Color":
                        // Only R, G and B are stored, so the loaded brush is always fully opaque.
                        mFontBrush = new SolidBrush(Color.FromArgb(item.GetInt(0), item.GetInt(1), item.GetInt(2)));
                        break;
                    case "Align":
                        // Reads the name that Save writes with ToString. Enum.Parse throws on a
                        // name it does not know.
                        mAlign = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), item.GetString(0));
                        break;
                }
            }
        }

        public override void Save(DataStream stream)
        {
            stream.AddGroup("Text");
            stream.AddData("Position", Left, Top);
            stream.AddData("Size", Width, Height);
            // "\r\n" is first turned into "\n", so both kinds of line ending give one value per
            // line. Empty text is saved as a single empty value.
            stream.AddData("Text", (object[])mText.Replace("\r\n", "\n").Split('\n'));
            SaveFont(stream, "Font", mFont);
            // Alpha is dropped, and Load restores it as opaque.
            stream.AddData("Color", (int)mFontBrush.Color.R, (int)mFontBrush.Color.G, (int)mFontBrush.Color.B);
            stream.AddData("Align", mAlign.ToString());
            stream.EndGroup();
        }

        // style

        public override void SetFont(string font)
        {
            // Only the family changes; size and style carry over, and SetTextBox keeps the editor
            // in step.
            mFont = new Font(font, mFont.Size, mFont.Style);
            SetTextBox();
        }

        public override void SetFontSize(float size)
        {
            mFont = new Font(mFont.Name, size, mFont.Style);
            SetTextBox();
        }

        public override void SetFontBold()
        {
            mFont = ToggleStyle(mFont, FontStyle.Bold);
            SetTextBox();
        }

        public override void SetFontItalic()
        {
            mFont = ToggleStyle(mFont, FontStyle.Italic);
            SetTextBox();
        }

        public override void SetFontUnderline()
        {
            mFont = ToggleStyle(mFont, FontStyle.Underline);
            SetTextBox();
        }

        public override void SetFontColor(Color color)
        {
            mFontBrush = new SolidBrush(color);
            SetTextBox();
        }

        public override void SetFontAlign(HorizontalAlignment alignment)
        {
            mAlign = alignment;
            SetTextBox();
        }

        // print

        private StringFormat GetFormat()
        {
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.EllipsisCharacter;
            // Left maps to Near and Center to Center; any other value, such as Right, maps to Far.
            // Text that overflows the rectangle ends in an ellipsis.
            format.Alignment = mAlign == HorizontalAlignment.Left ? StringAlignment.Near : mAlign == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Far;
            return format;
        }

        private void Draw(Graphics g, int x, int y, string text)
        {
            // Callers pass a point one pixel inside the block. Width - 2 and Height - 2 then keep
            // the text within the one-pixel frame on every side.
            g.DrawString(text, mFont, mFontBrush, new RectangleF(x, y, Width - 2, Height - 2), GetFormat());
        }

        public override void Draw(Graphics g)
        {
            // The fields are shown as written; the frame marks the block on the panel.
            g.DrawRectangle(mPenFrame, Left, Top, Width - 1, Height - 1);
            Draw(g, Left + 1, Top + 1, mText);
        }

        public override void Print(Graphics g, int x, int y)
        {
            // x and y are the origin of the printed area, and the block keeps its designer offset
            // from it. For example, x = 50 and Left = 20 put the text at 71.
            Draw(g, x + Left + 1, y + Top + 1, GetText());
        }

        public override void Ghost()
        {
            // The fields are replaced just as in a print, but nothing is drawn and the result is
            // discarded.
            GetText();
        }

        public override void MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y)
        {
            // Uses the same one-pixel inset and reduced size as Draw, so the PDF matches the
            // printed layout.
            Template.DrawPdfText(g, mFont, GetText(), mAlign, x + Left + 1, y + Top + 1, Width - 2, Height - 2);
        }

        public override bool Print(Graphics g, int x, int y, int bottom, ref int offset)
        {
            // An already printed block reports success without drawing again. If FitsPage rejects
            // it, false is returned and mPrinted stays unset, so a later call can place it. The
            // offset is read here but never changed.
            if (mPrinted) return true;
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

        public override bool Ghost(int y, int bottom, ref int offset)
        {
            if (mPrinted) return true;
            if (!FitsPage(y, bottom, offset)) return false;

            Ghost();
            mPrinted = true;
            return true;
        }

        // designer

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The fields of the program and of the module, written with the brackets they print
            // with.
            menuItemData.DropDownItems.Clear();
            // A new list is built so that appending the module fields leaves the template's own
            // collection as it was.
            List<string> data = new List<string>(mTemplate.GetData());
            data.AddRange(mTemplate.mModule.GetTemplateData());
            foreach (string name in data)
                menuItemData.DropDownItems.Add("[" + name + "]", null, menuItemDataField_Click);
        }

        private void menuItemDataField_Click(object sender, EventArgs e)
        {
            // The clicked item's text, brackets included, replaces the current selection or is
            // inserted at the caret.
            textBox.SelectedText = ((ToolStripItem)sender).Text;
            textBox.Focus();
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            mForm.RemoveItem();
        }

        private void ControlTemplateText_MouseDown(object sender, MouseEventArgs e)
        {
            ItemMouseDown(e);
        }

        private void ControlTemplateText_MouseMove(object sender, MouseEventArgs e)
        {
            ItemMouseMove(e);
        }

        private void ControlTemplateText_MouseUp(object sender, MouseEventArgs e)
        {
            ItemMouseUp(e);
            // Refreshes the item info after a drag, just as BeginEdit does.
            ItemInfo();
        }

        #region Kod generowany przez Projektanta składników
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, and base.Dispose releases the text box through
            // Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The context menu is attached to both the block and the text box, so right-clicking
        /// either one offers the field list. The text box is anchored on all sides, so it follows
        /// the block's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorRemove = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemData,
            this.toolStripSeparatorRemove,
            this.menuItemRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(160, 54);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemData
            // 
            this.menuItemData.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemData.Name = "menuItemData";
            this.menuItemData.Size = new System.Drawing.Size(159, 22);
            this.menuItemData.Text = "Wstaw pole";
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
            this.menuItemRemove.Text = "Usuń tekst";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.ContextMenuStrip = this.contextMenuStrip;
            this.textBox.Location = new System.Drawing.Point(5, 5);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(188, 28);
            this.textBox.TabIndex = 0;
            // 
            // ControlTemplateText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.textBox);
            this.Name = "ControlTemplateText";
            this.Size = new System.Drawing.Size(200, 40);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateText_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateText_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlTemplateText_MouseUp);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
