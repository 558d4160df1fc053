/* Stand-in for Windows' gdi32.dll where there is none: AddFontMemResourceEx, which AlyxFont calls.
   Windows would make the font known to GDI; here the program's PrivateFontCollection is what draws
   it, so this takes the font data, counts one font and hands back a handle. */
#define _GNU_SOURCE
#include <dlfcn.h>

void *AddFontMemResourceEx(void *pbFont, unsigned int cbFont, void *pdv, unsigned int *pcFonts)
{
    if (pbFont == 0 || cbFont == 0 || pcFonts == 0)
        return 0;
    *pcFonts = 1;
    return pbFont;
}

/* Loaded with LD_PRELOAD, this also mends libgdiplus 6.1 under Pango 1.50 for those fonts: a private
   collection's Pango font map lists its fonts before any are added, so their metrics are never found
   and Font.Height throws FontFamilyNotFound. libgdiplus loads fonts through this call only to read
   those metrics; the map lists its fonts again first. */
void *pango_font_map_load_font(void *fontmap, void *context, void *desc)
{
    static void *(*load)(void *, void *, void *);
    static void (*relist)(void *);
    if (!load) {
        load = dlsym(RTLD_NEXT, "pango_font_map_load_font");
        relist = dlsym(RTLD_DEFAULT, "pango_fc_font_map_config_changed");
    }
    relist(fontmap);
    return load(fontmap, context, desc);
}
