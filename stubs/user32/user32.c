/*
 * Stand-in for the two user32.dll calls the program makes, which exist only on Windows.
 * RegisterWindowMessage gives a stable id from 0xC000 up for each distinct name; GetFocus
 * reports no focused window (0). The build compiles this with gcc into libuser32.so, and the
 * program's App.config maps user32.dll to it for Mono.
 */
#include <stdlib.h>
#include <string.h>

static char *registered[0x3FFF];
static unsigned int count;

unsigned int RegisterWindowMessage(const char *name)
{
    unsigned int i;
    if (name == NULL || *name == '\0')
        return 0;
    for (i = 0; i < count; ++i)
        if (strcmp(registered[i], name) == 0)
            return 0xC000 + i;
    if (count == sizeof(registered) / sizeof(registered[0]))
        return 0;
    registered[count] = strdup(name);
    return 0xC000 + count++;
}

void *GetFocus(void)
{
    return NULL;
}
