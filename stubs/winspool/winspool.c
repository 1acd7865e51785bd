/* Stand-in for SetDefaultPrinter of Windows' Winspool.drv: makes the named CUPS queue the
   default (as lpoptions -d does) and returns whether that queue exists. Mapped by App.config's dllmap. */
#include <cups/cups.h>

int SetDefaultPrinter(const char *name)
{
    cups_dest_t *dests;
    int n, i;
    cups_dest_t *dest;
    if (name == 0 || *name == 0)
        return 0;
    n = cupsGetDests(&dests);
    dest = cupsGetDest(name, 0, n, dests);
    if (dest != 0)
    {
        for (i = 0; i < n; i++)
            dests[i].is_default = 0;
        dest->is_default = 1;
        cupsSetDests(n, dests);
    }
    cupsFreeDests(n, dests);
    return dest != 0;
}
