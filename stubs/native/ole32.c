/* Stand-in for COM's ole32.dll: CoCreateInstance hands back no object with S_OK, so Mono
   throws a catchable exception instead of aborting when no COM server exists. */
#include <stddef.h>

int CoCreateInstance(const void *clsid, void *outer, unsigned int context,
                     const void *iid, void **object)
{
    (void)clsid; (void)outer; (void)context; (void)iid;
    if (object)
        *object = NULL;
    return 0; /* S_OK */
}
