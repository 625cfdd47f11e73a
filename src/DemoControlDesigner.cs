/*
 * Supplies design-time behavior for a control. When a new instance is placed on a design surface,
 * InitializeNewComponent sets starting values for colors, text, ReadOnly and BorderStyle through
 * type descriptors. OnPaintAdornments then overlays a red crossed box on the control each time the
 * designer paints it. The painting step casts the component to TextBox, so the designer expects a
 * TextBox or a subclass.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Security.Permissions;
using System.Drawing;
using System.Collections;

namespace Ber
{
    /// <summary>
    /// Create custom designer class
    /// </summary>
    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    public class DemoControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
        }
        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            // Base defaults are applied first, so the values set below override them.
            base.InitializeNewComponent(defaultValues);

            // Set default background color to SystemColors.Window
            PropertyDescriptor backColorProp =
                TypeDescriptor.GetProperties(Component)["BackColor"];
            // Each property is found by name and set only if it exists, is writable and is
            // browsable. A control without such a property, for example one with no ReadOnly,
            // keeps its own default and no exception is raised.
            if (backColorProp != null &&
                  !backColorProp.IsReadOnly &&
                  backColorProp.IsBrowsable)
            {
                backColorProp.SetValue(
                    Component,
                    System.Drawing.SystemColors.Window
                    );
            }

            // Set default foreground color to SystemColors.WindowText
            PropertyDescriptor foreColorProp =
                TypeDescriptor.GetProperties(Component)["ForeColor"];
            if (foreColorProp != null &&
                  !foreColorProp.IsReadOnly &&
                  foreColorProp.IsBrowsable)
            {
                foreColorProp.SetValue(
                    Component,
                    System.Drawing.SystemColors.WindowText
                    );
            }

            // Set default Text to empty
            PropertyDescriptor textProp =
                TypeDescriptor.GetProperties(Component)["Text"];
            if (textProp != null &&
                !textProp.IsReadOnly &&
                textProp.IsBrowsable)
            {
                textProp.SetValue(Component, "");
            }

            // Set default ReadOnly value to true
            PropertyDescriptor readonlyProp =
                TypeDescriptor.GetProperties(Component)["ReadOnly"];
            if (readonlyProp != null &&
                !readonlyProp.IsReadOnly &&
                readonlyProp.IsBrowsable)
            {
                readonlyProp.SetValue(Component, true);
            }

            // Set default BorderStyle to None
            PropertyDescriptor borderStyleProp =
                TypeDescriptor.GetProperties(Component)["BorderStyle"];
            if (borderStyleProp != null &&
                !borderStyleProp.IsReadOnly &&
                borderStyleProp.IsBrowsable)
            {
                borderStyleProp.SetValue(Component, System.Windows.Forms.BorderStyle.None);
            }
        }
        protected override void OnPaintAdornments(PaintEventArgs p)
        {
            // The cast throws InvalidCastException when the designed component is not a TextBox.
            TextBox ctl =
                (TextBox)this.Component;

            // Draw Xs on the demo control to show that it is read-only
            using (Pen bluePen = new Pen(Color.Red, 1.5F))
            {
                Rectangle r =
                    Control.ClientRectangle;
                // Shrinks the rectangle by one pixel because DrawRectangle outlines Width+1 by
                // Height+1 pixels. For a 100x20 client area, r becomes 99x19 with Right 99, so the
                // last drawn column, 99, stays inside the control.
                r.Width--;
                r.Height--;
                p.Graphics.DrawLine(bluePen, r.X, r.Y, r.Right, r.Bottom);
                p.Graphics.DrawLine(bluePen, r.Right, r.Y, r.X, r.Bottom);
                p.Graphics.DrawRectangle(bluePen, r);
            }
            // Base adornments are painted after the cross, so they appear on top of it.
            base.OnPaintAdornments(p);
        }
    }
}
