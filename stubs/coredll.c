/* Stand-in for the device's speaker: PlaySound from CoreDll.dll, which cannot be had here. It
 * turns the Windows path into this machine's, prints the file it would play and returns 1, or
 * returns 0 where the file is missing. Mapped to the DllImport name by the dllmap in App.config. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int PlaySound(const char *sound, void *module, int flags)
{
    char path[4096];
    size_t i;
    (void)module;
    (void)flags;
    strncpy(path, sound, sizeof(path) - 1);
    path[sizeof(path) - 1] = '\0';
    for (i = 0; path[i] != '\0'; i++)
        if (path[i] == '\\')
            path[i] = '/';
    if (access(path, R_OK) != 0)
    {
        printf("PlaySound missing %s\n", path);
        fflush(stdout);
        return 0;
    }
    printf("PlaySound %s\n", path);
    fflush(stdout);
    return 1;
}
