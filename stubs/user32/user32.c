/*
 * Stand-in for the host program's window (the user32.dll side of it). The helper programs
 * USIV2 and USIV3 report results to the host window with SendMessage; this library records
 * what they send instead.
 *
 * SendMessage appends one line "hWnd msg wParam lParam" (decimal, space separated) to the file
 * named by the environment variable USER32_MESSAGE_LOG, or writes it to stderr when that is
 * unset or empty, and returns 1.
 *
 * Mono resolves [DllImport("user32.dll")] to libuser32.so beside the exe or on LD_LIBRARY_PATH.
 */
#include <stdio.h>
#include <stdlib.h>

__attribute__((visibility("default")))
int SendMessage(int hWnd, unsigned int msg, int wParam, int lParam)
{
    const char *path = getenv("USER32_MESSAGE_LOG");
    FILE *out = NULL;

    if (path != NULL && path[0] != '\0')
        out = fopen(path, "a");
    if (out == NULL) {
        if (path != NULL && path[0] != '\0')
            fprintf(stderr, "user32 stand-in: cannot open %s, writing the message here\n", path);
        out = stderr;
    }

    fprintf(out, "%d %u %d %d\n", hWnd, msg, wParam, lParam);
    fflush(out);
    if (out != stderr)
        fclose(out);
    return 1;
}
