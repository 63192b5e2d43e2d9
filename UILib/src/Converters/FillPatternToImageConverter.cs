/*
 * Renders a fill-pattern index as a 196 by 24 preview image for WPF. The single-value Convert maps
 * the index to a GDI+ hatch style, paints it onto one reused Bitmap with the current pattern and
 * background colours, draws a one-pixel black border, and encodes the result into a BitmapImage.
 * The multi-value Convert first loads the pattern and background colours from the bindings into
 * fields, delegates to the single-value path, and then restores white and black. Because the
 * bitmap and colour fields are shared instance state, each call depends on the fields being set
 * just before drawing.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Drawing;
using System.Windows.Interop;
using System.IO;
using System.Drawing.Imaging;

namespace UILib.Converters
{
    public class FillPatternToImageConverter : System.Windows.Data.IValueConverter, System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// Preview bounds and the backing bitmap are created once and redrawn on every conversion;
        /// the returned image is an encoded copy, so later redraws do not alter earlier results.
        /// </summary>
        private Rectangle _previewRectangle;
        private Bitmap _bitmap;

        private System.Drawing.Color _backColor = System.Drawing.Color.White;
        private System.Drawing.Color _patternColor = System.Drawing.Color.Black;



        public FillPatternToImageConverter()
        {
            _previewRectangle = new Rectangle(0, 0, 196, 24);
            _bitmap = new System.Drawing.Bitmap(_previewRectangle.Width, _previewRectangle.Height);
        }

        // Converts just the patter index and create the image.
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must render as integer text (an int or a string such as "7"); null or
            // non-numeric text throws.
            int patternIndex = int.Parse(value.ToString());
            System.Drawing.Drawing2D.HatchStyle style = IndexToHatchStyle(patternIndex);

            using (Graphics g = System.Drawing.Graphics.FromImage(_bitmap))
            {
                // Clearing first keeps no trace of the previous preview in the reused bitmap.
                g.Clear(System.Drawing.Color.White);

                // Index 0 and any unknown index map to Sphere, which is drawn as a plain fill in
                // the background colour rather than as a hatch.
                // Each brush and the pen are disposed once drawn with.
                if (style == System.Drawing.Drawing2D.HatchStyle.Sphere)
                {
                    using (var brush = new SolidBrush(_backColor))
                        g.FillRectangle(brush, _previewRectangle);
                }
                else
                {
                    // Draw in reverse when using an open pattern.
                    if (patternIndex == 16) // Open - horizontal soldier course
                        using (var brush = new System.Drawing.Drawing2D.HatchBrush(style,
                            _backColor,
                            _patternColor))
                            g.FillRectangle(brush, _previewRectangle);
                    else
                        using (var brush = new System.Drawing.Drawing2D.HatchBrush(style,
                            _patternColor,
                            _backColor))
                            g.FillRectangle(brush, _previewRectangle);
                }

                // Width-1 and Height-1 are used because DrawRectangle includes its right and
                // bottom edges; this keeps the 196 by 24 frame fully inside the bitmap.
                using (var pen = new Pen(Color.Black, 1.0f))
                    g.DrawRectangle(pen, 0, 0, _previewRectangle.Width - 1, _previewRectangle.Height - 1);
            }

            return BitmapToImageSource(_bitmap);
        }

        // Converts patter index and colors and create the image
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expected order is pattern index, pattern brush, background Color; with any other
            // count the colours keep their current values and only values[0] is used.
            if (values.Length == 3)
            {
                // If pattern is not set, set it to 0 to avoid errors;
                if (values[0] == System.Windows.DependencyProperty.UnsetValue) values[0] = "0";

                // Only a SolidColorBrush sets the pattern colour; other brush types leave black.
                if (values[1] is System.Windows.Media.SolidColorBrush)
                {
                    System.Windows.Media.Color pattColor = (values[1] as System.Windows.Media.SolidColorBrush).Color;
                    _patternColor = System.Drawing.Color.FromArgb(pattColor.A, pattColor.R, pattColor.G, pattColor.B);
                }

                // The background value is unboxed directly, so it must be a
                // System.Windows.Media.Color and not a brush.
                if (values[2] != null && values[2] != System.Windows.DependencyProperty.UnsetValue)
                {
                    System.Windows.Media.Color backColor = (System.Windows.Media.Color)values[2];
                    _backColor = System.Drawing.Color.FromArgb(backColor.A, backColor.R, backColor.G, backColor.B);
                }
            }

            // The colours must be stored in the fields before this call, because the single-value
            // Convert reads them while drawing.
            object ret = Convert(values[0], targetType, parameter, culture);

            // Reset to default when done
            _backColor = System.Drawing.Color.White;
            _patternColor = System.Drawing.Color.Black;

            return ret;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// CacheOption OnLoad makes the image decode fully during EndInit, so it stays usable after
        /// the using block disposes the stream.
        /// </summary>
        private  System.Windows.Media.ImageSource BitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Bmp);
                memory.Position = 0;
                var bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memory;
                bitmapImage.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();

                return bitmapImage;
            }
        }

        /// <summary>
        /// Indices 16 and 17 share HorizontalBrick and differ only in the colour swap made by
        /// Convert. Index 0 and every unlisted index return Sphere, which Convert treats as the
        /// marker for a plain background fill.
        /// </summary>
        private System.Drawing.Drawing2D.HatchStyle IndexToHatchStyle(int index)
        {
            switch (index)
            {
                case 1:
                    return System.Drawing.Drawing2D.HatchStyle.Percent05;
                case 2:
                    return System.Drawing.Drawing2D.HatchStyle.Percent20;
                case 3:
                    return System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard;
                case 4:
                    return System.Drawing.Drawing2D.HatchStyle.Horizontal;
                case 5:
                    return System.Drawing.Drawing2D.HatchStyle.Vertical;
                case 6:
                    return System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
                case 7:
                    return System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;
                case 8:
                    return System.Drawing.Drawing2D.HatchStyle.SmallGrid;
                case 9:
                    return System.Drawing.Drawing2D.HatchStyle.DiagonalBrick;
                case 10:
                    return System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal;
                case 11:
                    return System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal;
                case 12:
                    return System.Drawing.Drawing2D.HatchStyle.DarkVertical;
                case 13:
                    return System.Drawing.Drawing2D.HatchStyle.DarkHorizontal;
                case 14:
                    return System.Drawing.Drawing2D.HatchStyle.Cross;
                case 15:
                    return System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                case 16:
                case 17:
                    return System.Drawing.Drawing2D.HatchStyle.HorizontalBrick;
                case 18:
                    return System.Drawing.Drawing2D.HatchStyle.Divot;
                case 19:
                    return System.Drawing.Drawing2D.HatchStyle.Weave;
                case 0:
                default:
                    return System.Drawing.Drawing2D.HatchStyle.Sphere;
            }
        }
    }
}
