/*
 * Stand-in for the native licence library cSoftwareProtectionApi.dll, written for this project so
 * that 019 Solrozo.ProtectionManagerApi and the 004 licence manager run under Mono. Built by
 * cSoftwareProtectionApi.targets as libcSoftwareProtectionApi.so; the stdcall-decorated entry names
 * of the declarations are mapped to the plain names below by Solrozo.ProtectionManagerApi.dll.config.
 *
 * It stands in for a licence server and therefore ALWAYS REFUSES: every licence operation
 * (register, update, install, uninstall, revocation request, upload, download of licence
 * information, floating session) ends with an error; no file, setting or date changes that, and no
 * licence, licence data or session object is ever created. What grants nothing is done for real:
 * strings, error objects, proxy settings, the machine imprint file, and the checks of the input
 * files. The ping answers that the server is reachable, so that the connected pages open and their
 * requests are refused cleanly; when a proxy is given, it first connects to the proxy (TCP, within the
 * ping timeout) and reports the server unreachable when it can't.
 *
 * Conventions of the callers: strings are opaque UTF-16 handles (Solrozo_UString_*), every returned
 * object is owned by the caller, booleans are 4-byte ints, and success is a NULL error handle
 * (Protection_Error_IsError(NULL) is false, Protection_Error_GetCode(NULL) is 0).
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <fcntl.h>
#include <netdb.h>
#include <poll.h>
#include <unistd.h>
#include <sys/socket.h>
#include <sys/utsname.h>

typedef struct { int length; uint16_t *data; } UString;
typedef struct { int code; UString *message; } Error;
typedef struct { char *address; int port; } ProxySettings;

enum { ERROR_ARGUMENT = 1, ERROR_FILE = 2, ERROR_REFUSED = 3, ERROR_NO_SERVER = 4 };

/* ---- strings ---- */

UString *Solrozo_UString_New(const uint16_t *input, int count)
{
    UString *s = calloc(1, sizeof(UString));
    if (count < 0) count = 0;
    s->data = malloc((count + 1) * sizeof(uint16_t));
    if (input) memcpy(s->data, input, count * sizeof(uint16_t));
    else count = 0;
    s->data[count] = 0;
    s->length = count;
    return s;
}

void Solrozo_UString_Delete(UString *s)
{
    if (!s) return;
    free(s->data);
    free(s);
}

/* Without a buffer, the length; else the number of characters copied into it. */
int Solrozo_UString_Get(UString *s, uint16_t *out, int n)
{
    if (!s) return 0;
    if (!out || n <= 0) return s->length;
    if (n > s->length) n = s->length;
    memcpy(out, s->data, n * sizeof(uint16_t));
    return n;
}

static UString *ustring_from_utf8(const char *text)
{
    int n = (int)strlen(text), len = 0;
    uint16_t *buf = malloc((n + 1) * sizeof(uint16_t));
    for (const unsigned char *p = (const unsigned char *)text; *p; ) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        for (; more && (*p & 0xC0) == 0x80; more--) c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) { c -= 0x10000; buf[len++] = 0xD800 | (c >> 10); c = 0xDC00 | (c & 0x3FF); }
        buf[len++] = (uint16_t)c;
    }
    UString *s = Solrozo_UString_New(buf, len);
    free(buf);
    return s;
}

/* UTF-8 copy of a string handle, for file names and messages; the caller frees it. */
static char *utf8(const UString *s)
{
    int n = s ? s->length : 0, len = 0;
    char *out = malloc(n * 3 + 1);
    for (int i = 0; i < n; i++) {
        uint32_t c = s->data[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s->data[i + 1] >= 0xDC00 && s->data[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s->data[++i] - 0xDC00);
        if (c < 0x80) out[len++] = (char)c;
        else if (c < 0x800) { out[len++] = 0xC0 | (c >> 6); out[len++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[len++] = 0xE0 | (c >> 12); out[len++] = 0x80 | ((c >> 6) & 0x3F); out[len++] = 0x80 | (c & 0x3F); }
        else { out[len++] = 0xF0 | (c >> 18); out[len++] = 0x80 | ((c >> 12) & 0x3F); out[len++] = 0x80 | ((c >> 6) & 0x3F); out[len++] = 0x80 | (c & 0x3F); }
    }
    out[len] = 0;
    return out;
}

/* ---- errors ---- */

static Error *error_new(int code, const char *format, const char *arg)
{
    char text[1024];
    snprintf(text, sizeof text, format, arg);
    Error *e = calloc(1, sizeof(Error));
    e->code = code;
    e->message = ustring_from_utf8(text);
    return e;
}

int Protection_Error_IsError(Error *e) { return e != NULL && e->code != 0; }

int Protection_Error_GetCode(Error *e) { return e ? e->code : 0; }

UString *Protection_Error_GetMessage(Error *e)
{
    return e ? Solrozo_UString_New(e->message->data, e->message->length) : NULL;
}

void Protection_Error_Delete(Error *e)
{
    if (!e) return;
    Solrozo_UString_Delete(e->message);
    free(e);
}

/* An input file must be named and readable; the error names it. */
static Error *check_input(const UString *path)
{
    if (!path || path->length == 0) return error_new(ERROR_ARGUMENT, "%s", "No file name given");
    char *name = utf8(path);
    Error *e = NULL;
    FILE *f = fopen(name, "rb");
    if (f) fclose(f);
    else {
        char text[900];
        snprintf(text, sizeof text, "%s: %s", name, strerror(errno));
        e = error_new(ERROR_FILE, "Cannot read %s", text);
    }
    free(name);
    return e;
}

/* The refusal that ends every licence operation, after its input files were checked. */
static Error *refuse(const char *operation, const UString *input1, const UString *input2)
{
    Error *e = NULL;
    if (input1 && (e = check_input(input1))) return e;
    if (input2 && (e = check_input(input2))) return e;
    return error_new(ERROR_REFUSED, "%s refused: the licence server stand-in grants no licence", operation);
}

/* ---- proxy settings ---- */

ProxySettings *Protection_ProxySettings_Create(UString *address, int port)
{
    ProxySettings *p = calloc(1, sizeof(ProxySettings));
    p->address = utf8(address);
    p->port = port;
    return p;
}

/* The system proxy of this machine: https_proxy or http_proxy ("[scheme://]host[:port]"), else none. */
ProxySettings *Protection_ProxySettings_GetSystemDefaultProxy(void)
{
    const char *env = getenv("https_proxy");
    if (!env || !*env) env = getenv("http_proxy");
    if (!env) env = "";
    const char *host = strstr(env, "://");
    host = host ? host + 3 : env;
    ProxySettings *p = calloc(1, sizeof(ProxySettings));
    p->address = strdup(host);
    char *colon = strrchr(p->address, ':');
    if (colon) { p->port = atoi(colon + 1); *colon = 0; }
    char *slash = strchr(p->address, '/');
    if (slash) *slash = 0;
    return p;
}

void Protection_ProxySettings_Delete(ProxySettings *p)
{
    if (!p) return;
    free(p->address);
    free(p);
}

/* ---- local work ---- */

/* Writes the imprint of this machine (host name, machine id, system) as a small text file. */
Error *Protection_GenerateMachineImprint(UString *out_path)
{
    if (!out_path || out_path->length == 0) return error_new(ERROR_ARGUMENT, "%s", "No imprint file name given");
    char *name = utf8(out_path);
    FILE *f = fopen(name, "w");
    if (!f) {
        char text[900];
        snprintf(text, sizeof text, "%s: %s", name, strerror(errno));
        free(name);
        return error_new(ERROR_FILE, "Cannot write the machine imprint %s", text);
    }
    char host[256] = "", id[128] = "";
    gethostname(host, sizeof host - 1);
    FILE *m = fopen("/etc/machine-id", "r");
    if (m) {
        if (fgets(id, sizeof id, m)) id[strcspn(id, "\r\n")] = 0;
        fclose(m);
    }
    struct utsname u;
    uname(&u);
    fprintf(f, "[MachineImprint]\nComputerName=%s\nMachineId=%s\nSystem=%s %s %s\n", host, id, u.sysname, u.release, u.machine);
    fclose(f);
    free(name);
    return NULL;
}

/* True when a TCP connection to host:port opens within timeout seconds. */
static int can_connect(const char *host, int port, int timeout)
{
    char service[16];
    struct addrinfo hints = { 0 }, *list, *a;
    hints.ai_socktype = SOCK_STREAM;
    snprintf(service, sizeof service, "%d", port);
    if (getaddrinfo(host, service, &hints, &list) != 0) return 0;
    int connected = 0;
    for (a = list; a && !connected; a = a->ai_next) {
        int fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol), error = 0;
        socklen_t size = sizeof error;
        if (fd < 0) continue;
        fcntl(fd, F_SETFL, O_NONBLOCK);
        if (connect(fd, a->ai_addr, a->ai_addrlen) == 0) connected = 1;
        else if (errno == EINPROGRESS) {
            struct pollfd p = { fd, POLLOUT, 0 };
            connected = poll(&p, 1, timeout * 1000) == 1 && getsockopt(fd, SOL_SOCKET, SO_ERROR, &error, &size) == 0 && error == 0;
        }
        close(fd);
    }
    freeaddrinfo(list);
    return connected;
}

/* The server answers a ping, through the proxy when one is given and answers; every request made to
   it afterwards is refused. */
Error *Protection_HttpPingServer_WithProxy(int timeout, ProxySettings *proxy)
{
    if (!proxy || !proxy->address[0] || can_connect(proxy->address, proxy->port, timeout)) return NULL;
    char text[600];
    snprintf(text, sizeof text, "%s:%d", proxy->address, proxy->port);
    return error_new(ERROR_NO_SERVER, "Licence server unreachable: no connection to the proxy %s", text);
}

/* ---- licence operations: all refused ---- */

Error *Protection_RegisterLicense_WithProxy(UString *imprint, UString *ndv, UString *out_license, int timeout, ProxySettings *proxy)
{
    return refuse("Licence registration", imprint, ndv);
}

Error *Protection_UpdateRegisteredLicense_WithProxy(UString *ndv, UString *out_license, int timeout, ProxySettings *proxy)
{
    return refuse("Licence update", ndv, NULL);
}

Error *Protection_GenerateUninstallationRequest_WithProxy(UString *ndv, UString *out_request, int timeout, ProxySettings *proxy)
{
    return refuse("Revocation request", ndv, NULL);
}

Error *Protection_UploadUninstallationConfirmation_WithProxy(UString *confirmation, int timeout, ProxySettings *proxy)
{
    return refuse("Upload of the revocation confirmation", confirmation, NULL);
}

Error *Protection_DownloadLicenseInformation_WithProxy(UString *ndv, int timeout, ProxySettings *proxy, void **out_license_data)
{
    *out_license_data = NULL;
    return refuse("Download of the licence information", ndv, NULL);
}

Error *Protection_InstallableLicenseIsForStandalone(UString *license, int *out_is_for_standalone)
{
    *out_is_for_standalone = 0;
    return refuse("Licence file validation", license, NULL);
}

Error *Protection_UninstallationRequestIsForStandalone(UString *request, int *out_is_for_standalone)
{
    *out_is_for_standalone = 0;
    return refuse("Revocation request validation", request, NULL);
}

Error *Protection_InstallStandaloneLicense(UString *license, UString *out_license)
{
    return refuse("Standalone licence installation", license, NULL);
}

Error *Protection_InstallFloatingLicense(UString *license, int port)
{
    return refuse("Floating licence installation", license, NULL);
}

Error *Protection_UninstallStandaloneLicense(UString *request, UString *license, UString *out_confirmation)
{
    return refuse("Standalone licence revocation", request, NULL);
}

Error *Protection_UninstallFloatingLicense(UString *request, int port, UString *out_confirmation)
{
    return refuse("Floating licence revocation", request, NULL);
}

Error *Protection_Session_CreateFloating(UString *address, int port, int timeout, int auto_refresh, void **out_session)
{
    *out_session = NULL;
    char *name = utf8(address), text[600];
    snprintf(text, sizeof text, "%s:%d", name, port);
    free(name);
    return error_new(ERROR_NO_SERVER, "No floating licence session: the licence server stand-in at %s grants none", text);
}
