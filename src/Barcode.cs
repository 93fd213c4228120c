using System;
using System.Drawing;

namespace PelviRel
{
    /// <summary>
    /// Code 128 bars drawn with rectangles; the module width is the width of the narrowest bar in
    /// the units of the Graphics the caller draws on.
    /// </summary>
    public class Barcode
    {
        /// <summary>
        /// One bool per module, true for a bar; empty text gives no modules.
        /// </summary>
        private static bool[] Encode(string data)
        {
            if (data == "") return new bool[0];

            return new ZXing.OneD.Code128Writer().encode(data);
        }

        public static int GetWidth(string data, int module)
        {
            return Encode(data).Length * module;
        }

        public static void Generate(string data, Graphics g, int x, int y, int height, int module)
        {
            bool[] code = Encode(data);

            // Neighbouring bar modules are joined into one rectangle.
            int i = 0;
            while (i < code.Length)
            {
                if (!code[i]) { i++; continue; }

                int begin = i;
                while (i < code.Length && code[i]) i++;

                g.FillRectangle(Brushes.Black, x + begin * module, y, (i - begin) * module, height);
            }
        }
    }
}
