/* Stand-in for gdi32's AddFontMemResourceEx, which Mono does not provide (its gdi32 map, libgdiplus, lacks
 * the entry). WorkBench.exe.config maps gdi32.dll's AddFontMemResourceEx here. There is no GDI font table
 * on this system to add the font to, so it adds none: it reports 0 fonts and returns no handle. WorkBench
 * ignores the result and loads the same font data through PrivateFontCollection.AddMemoryFont. */
#include <stddef.h>

void *AddFontMemResourceEx(void *pbFont, unsigned int cbFont, void *pdv, unsigned int *pcFonts)
{
	(void)pbFont;
	(void)cbFont;
	(void)pdv;
	if (pcFonts != NULL)
		*pcFonts = 0;
	return NULL;
}
