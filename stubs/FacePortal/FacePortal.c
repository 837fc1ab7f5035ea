/* Stand-in for the ReadSense FacePortal library (FacePortal.dll, the native client of the face portal that
 * RSFaceSDK_EX.FacePortalSDK wraps). It keeps its accounts in FacePortal.conf beside it ("account <phone>
 * <password>" lines); a login with another account is refused. Devices register with serial number, enterprise
 * and server domain. Recognition hashes the face image (8x8 average hash of its grey levels) and answers the id
 * of the person whose stored hash is nearest (Hamming distance <= 10); an unknown face is enrolled as a new
 * person, as the portal does for every new customer. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <pthread.h>

typedef struct { const char *phone; const char *password; } admin_s;
typedef struct { const char *sn; const char *enterprise; const char *domain; } device_s;
typedef struct { int magic; char phone[64]; } session_t;

#define MAX_PERSONS 256
static uint64_t person_hash[MAX_PERSONS];
static char person_uuid[MAX_PERSONS][40];
static int person_count = 0;
static unsigned int next_id = 1;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int account_ok(const char *phone, const char *password)
{
    Dl_info info;
    char path[1024], line[256], p[128], w[128];
    char *slash;
    FILE *f;
    int ok = 0;
    if (!phone || !password || !dladdr((void *)account_ok, &info))
        return 0;
    strncpy(path, info.dli_fname, sizeof(path) - 32);
    path[sizeof(path) - 32] = 0;
    slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "FacePortal.conf");
    f = fopen(path, "r");
    if (!f)
        return 0;
    while (fgets(line, sizeof(line), f))
        if (sscanf(line, "account %127s %127s", p, w) == 2 && strcmp(p, phone) == 0 && strcmp(w, password) == 0)
            ok = 1;
    fclose(f);
    return ok;
}

/* 0: signed in; 1: wrong account. */
int rsFacePortalLogin(void **handle, admin_s *admin)
{
    session_t *s;
    *handle = NULL;
    if (!admin || !account_ok(admin->phone, admin->password))
        return 1;
    s = calloc(1, sizeof(session_t));
    s->magic = 0x52534650;
    strncpy(s->phone, admin->phone, sizeof(s->phone) - 1);
    *handle = s;
    return 0;
}

/* 0: signed out; 1: no session. */
int rsFacePortalLogout(void **handle)
{
    session_t *s = handle ? (session_t *)*handle : NULL;
    if (!s || s->magic != 0x52534650)
        return 1;
    s->magic = 0;
    free(s);
    *handle = NULL;
    return 0;
}

/* 0: registered; 1: no serial number; 2: no enterprise; 3: no http(s) server domain. */
int rsFacePortalRegisterDevice(device_s *dev)
{
    if (!dev->sn || !*dev->sn)
        return 1;
    if (!dev->enterprise || !*dev->enterprise)
        return 2;
    if (!dev->domain || strncmp(dev->domain, "http", 4) != 0)
        return 3;
    return 0;
}

/* 0: recognised, uuid written; 1: no session; 2: no image. */
int rsFacePortalRecognition(void *handle, const unsigned char *bgr, int width, int height, int stride,
                            const char *capture_at, char *uuid, int uuid_len)
{
    session_t *s = (session_t *)handle;
    double cell[64] = {0}, mean = 0;
    int count[64] = {0};
    uint64_t h = 0;
    int x, y, i, best = -1, best_d = 65;
    if (!s || s->magic != 0x52534650)
        return 1;
    if (!bgr || width < 8 || height < 8)
        return 2;
    for (y = 0; y < height; y++)
        for (x = 0; x < width; x++)
        {
            const unsigned char *px = bgr + y * stride + x * 3;
            int c = (y * 8 / height) * 8 + (x * 8 / width);
            cell[c] += 0.114 * px[0] + 0.587 * px[1] + 0.299 * px[2];
            count[c]++;
        }
    for (i = 0; i < 64; i++)
    {
        cell[i] /= count[i];
        mean += cell[i] / 64;
    }
    for (i = 0; i < 64; i++)
        if (cell[i] > mean)
            h |= (uint64_t)1 << i;
    pthread_mutex_lock(&lock);
    for (i = 0; i < person_count; i++)
    {
        int d = __builtin_popcountll(person_hash[i] ^ h);
        if (d < best_d)
        {
            best_d = d;
            best = i;
        }
    }
    if (best < 0 || best_d > 10)
    {
        best = person_count < MAX_PERSONS ? person_count++ : MAX_PERSONS - 1;
        person_hash[best] = h;
        snprintf(person_uuid[best], sizeof(person_uuid[best]), "rs-%08x-%016llx", next_id++, (unsigned long long)h);
    }
    strncpy(uuid, person_uuid[best], uuid_len - 1);
    uuid[uuid_len - 1] = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}
