using System.Drawing;
using System.IO;

namespace source2mod.Properties
{
    /// <summary>
    /// The program's embedded resources. The DIN Pro fonts can't ship, so DejaVu Sans ExtraLight and
    /// Bold stand in for them; chapter_template is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] DinPro_Light => Read("DejaVuSans-ExtraLight.ttf");

        internal static byte[] DinPro_Bold => Read("DejaVuSans-Bold.ttf");

        // GDI+ reads the image from the stream for as long as the bitmap lives, so it stays open.
        internal static Bitmap chapter_template => new Bitmap(Open("chapter_template.png"));

        static Stream Open(string name) => typeof(Resources).Assembly.GetManifestResourceStream(name);

        static byte[] Read(string name)
        {
            using (var stream = new MemoryStream())
            {
                Open(name).CopyTo(stream);
                return stream.ToArray();
            }
        }
    }
}
