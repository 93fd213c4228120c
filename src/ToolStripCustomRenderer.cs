/*
 * Draws tool strips in system style but without a border, because the border override draws
 * nothing.
 */
using System.Windows.Forms;

namespace PelviRel
{
    class ToolStripCustomRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
