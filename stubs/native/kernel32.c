/* Stand-in for the Windows API Kernel32.dll: only GetVolumeInformation, built on statvfs.
   Mono on Linux passes the CharSet.Auto strings as UTF-8 char* and looks up the plain name. */
#include <string.h>
#include <sys/statvfs.h>

static void put(char *buf, int size, const char *text)
{
    if (buf && size > 0) {
        strncpy(buf, text, size - 1);
        buf[size - 1] = '\0';
    }
}

int GetVolumeInformation(const char *root, char *volname, int volsize,
                         unsigned int *serial, unsigned int *maxlen, unsigned int *flags,
                         char *fsname, int fssize)
{
    struct statvfs st;
    unsigned long fsid;

    if (serial) *serial = 0;
    if (maxlen) *maxlen = 0;
    if (flags) *flags = 0;
    if (root == NULL || statvfs(root, &st) != 0)
        return 0;
    fsid = st.f_fsid;
    if (serial) *serial = (unsigned int)(fsid ^ (fsid >> 32));
    if (maxlen) *maxlen = (unsigned int)st.f_namemax;
    put(volname, volsize, "");
    put(fsname, fssize, "linux");
    return 1;
}
