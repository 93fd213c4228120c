using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Funkcje pomocnicze: zamiana wartości na tekst wyświetlany w tabelach i zapisywany w bazie,
    /// hasła, kursor oczekiwania i drukowanie okienka.
    /// </summary>
    public static class Helper
    {
        // Data i czas -- [yyyy-mm-dd hh:mm:ss], tak jak sortuje je DataViewRowSort
        public static string ToDateTime(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // Pusty tekst dla daty nieustawionej (rok 1900)
        public static string ToDateTimeCheck(DateTime dateTime)
        {
            return dateTime.Year == 1900 ? "" : ToDateTime(dateTime);
        }

        public static string ToDate(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string ToTime(DateTime dateTime)
        {
            return dateTime.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        // Czas trwania -- [h:mm], liczba godzin może przekroczyć 24
        public static string ToTimeSpan(TimeSpan time)
        {
            return (int)time.TotalHours + ":" + Math.Abs(time.Minutes).ToString("00");
        }

        public static string ToBool(bool value)
        {
            return value ? "1" : "0";
        }

        public static bool ToBool(string value)
        {
            return value == "1" || value == "True";
        }

        public static string ToInt(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToFloat(float value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        public static int ParseInt(string text, int value)
        {
            int result;
            return int.TryParse(text, out result) ? result : value;
        }

        // Znacznik zmiany danych -- moduły porównują go z zapamiętanym i odświeżają tabele
        public static void SetUpdated(ref long updated)
        {
            updated = DateTime.Now.Ticks;
        }

        // Jedna powierzchnia do mierzenia tekstu, wspólna dla wszystkich komórek wydruku PDF
        private static Graphics mMeasure = Graphics.FromImage(new Bitmap(1, 1));

        public static SizeF MeasureText(string text, Font font)
        {
            return mMeasure.MeasureString(text, font);
        }

        public static void SetWaitCursor(bool wait)
        {
            Cursor.Current = wait ? Cursors.WaitCursor : Cursors.Default;
            Application.UseWaitCursor = wait;
        }

        /// <summary>
        /// Drukuje aktywne okienko programu na domyślnej drukarce.
        /// </summary>
        public static void PrintScreen()
        {
            Form form = Form.ActiveForm;
            if (form == null)
                return;

            // Obraz okienka z ekranu, tak jak widzi go użytkownik (DrawToBitmap pod Mono pomija
            // kontrolki); okienko zmaksymalizowane wystaje poza ekran, więc brana jest część na ekranie.
            Rectangle bounds = Rectangle.Intersect(form.Bounds, Screen.FromControl(form).Bounds);
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);

            PrintDocument document = new PrintDocument();
            document.DocumentName = form.Text;
            document.DefaultPageSettings.Landscape = form.Width > form.Height;
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                float scale = Math.Min(1.0f, Math.Min((float)e.MarginBounds.Width / bitmap.Width, (float)e.MarginBounds.Height / bitmap.Height));
                e.Graphics.DrawImage(bitmap, e.MarginBounds.Left, e.MarginBounds.Top, bitmap.Width * scale, bitmap.Height * scale);
            };
            try
            {
                document.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można wydrukować okienka: " + ex.Message, "Drukowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                bitmap.Dispose();
            }
        }

        // Skrót hasła zapisywany w bazie -- MD5, 32 małe cyfry szesnastkowe
        public static string ConvertPassword(string password)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder text = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(password)))
                    text.Append(b.ToString("x2"));
                return text.ToString();
            }
        }

        // Hasło serwisowe producenta; jego schematu tu nie ma, więc żaden tekst go nie spełnia
        public static bool CheckPassword(string password)
        {
            return false;
        }
    }
}
