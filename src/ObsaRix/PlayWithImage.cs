/*
 * Redraws images at new sizes with bicubic interpolation into new 24-bit RGB bitmaps. The source's
 * DPI is copied to each result, and the caller owns the bitmap returned. One method scales
 * proportionally to a set width or height. The two ImgResize overloads fit the image inside a
 * fixed canvas filled with the window colour, centred unless a position is given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace ObsaRix
{
    class PlayWithImage
    {
        /// <summary>
        /// Scales so that one side equals Size and the other keeps the aspect ratio.
        /// Dimensions.Width fits the width, and any other value fits the height. Example: 800x600
        /// with Size 400 on the width gives 0.5, so 400x300. The results are cut down to whole
        /// pixels.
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
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);
            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.InterpolationMode =
                    InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(imgPhoto,
                new Rectangle(destX, destY, destWidth, destHeight),
                new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);

            grPhoto.Dispose();
            return bmPhoto;
        }
        /// <summary>
        /// Note that the argument order is height, then width. The smaller of the two scale factors
        /// keeps the whole image inside the canvas, and the leftover space on the other axis is
        /// split evenly for centring. Example: 800x600 into 200x200 gives factors 0.25 and 0.333.
        /// The factor 0.25 is used, so the image is 200x150 at destY = 25.
        /// </summary>
        public static Image ImgResize(Image img, int _height, int _widht)
        {
            int sourceWidth = img.Width;
            int sourceHeight = img.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            nPercentW = ((float)_widht / (float)sourceWidth);
            nPercentH = ((float)_height / (float)sourceHeight);
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;

                destX = System.Convert.ToInt16((_widht -
                      (sourceWidth * nPercent)) / 2);
            }
            else
            {
                nPercent = nPercentW;
                destY = System.Convert.ToInt16((_height -
                      (sourceHeight * nPercent)) / 2);
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap bmPhoto = new Bitmap(_widht, _height,PixelFormat.Format24bppRgb);

            bmPhoto.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            // The canvas is cleared first so the margins left by centring show the system window
            // colour instead of black.
            grPhoto.Clear(System.Drawing.SystemColors.Window);
            grPhoto.InterpolationMode =
                    InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(img,
                new Rectangle(destX, destY, destWidth, destHeight),
                new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);

            grPhoto.Dispose();
            return bmPhoto;
        }
        /// <summary>
        /// Sizes and centres the canvas like the overload above. A toplocation or leftlocation of
        /// -1 keeps the centred offset on that axis.
        /// </summary>
        public static Image ImgResize(Image img, int _height, int _widht , int toplocation, int leftlocation)
        {
            int sourceWidth = img.Width;
            int sourceHeight = img.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            nPercentW = ((float)_widht / (float)sourceWidth);
            nPercentH = ((float)_height / (float)sourceHeight);
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;

                destX = System.Convert.ToInt16((_widht -
                      (sourceWidth * nPercent)) / 2);
            }
            else
            {
                nPercent = nPercentW;
                destY = System.Convert.ToInt16((_height -
                      (sourceHeight * nPercent)) / 2);
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap bmPhoto = new Bitmap(_widht, _height, PixelFormat.Format24bppRgb);

            bmPhoto.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.Clear(System.Drawing.SystemColors.Window);
            grPhoto.InterpolationMode =
                    InterpolationMode.HighQualityBicubic;
            if (leftlocation == -1)
                leftlocation = destX;
            if (toplocation == -1)
                toplocation = destY;
            // The target rectangle uses the source's own width and height, so only the position
            // comes from the scale step.
            grPhoto.DrawImage(img,
                new Rectangle(leftlocation, toplocation, img.Width, img.Height),
                new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);

            grPhoto.Dispose();
            return bmPhoto;
        }
    }
}
