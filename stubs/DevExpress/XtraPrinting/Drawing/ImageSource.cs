// Stand-in for DevExpress (DevExpress.XtraPrinting.Drawing): not served here and not runnable on Mono.
// An ImageSource holds the image a report picture prints: read from a file, or from the base64 text a .resx keeps.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.XtraPrinting.Drawing
{
    [Serializable]
    public class ImageSource
    {
        private ImageSource(Image image)
        {
            Image = image;
        }

        public ImageSource(string type, string data)
        {
            Image = data == null ? null : Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
        }

        public Image Image { get; private set; }

        public static ImageSource FromFile(string fileName)
        {
            // Read into memory, so the file is not kept locked while the report lives.
            return new ImageSource(Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName))));
        }
    }
}
