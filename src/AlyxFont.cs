/*
 * Loads two embedded font files into a private font collection on first use and hands out fonts
 * built from them. Create runs Load once, while the collection is still null; Load passes each
 * byte array to AddFont, which copies it into unmanaged memory, registers it with GDI and adds it
 * to the collection. Create then picks a family by index, one for Bold and the other for anything
 * else.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Text;

namespace source2mod
{
    public static class AlyxFont
    {
        static uint cFonts = 0;
        static PrivateFontCollection alyxFont = null;

        static int LIGHT = 1;
        static int BOLD = 0;
        [DllImport("gdi32.dll")]
        static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        static void Load()
        {
            alyxFont = new PrivateFontCollection();
            AddFont(alyxFont, Properties.Resources.DinPro_Light);
            AddFont(alyxFont, Properties.Resources.DinPro_Bold);
        }

        static void AddFont(PrivateFontCollection pfc, byte[] fontdata)
        {
            IntPtr pt = Marshal.AllocCoTaskMem(fontdata.Length);
            Marshal.Copy(fontdata, 0, pt, fontdata.Length);
            AddFontMemResourceEx(pt, (uint)fontdata.Length, IntPtr.Zero, ref cFonts);
            cFonts += 1;
            pfc.AddMemoryFont(pt, fontdata.Length);
        }

        public static Font Create(float emSize, FontStyle fontStyle)
        {
            if (alyxFont == null)
            {
                Load();
            }
            // Any style other than Bold maps to the light family. The weight comes from the chosen
            // family, so the font itself is always built as Regular.
            return new Font(alyxFont.Families[fontStyle == FontStyle.Bold ? BOLD : LIGHT], emSize, FontStyle.Regular);
        }
    }
}
