/*
 * Produces resized copies of an image as new 24-bit RGB bitmaps that keep the source's DPI and are
 * drawn with high-quality bicubic interpolation. One method scales the image so a single chosen
 * side matches a given length. The ImgResize overloads fit it into a fixed-size canvas cleared to
 * the system window colour, centring it along the side with spare room. The caller owns the
 * returned bitmap, and the source image is only read.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BriviVan
{
    class PlayWithImage
    {
        /// <summary>
        /// The scale factor comes from the side picked by Dimension and is applied to both sides,
        /// so the aspect ratio holds. For example, an 800x600 image with Size 200 on Width gives
        /// 0.25 and a 200x150 result. Any Dimension other than Width uses the height, and the
        /// resulting sizes are truncated.
        /// </summary>
        public static Image ConstrainProportions(Image imgPhoto, int Size, Dimensions Dimension)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;
            float nPercent = 0;

            switch (Dimension)
            {
                case Dimensions.Width:
                    nPercent = ((float)Size / (float)sourceWidth);
                    break;
                default:
                    nPercent = ((float)Size / (float)sourceHeight);
                    break;
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap bmPhoto = new Bitmap(destWidth, destHeight,
                                  PixelFormat.Format24bppRgb);
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution,
                                         imgPhoto.VerticalResolution);

            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.InterpolationMode =
                    System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grPhoto.DrawImage(imgPhoto,
                new Rectangle(destX, destY, destWidth, destHeight),
                new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);
            grPhoto.Dispose();
            return bmPhoto;
        }

        /// <summary>
        /// Height comes before width in the parameters. The smaller of the two ratios is used so
        /// the whole image fits, and the leftover space is split evenly. For example, a 400x200
        /// image into a 100x100 canvas gives ratios of 0.25 (width) and 0.5 (height), so 0.25 wins,
        /// the picture is 100x50, and destY is (100 - 50) / 2 = 25.
        /// </summary>
        public static Image ImgResize(Image img, int _height, int _widht)
        {
            int originalWidth = img.Width;
            int orifinalHeight = img.Height;

            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;

            float percent = 0;
            float percentWidth = 0;
            float percentHeigth = 0;

            percentWidth = (float)_widht / (float)originalWidth;
            percentHeigth = (float)_height / (float)orifinalHeight;
            if (percentHeigth < percentWidth)
            {
                percent = percentHeigth;
                // Convert.ToInt16 rounds the offset to the nearest whole number rather than
                // truncating it, with halves going to the even number.
                destX = System.Convert.ToInt16((_widht - (originalWidth * percent)) / 2);
            }
            else
            {
                percent = percentWidth;
                destY = System.Convert.ToInt16((_height - (orifinalHeight * percent)) / 2);
            }

            int destwidth = (int)(originalWidth * percent);
            int destHeight = (int)(orifinalHeight * percent);

            Bitmap bmPhoto = new Bitmap(_widht, _height, PixelFormat.Format24bppRgb);
            bmPhoto.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.Clear(SystemColors.Window);
            grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grPhoto.DrawImage(img,
                new Rectangle(destX, destY, destwidth, destHeight),
                new Rectangle(sourceX, sourceY, originalWidth, orifinalHeight),
                GraphicsUnit.Pixel);
            grPhoto.Dispose();

            return bmPhoto;
        }

        /// <summary>
        /// Uses the same canvas and centring maths as the other overload, but draws the image at
        /// its own pixel size at leftlocation/toplocation, so anything outside the canvas is cut
        /// off. The scale factor only feeds the default offsets.
        /// </summary>
        public static Image ImgResize(Image img, int _height, int _widht, int toplocation, int leftlocation)
        {
            int originalWidth = img.Width;
            int orifinalHeight = img.Height;

            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;

            float percent = 0;
            float percentWidth = 0;
            float percentHeigth = 0;

            percentWidth = (float)_widht / (float)originalWidth;
            percentHeigth = (float)_height / (float)orifinalHeight;
            if (percentHeigth < percentWidth)
            {
                percent = percentHeigth;
                destX = System.Convert.ToInt16((_widht - (originalWidth * percent)) / 2);
            }
            else
            {
                percent = percentWidth;
                destY = System.Convert.ToInt16((_height - (orifinalHeight * percent)) / 2);
            }

            int destwidth = (int)(originalWidth * percent);
            int destHeight = (int)(orifinalHeight * percent);

            Bitmap bmPhoto = new Bitmap(_widht, _height, PixelFormat.Format24bppRgb);
            bmPhoto.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.Clear(SystemColors.Window);

            grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Passing -1 for either position picks the centring offset computed above for that
            // axis.
            if (leftlocation == -1) leftlocation = destX;
            if (toplocation == -1) toplocation = destY;

            grPhoto.DrawImage(img,
                new Rectangle(leftlocation, toplocation, img.Width, img.Height),
                new Rectangle(sourceX, sourceY, originalWidth, orifinalHeight),
                GraphicsUnit.Pixel);
            grPhoto.Dispose();

            return bmPhoto;
        }

    }
}
