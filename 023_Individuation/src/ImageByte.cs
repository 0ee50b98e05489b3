using System;
using System.Drawing;

namespace Individuation
{
    public class ImageByte
    {
        public static void ImageToByteArray(ref byte[] photo, Image iphoto)
        {
            try 
            {
                // Copying into a new Bitmap lets the encoder save any source format as JPEG.
                using (Bitmap bitmap = new Bitmap(iphoto))
                {
                    using (System.IO.MemoryStream strMS = new System.IO.MemoryStream())
                    {
                        bitmap.Save(strMS, System.Drawing.Imaging.ImageFormat.Jpeg);
                        photo = new Byte[strMS.Length];
                        strMS.Position = 0;
                        strMS.Read(photo, 0, Convert.ToInt32(strMS.Length));
                    }
                }
            }
            finally
            {
                // This method disposes the caller's image even when encoding fails, so the caller
                // must not use it afterwards.
                if (iphoto != null)
                {
                    iphoto.Dispose();
                    iphoto = null;
                }
            }
        }

        public static void ImageToByte(ref byte[] photo, Image image)
        {
            System.IO.MemoryStream memStrm = new System.IO.MemoryStream();
            // The bytes keep the image's original format instead of being converted to JPEG;
            // in-memory bitmaps have no encoder for their format and are saved as PNG.
            System.Drawing.Imaging.ImageFormat format = image.RawFormat;
            if (System.Drawing.Imaging.ImageFormat.MemoryBmp.Equals(format))
                format = System.Drawing.Imaging.ImageFormat.Png;
            image.Save(memStrm, format); 
            photo = memStrm.ToArray();
            memStrm.Flush();
        }

        public static void ByteArrayToImage(byte[] photo, ref Image iphoto)
        {
            // The stream stays open for the lifetime of the image, as GDI+ requires.
            System.IO.MemoryStream strMS = new System.IO.MemoryStream(photo);
            iphoto = Image.FromStream(strMS);
        }
    }
}
