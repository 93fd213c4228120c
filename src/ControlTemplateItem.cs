using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Base of the template blocks (text, table, image, barcode). Template keeps them in its
    /// header, body and footer lists and calls the virtuals below; FormTemplate places them on its
    /// panels and sets mForm and mPanel.
    /// </summary>
    public class ControlTemplateItem : UserControl
    {
        public enum Type
        {
            Text,
            Table,
            Image,
            Barcode
        }
        public Type mType = Type.Text;
        public Template mTemplate = null;
        /// <summary>
        /// Designer and its panel; both null when the template is only loaded for printing.
        /// </summary>
        public FormTemplate mForm = null;
        public Panel mPanel = null;
        /// <summary>
        /// Last mouse position in control coordinates, for drag deltas.
        /// </summary>
        public int mMouseX = 0;
        public int mMouseY = 0;
        /// <summary>
        /// Paging state of a body item: true once everything is printed; Prepare clears it.
        /// </summary>
        public bool mPrinted = false;

        private ItemDrag mItemDrag = ItemDrag.None;
        private enum ItemDrag
        {
            None,
            Move,
            Width,
            Height,
            Size
        }

        public ControlTemplateItem()
            : base()
        {
        }

        // edit

        public virtual void BeginEdit() { }

        public virtual void EndEdit() { }

        /// <summary>
        /// A cell with a font was selected: the designer's font toolbar shows and changes it.
        /// </summary>
        protected void BeginSelection(Font font, Color color)
        {
            mForm.BeginSelection(font, color);
        }

        /// <summary>
        /// Nothing with a font is selected: the font toolbar is switched off.
        /// </summary>
        protected void EndSelection()
        {
            mForm.EndSelection();
        }

        // load, save

        public new virtual void Load(DataStreamGroup group) { }

        public virtual void Save(DataStream stream) { }

        // style

        public virtual void SetFont(string font) { }
        public virtual void SetFontSize(float size) { }
        public virtual void SetFontBold() { }
        public virtual void SetFontItalic() { }
        public virtual void SetFontUnderline() { }
        public virtual void SetFontColor(Color color) { }
        public virtual void SetFontAlign(HorizontalAlignment alignment) { }

        // print

        /// <summary>
        /// Draws the item on its designer panel, in the panel's coordinates.
        /// </summary>
        public virtual void Draw(Graphics g) { }

        /// <summary>
        /// Resets the paging state before a run.
        /// </summary>
        public virtual void Prepare()
        {
            mPrinted = false;
        }

        /// <summary>
        /// Header and footer: drawn on every page at (x + Left, y + Top).
        /// </summary>
        public virtual void Print(Graphics g, int x, int y) { }

        /// <summary>
        /// Header and footer on a page that is only counted: the same fields are read as in Print,
        /// so the page counter moves the same way.
        /// </summary>
        public virtual void Ghost() { }

        public virtual void MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y) { }

        /// <summary>
        /// Body: prints what fits above bottom; false when the rest needs a new page, true when
        /// done. offset collects how much the printed height differs from the designed Height.
        /// </summary>
        public virtual bool Print(Graphics g, int x, int y, int bottom, ref int offset)
        {
            return true;
        }

        public virtual bool MakePdf(PdfSharp.Drawing.XGraphics g, int x, int y, int bottom, ref int offset)
        {
            return true;
        }

        /// <summary>
        /// The paging of Print without drawing; it must break pages where Print does.
        /// </summary>
        public virtual bool Ghost(int y, int bottom, ref int offset)
        {
            return true;
        }

        /// <summary>
        /// A body item of fixed height fits when it ends above bottom; on the page that Template
        /// starts with it (offset 10 - Top) it is printed anyway, so a tall item cannot ask for
        /// pages without end.
        /// </summary>
        protected bool FitsPage(int y, int bottom, int offset)
        {
            return y + Top + 1 + offset + Height < bottom || offset == 10 - Top;
        }

        // mouse: moving and resizing in the designer (text and image blocks)

        /// <summary>
        /// A press on the right or bottom edge (4 px) starts a resize, elsewhere a move.
        /// </summary>
        protected void ItemMouseDown(MouseEventArgs e)
        {
            mMouseX = e.X;
            mMouseY = e.Y;

            if (e.Button != MouseButtons.Left) return;

            bool right = e.X > Width - 6;
            bool bottom = e.Y > Height - 6;
            mItemDrag = right && bottom ? ItemDrag.Size : right ? ItemDrag.Width : bottom ? ItemDrag.Height : ItemDrag.Move;
        }

        protected void ItemMouseUp(MouseEventArgs e)
        {
            mItemDrag = ItemDrag.None;
        }

        protected void ItemMouseMove(MouseEventArgs e)
        {
            switch (mItemDrag)
            {
                case ItemDrag.None:
                    bool right = e.X > Width - 6;
                    bool bottom = e.Y > Height - 6;
                    Cursor = right && bottom ? Cursors.SizeNWSE : right ? Cursors.SizeWE : bottom ? Cursors.SizeNS : Cursors.SizeAll;
                    return;

                case ItemDrag.Move:
                    // The control moves with the cursor, so e.X - mMouseX stays the offset from
                    // the grab point.
                    ItemMove(e.X - mMouseX, e.Y - mMouseY);
                    return;

                case ItemDrag.Width:
                    Width = Math.Max(10, e.X + 3);
                    break;

                case ItemDrag.Height:
                    Height = Math.Max(10, e.Y + 3);
                    break;

                case ItemDrag.Size:
                    Size = new Size(Math.Max(10, e.X + 3), Math.Max(10, e.Y + 3));
                    break;
            }

            mForm.SetInfo("Szerokość: " + Width.ToString() + ", Wysokość: " + Height.ToString());
            Invalidate();
        }

        /// <summary>
        /// Arrow keys move the block by one pixel.
        /// </summary>
        protected void ItemKeyDown(Keys key)
        {
            switch (key)
            {
                case Keys.Right: ItemMove(1, 0); break;
                case Keys.Left: ItemMove(-1, 0); break;
                case Keys.Up: ItemMove(0, -1); break;
                case Keys.Down: ItemMove(0, 1); break;
            }
        }

        protected void ItemMove(int x, int y)
        {
            Location = new Point(Left + x, Top + y);

            mPanel.Invalidate();
            ItemInfo();
        }

        protected void ItemInfo()
        {
            mForm.SetInfo("Pozycja X:" + Location.X.ToString() + ", Y:" + Location.Y.ToString());
        }

        /// <summary>
        /// Writes a font as name, size, bold, italic, underline (the order LoadFont of the blocks
        /// reads).
        /// </summary>
        protected static void SaveFont(DataStream stream, string name, Font font)
        {
            stream.AddData(name, font.Name);
            stream.AddValue(font.Size);
            stream.AddValue(font.Bold);
            stream.AddValue(font.Italic);
            stream.AddValue(font.Underline);
        }

        protected static Font ReadFont(DataStreamItem item)
        {
            FontStyle style = FontStyle.Regular;
            if (item.GetBool(2)) style |= FontStyle.Bold;
            if (item.GetBool(3)) style |= FontStyle.Italic;
            if (item.GetBool(4)) style |= FontStyle.Underline;
            return new Font(item.GetString(0), item.GetFloat(1), style);
        }

        /// <summary>
        /// The style of font with one flag toggled (bold, italic and underline are toggles).
        /// </summary>
        protected static Font ToggleStyle(Font font, FontStyle flag)
        {
            return new Font(font.Name, font.Size, font.Style ^ flag);
        }
    }
}
