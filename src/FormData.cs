/*
 * Remembers, for each form name, the last window rectangle and whether the window was maximized,
 * in two static dictionaries. Forms call Get from their Load handler and Set from FormClosing.
 * Load fills the dictionaries from a saved settings group, and Save writes one entry per form
 * back. Set and Load write both dictionaries for the same name, which Get and Save rely on when
 * they index mStates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Zapamiętuje wielkość i położenie każdego okienka według jego nazwy; zapisywane razem z
    /// ustawieniami programu.
    /// </summary>
    public static class FormData
    {
        private static Dictionary<string, Rectangle> mBounds = new Dictionary<string, Rectangle>();
        private static Dictionary<string, FormWindowState> mStates = new Dictionary<string, FormWindowState>();

        /// <summary>
        /// Przywraca zapamiętaną wielkość i położenie okienka.
        /// </summary>
        public static void Get(Form form)
        {
            Rectangle bounds;
            // A form that was never closed before keeps its designer start position, such as
            // CenterParent.
            if (!mBounds.TryGetValue(form.Name, out bounds))
                return;

            form.StartPosition = FormStartPosition.Manual;
            // Fixed-border dialogs get only their location back, so their designed size is kept.
            if (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                form.Bounds = bounds;
            else
                form.Location = bounds.Location;
            if (mStates[form.Name] == FormWindowState.Maximized)
                form.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Zapamiętuje wielkość i położenie okienka przy jego zamknięciu.
        /// </summary>
        public static void Set(Form form)
        {
            // RestoreBounds is the normal-state rectangle, so a form closed while maximized still
            // remembers the size it returns to.
            mBounds[form.Name] = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            // A minimized form is stored as Normal so it does not reopen minimized.
            mStates[form.Name] = form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState;
        }

        public static void Load(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
            {
                // Each item holds X, Y, Width and Height, then a bool for maximized, in the order
                // Save writes them.
                mBounds[item.mName] = new Rectangle(item.GetInt(0), item.GetInt(1), item.GetInt(2), item.GetInt(3));
                mStates[item.mName] = item.GetBool(4) ? FormWindowState.Maximized : FormWindowState.Normal;
            }
        }

        public static void Save(DataStream stream)
        {
            stream.AddGroup("Forms");
            foreach (KeyValuePair<string, Rectangle> bounds in mBounds)
                stream.AddData(bounds.Key, bounds.Value.X, bounds.Value.Y, bounds.Value.Width, bounds.Value.Height, mStates[bounds.Key] == FormWindowState.Maximized);
            stream.EndGroup();
        }
    }
}
