/* Stand-in for the headset's native plugin (a device): the volume comes from EVDELIA_VOLUME. */
#include <stdlib.h>

int EVDELIA_GetVolume(void)
{
    const char *v = getenv("EVDELIA_VOLUME");
    return v ? atoi(v) : -1;
}
