/*
 * Builds the two objects needed to save an image as JPEG at a chosen quality: a one-entry encoder
 * parameter set holding that quality, and the installed encoder whose format description is
 * "JPEG".
 */
namespace PelviRel
{
    using PdfSharp;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class EncoderParameterJpeg
    {
        public ImageCodecInfo mCodec;
        public EncoderParameters mParams;

        public EncoderParameterJpeg(int quality)
        {
            this.mParams = new EncoderParameters();
            // The default EncoderParameters constructor makes exactly one slot, which is filled
            // here. The cast to long selects the EncoderParameter overload that takes a 64-bit
            // value.
            this.mParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long) quality);
            ImageCodecInfo[] imageEncoders = ImageCodecInfo.GetImageEncoders();
            int index = 0;
            while (index < imageEncoders.Length)
            {
                // The first encoder that reports "JPEG" wins. If none does, the loop ends and
                // mCodec stays null.
                if (imageEncoders[index].FormatDescription == "JPEG")
                {
                    this.mCodec = imageEncoders[index];
                    break;
                }
                index++;
            }
        }
    }
}
