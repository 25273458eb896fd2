using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMi.Forms
{
    /// <summary>
    /// Button cell that displays an image or an icon
    /// </summary>
    public class DataGridViewIconButtonCell : DataGridViewButtonCell
    {
        public DataGridViewIconButtonCell()
        {
        }

        /// <summary>
        /// Reports Image as the formatted type so the grid hands Paint a picture rather than text;
        /// Paint also accepts an Icon here.
        /// </summary>
        public override Type FormattedValueType
        {
            get
            {
                return typeof(Image);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Image img = formattedValue as Image;
            if (img == null)
            {
                //Maybe an icon?
                var ico = formattedValue as Icon;
                if (ico != null)
                {
                    //Convert the Icon to an image
                    img = ico.ToBitmap();
                }
            }

            // The base button is drawn first so the picture lands on top of its face and border.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (img != null)
            {
                Rectangle r = BorderWidths(advancedBorderStyle);
                // Shrinks the area by the border widths plus a 2 pixel margin on each side, e.g. a
                // 1 pixel border turns 40x30 into 34x24.
                cellBounds.Inflate(-r.Width - 2, -r.Height - 2);

                //Solve image position relatively to Bound
                cellBounds.X += r.X + (cellBounds.Width - img.Width) / 2;
                cellBounds.Y += r.Y + (cellBounds.Height - img.Height) / 2;

                // The previous clip is restored in finally so later cells are not painted with
                // this cell's clip.
                Region oldClip = graphics.Clip;
                try
                {
                    graphics.SetClip(cellBounds);
                    // DrawImageUnscaled draws at the image's own resolution, so a mismatched DPI
                    // would change its size; the explicit width and height keep it at pixel size.
                    if ((graphics.DpiX != img.HorizontalResolution) || (graphics.DpiY != img.VerticalResolution))
                    {
                        //not the default dpi, must scale, Possibly antialiased
                        graphics.DrawImage(img, cellBounds.X, cellBounds.Y, img.Width, img.Height);
                    }
                    else
                    {
                        //default dpi, no scaling, No antialiased for best quality
                        graphics.DrawImageUnscaled(img, cellBounds.X, cellBounds.Y);
                    }
                }
                finally
                {
                    // The Clip getter returned a copy, and a bitmap converted from an Icon above
                    // belongs to this paint alone: both are released here.
                    graphics.Clip = oldClip;
                    oldClip.Dispose();
                    if (formattedValue is Icon)
                    {
                        img.Dispose();
                    }
                }
            }
        }
    }
}
