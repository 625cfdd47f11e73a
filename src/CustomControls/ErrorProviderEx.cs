using ClassExtensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// A szimpla ErrorProviderbol kiindulva ez egy olyan továbbfejlesztett változat,
    /// ahol mindenütt ugyanazt a tooltipet, ugyanazzal a rajzolással használjuk.
    /// </summary>
    public class ErrorProviderEx :ErrorProvider
    {
        /// <summary>
        /// One owner-drawn tooltip shared by every control this provider marks, so all error
        /// tooltips look the same.
        /// </summary>
        ToolTip tooltip;


        public ErrorProviderEx()
        {
            tooltip = new ToolTip();
            tooltip.OwnerDraw = true;
            tooltip.Draw += new DrawToolTipEventHandler(toolTip_Draw);
        }
        
        
        public ErrorProviderEx(IContainer container)
            : base(container)
        {
            tooltip = new ToolTip (container);
            tooltip.OwnerDraw = true;
            tooltip.Draw += new DrawToolTipEventHandler(toolTip_Draw);
        }
        /// <summary>
        /// Beállítja a hibát, és elrejti a vezérlőhöz tartozó hiba tooltipet
        /// </summary>
        public void SetError(Control control, String value)
        {
            base.SetError(control, value);
            // Hides any tooltip left open for this control; with an empty value this also leaves
            // only the standard error icon state.
            tooltip.Hide(control);
        }


        /// <summary>
        /// Beállítja a hibát, és a vezérlő alatt megjeleníti a hiba tooltipet
        /// </summary>
        public void SetErrorToolTip(Control control, String value,  Int32 msec=1000)
        {
            // An empty message only hides the tooltip; the error text already set on the control
            // is kept.
            if (value.NullOrEmpty())
            {
                tooltip.Hide(control);
                return;
            }
            SetError(control, value);
            // Shown at the control's left edge just below it, for msec milliseconds (default
            // 1000).
            tooltip.Show(value, control, 0, control.Size.Height, msec);
        }

        /// <summary>
        /// A tooltip rajzolását átvesszük, így mindenütt egységes lesz a formátuma.
        /// </summary>
        void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            // A new Font is created on every draw and never disposed.
            Font f = new Font("Arial", 8.5f);
            // The colour is set inside the draw handler, just before DrawBackground paints with
            // it.
            tooltip.BackColor = Color.Red;
            e.DrawBackground();
            e.DrawBorder();
            e.Graphics.DrawString(e.ToolTipText, f, Brushes.Black, new PointF(2, 2));
        }

    }
}
