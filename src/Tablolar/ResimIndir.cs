/*
 * Downloads an image from the URL given at construction and keeps it in memory. Call Download
 * first, since GetImage returns null and SaveImage writes nothing until a download succeeds.
 */
using System;
using System.Net;
using System.Drawing;
using System.IO;

namespace Csharp_Elnovan_Muhasebe.Tablolar
{
    public class ResimIndir
    {
        private String imageUrl;
        private Bitmap bitmap;
        public ResimIndir(String imageUrl)
        {
            this.imageUrl = imageUrl;
        }
        public void Download()
        {
            try
            {
                WebClient web = new WebClient();
                Stream stream = web.OpenRead(imageUrl);
                using (Bitmap source = new Bitmap(stream))
                {
                    // The decoded image is copied into a new bitmap so that it no longer depends
                    // on the network stream, which is closed just below.
                    bitmap = new Bitmap(source);
                }
                stream.Flush();
                stream.Close();
            }
            catch (Exception ex)
            {
                // Errors are only printed, so the bitmap keeps its earlier value, or stays null.
                Console.WriteLine(ex.Message);
            }
        }

        public Bitmap GetImage()
        {
            return bitmap;
        }
        public void SaveImage(String filename, System.Drawing.Imaging.ImageFormat format)
        {
            if (bitmap != null)
                bitmap.Save(filename, format);
        }
    }
}
