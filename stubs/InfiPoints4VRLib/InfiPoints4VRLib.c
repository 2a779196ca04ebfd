/*
 * Stand-in for InfiPoints4VRLib.dll, the vendor's native library, which can't be had here.
 * Only the functions the two programs call are here. Strings are UTF-16, as the programs marshal
 * them with CharSet.Unicode, and the bool results are 4-byte ints.
 *
 * Settings (environment variables):
 *   INFIPOINTS4VR_EPC_PORT          port of the group server that EPCTestConnection tries (45510)
 *   INFIPOINTS4VR_DIALOG_PROJECT    folder the project/revision dialog answers; unset: cancelled
 *   INFIPOINTS4VR_DIALOG_REVISION   revision the dialog answers (0, the current folder)
 *
 * The licence server is not here, so GetAvailableLicenses always answers no licence.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <netdb.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

typedef uint16_t wchar16;

#define DEFAULT_EPC_PORT "45510"
#define CONNECT_TIMEOUT_SECONDS 5

static int session_open = 0;

/* UTF-8 text to UTF-16 in a buffer of max units, NUL included; 0 when it does not fit. */
static int utf8_to_utf16(const char *src, wchar16 *dst, int max)
{
    const unsigned char *s = (const unsigned char *)src;
    int n = 0;
    while (*s) {
        uint32_t c;
        int extra;
        if (*s < 0x80) { c = *s; extra = 0; }
        else if ((*s & 0xE0) == 0xC0) { c = *s & 0x1F; extra = 1; }
        else if ((*s & 0xF0) == 0xE0) { c = *s & 0x0F; extra = 2; }
        else { c = *s & 0x07; extra = 3; }
        s++;
        while (extra-- > 0 && (*s & 0xC0) == 0x80) c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 >= max) return 0;
            c -= 0x10000;
            dst[n++] = (wchar16)(0xD800 | (c >> 10));
            dst[n++] = (wchar16)(0xDC00 | (c & 0x3FF));
        } else {
            if (n + 1 >= max) return 0;
            dst[n++] = (wchar16)c;
        }
    }
    if (n >= max) return 0;
    dst[n] = 0;
    return 1;
}

/* UTF-16 host name to UTF-8; host names are ASCII, anything else is replaced by '?'. */
static void utf16_to_ascii(const wchar16 *src, char *dst, size_t max)
{
    size_t n = 0;
    while (src[n] && n + 1 < max) {
        dst[n] = src[n] < 0x80 ? (char)src[n] : '?';
        n++;
    }
    dst[n] = 0;
}

void InitializeCommand(void)
{
    session_open = 1;
}

void FinalizeCommand(void)
{
    session_open = 0;
}

int GetAvailableLicenses(void)
{
    return 0;
}

int EPCTestConnection(const wchar16 *targetHostName, int showErrorDialog)
{
    char host[256] = "localhost";
    const char *port = getenv("INFIPOINTS4VR_EPC_PORT");
    struct addrinfo hints, *list = NULL, *ai;
    int connected = 0, err;

    if (port == NULL || *port == 0) port = DEFAULT_EPC_PORT;
    if (targetHostName != NULL && targetHostName[0] != 0) {
        utf16_to_ascii(targetHostName, host, sizeof host);
    }

    memset(&hints, 0, sizeof hints);
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    err = getaddrinfo(host, port, &hints, &list);
    if (err != 0) {
        if (showErrorDialog) fprintf(stderr, "EPC: cannot resolve %s: %s\n", host, gai_strerror(err));
        return 0;
    }
    for (ai = list; ai != NULL && !connected; ai = ai->ai_next) {
        struct timeval timeout = { CONNECT_TIMEOUT_SECONDS, 0 };
        int fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (fd < 0) continue;
        setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &timeout, sizeof timeout);
        if (connect(fd, ai->ai_addr, ai->ai_addrlen) == 0) connected = 1;
        close(fd);
    }
    freeaddrinfo(list);
    if (!connected && showErrorDialog) {
        fprintf(stderr, "EPC: no group server accepts connections at %s port %s\n", host, port);
    }
    return connected;
}

int ShowOpenProjectRevisionDialog(wchar16 *projectPath, int maxPath, int *revisionNum)
{
    const char *folder = getenv("INFIPOINTS4VR_DIALOG_PROJECT");
    const char *revision = getenv("INFIPOINTS4VR_DIALOG_REVISION");

    if (folder == NULL || *folder == 0) return 0;
    if (!utf8_to_utf16(folder, projectPath, maxPath)) return 0;
    *revisionNum = (revision != NULL && *revision != 0) ? atoi(revision) : 0;
    return 1;
}

void ShowUpdateNoticeDialogIfNeed(void *hWnd)
{
    (void)hWnd;
}

int GetUserConfigPathCommand(wchar16 *userConfigPath, int maxPath)
{
    char path[4096];
    const char *config = getenv("XDG_CONFIG_HOME");
    const char *home = getenv("HOME");
    int written;

    if (config != NULL && *config != 0) {
        written = snprintf(path, sizeof path, "%s/InfiPoints4VR", config);
    } else {
        written = snprintf(path, sizeof path, "%s/.config/InfiPoints4VR", home != NULL ? home : "");
    }
    if (written < 0 || (size_t)written >= sizeof path) return 0;
    return utf8_to_utf16(path, userConfigPath, maxPath);
}
