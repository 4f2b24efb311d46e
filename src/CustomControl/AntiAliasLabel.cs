/*
 * A Label that switches text rendering to anti-aliasing before the standard Label painting runs.
 */
using System.Windows.Forms;

namespace IXDETEC.CustomControl
{
    class AntiAliasLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            base.OnPaint(e);
        }
    }
}
