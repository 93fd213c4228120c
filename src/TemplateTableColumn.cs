/*
 * Holds the drawing settings for one table column and reads and writes them through the data
 * stream types. There are three text parts: the column's name, its data and its summary. Each part
 * has its own font, brush and StringFormat. Init gives all three formats the same centred,
 * single-line, ellipsis-trimmed layout. Load then overrides fields from a DataStreamGroup by item
 * name, and Save writes a "Column" group whose item names and value order match what Load reads
 * back.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

namespace PelviRel
{
    public class TemplateTableColumn
    {
        public int mSize = 50;
        public string mName = "Nazwa";
        public string mData = "";
        public string mSummary = "#";

        public Font mFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
        public SolidBrush mBrush = new SolidBrush(System.Drawing.Color.Black);
        public StringFormat mFormat = new StringFormat();

        public Font mFontData = new Font("Microsoft Sans Serif", 8.25f);
        public SolidBrush mBrushData = new SolidBrush(System.Drawing.Color.Black);
        public StringFormat mFormatData = new StringFormat();

        public Font mFontSummary = new Font("Microsoft Sans Serif", 8.25f);
        public SolidBrush mBrushSummary = new SolidBrush(System.Drawing.Color.Black);
        public StringFormat mFormatSummary = new StringFormat();

        public TemplateTableColumn()
        {
            Init();
        }

        /// <summary>
        /// Init must run before Load, because Load only replaces each format's Alignment. The
        /// no-wrap flags, trimming and LineAlignment come from Init alone.
        /// </summary>
        public TemplateTableColumn(DataStreamGroup group)
        {
            Init();
            Load(group);
        }

        private void Init()
        {
            mFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFormat.Trimming = StringTrimming.EllipsisCharacter;
            mFormat.Alignment = StringAlignment.Center;
            mFormat.LineAlignment = StringAlignment.Center;

            mFormatData.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFormatData.Trimming = StringTrimming.EllipsisCharacter;
            mFormatData.Alignment = StringAlignment.Center;
            mFormatData.LineAlignment = StringAlignment.Center;

            mFormatSummary.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            mFormatSummary.Trimming = StringTrimming.EllipsisCharacter;
            mFormatSummary.Alignment = StringAlignment.Center;
            mFormatSummary.LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// Items are matched by exact name, and any unrecognised name is skipped. A field whose
        /// item is absent keeps its default or its current value, so a group saved without summary
        /// settings loads with mSummary still "#".
        /// </summary>
        public void Load(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
            {
                switch (item.mName)
                {
                    case "Size": item.Get(ref mSize); break;
                    case "Name": item.Get(ref mName); break;
                    case "Data": item.Get(ref mData); break;
                    case "Summary": item.Get(ref mSummary); break;
                    case "Font": LoadFont(item, ref mFont); break;
                    // Color.FromArgb with three values gives an opaque colour and throws if any
                    // value is outside 0 to 255. Save writes only R, G and B, so alpha is lost on
                    // a round trip.
                    case "Color": mBrush = new SolidBrush(System.Drawing.Color.FromArgb(item.GetInt(0), item.GetInt(1), item.GetInt(2))); break;
                    // Enum.Parse throws on a string that names no StringAlignment member. Save
                    // writes the member name, for example "Center", so saved values parse back.
                    case "Format": mFormat.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), item.GetString(0)); break;
                    case "FontData": LoadFont(item, ref mFontData); break;
                    case "ColorData": mBrushData = new SolidBrush(System.Drawing.Color.FromArgb(item.GetInt(0), item.GetInt(1), item.GetInt(2))); break;
                    case "FormatData": mFormatData.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), item.GetString(0)); break;
                    case "FontSummary": LoadFont(item, ref mFontSummary); break;
                    case "ColorSummary": mBrushSummary = new SolidBrush(System.Drawing.Color.FromArgb(item.GetInt(0), item.GetInt(1), item.GetInt(2))); break;
                    case "FormatSummary": mFormatSummary.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), item.GetString(0)); break;
                }
            }
        }

        /// <summary>
        /// Reads the values at positions 0 to 4 in the order Save writes them: name, size, then the
        /// bold, italic and underline flags.
        /// </summary>
        public void LoadFont(DataStreamItem item, ref Font font)
        {
            string name = item.GetString(0);
            float size = item.GetFloat(1);

            FontStyle style = FontStyle.Regular;
            // Style starts at Regular, which is zero, and each flag is toggled at most once, so
            // XOR works as OR here. With bold and underline true, the style becomes Bold |
            // Underline.
            if (item.GetBool(2)) style = style ^ FontStyle.Bold;
            if (item.GetBool(3)) style = style ^ FontStyle.Italic;
            if (item.GetBool(4)) style = style ^ FontStyle.Underline;

            // Column fonts are made, and so saved, in points, the Font constructor's default unit;
            // read back in the same unit, a reloaded column draws at the scale it was saved at.
            font = new Font(name, size, style);
        }

        /// <summary>
        /// The summary flag controls whether the Summary item and its font, colour and format are
        /// written. When it is false, a later Load keeps the summary defaults.
        /// </summary>
        public void Save(DataStream stream, bool summary)
        {
            stream.AddGroup("Column");

            stream.AddData("Size", mSize);
            stream.AddData("Name", mName);
            stream.AddData("Data", mData);

            // AddData starts the "Font" item with the name, and the following AddValue calls fill
            // positions 1 to 4 that LoadFont reads.
            stream.AddData("Font", mFont.Name); stream.AddValue(mFont.Size); stream.AddValue(mFont.Bold); stream.AddValue(mFont.Italic); stream.AddValue(mFont.Underline);
            stream.AddData("Color", (int)mBrush.Color.R, (int)mBrush.Color.G, (int)mBrush.Color.B);
            stream.AddData("Format", mFormat.Alignment.ToString());

            stream.AddData("FontData", mFontData.Name); stream.AddValue(mFontData.Size); stream.AddValue(mFontData.Bold); stream.AddValue(mFontData.Italic); stream.AddValue(mFontData.Underline);
            stream.AddData("ColorData", (int)mBrushData.Color.R, (int)mBrushData.Color.G, (int)mBrushData.Color.B);
            stream.AddData("FormatData", mFormatData.Alignment.ToString());

            if (summary)
            {
                stream.AddData("Summary", mSummary);
                stream.AddData("FontSummary", mFontSummary.Name); stream.AddValue(mFontSummary.Size); stream.AddValue(mFontSummary.Bold); stream.AddValue(mFontSummary.Italic); stream.AddValue(mFontSummary.Underline);
                stream.AddData("ColorSummary", (int)mBrushSummary.Color.R, (int)mBrushSummary.Color.G, (int)mBrushSummary.Color.B);
                stream.AddData("FormatSummary", mFormatSummary.Alignment.ToString());
            }

            // Closes the group opened by AddGroup above, so each Save call writes exactly one
            // balanced "Column" group.
            stream.EndGroup();
        }
    }
}
