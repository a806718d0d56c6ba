/*
 * Stand-in for the MIDI part of the Windows multimedia API (winmm.dll), built as libwinmm.so
 * beside MIDIPatchbay.exe so that NAudio's MidiIn and MidiOut run without Windows.
 *
 * Its devices are files: each file in $MIDI_PORTS_DIR/in (./midi/in when unset) is an input
 * device and each file in $MIDI_PORTS_DIR/out an output device, named after the file, in name
 * order. A line appended to an input's file while the input is started ("90 3C 64", a message's
 * bytes in hex in wire order) reaches the callback as MIM_DATA; each message sent to an output is
 * appended to its file as such a line.
 */
#include <dirent.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MIM_DATA 0x3C3
#define MANUFACTURER_ID 1

typedef void (*midi_callback)(void *handle, uint32_t msg, uintptr_t instance, uintptr_t param1, uintptr_t param2);

#pragma pack(push, 1)
typedef struct {
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint32_t dwSupport;
} MIDIINCAPS;

typedef struct {
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint16_t wTechnology;
    uint16_t wVoices;
    uint16_t wNotes;
    uint16_t wChannelMask;
    uint32_t dwSupport;
} MIDIOUTCAPS;
#pragma pack(pop)

typedef struct {
    char path[4096];
    midi_callback callback;
    uintptr_t instance;
    pthread_t thread;
    volatile int running;
} midi_in;

typedef struct {
    int fd;
} midi_out;

static struct timespec start_time;

/* Number of devices of kind "in" or "out"; where id is one of them, path gets its file and name its file name */
static uintptr_t devices(const char *kind, uintptr_t id, char *path, size_t size, const char **name)
{
    const char *dir = getenv("MIDI_PORTS_DIR");
    char folder[4096];
    struct dirent **list;
    uintptr_t count = 0;

    snprintf(folder, sizeof folder, "%s/%s", dir && *dir ? dir : "midi", kind);
    int n = scandir(folder, &list, NULL, alphasort);
    if (n < 0) return 0;
    for (int i = 0; i < n; i++) {
        if (list[i]->d_type == DT_REG) {
            if (count == id) {
                snprintf(path, size, "%s/%s", folder, list[i]->d_name);
                *name = strrchr(path, '/') + 1;
            }
            count++;
        }
        free(list[i]);
    }
    free(list);
    return count;
}

/* The same product id for the same name */
static uint16_t product_id(const char *name)
{
    uint32_t h = 2166136261u;
    for (; *name; name++) h = (h ^ (unsigned char)*name) * 16777619u;
    return (uint16_t)((h ^ (h >> 16)) & 0x7FFF);
}

/* Caps of device number id of kind "in" or "out": MIDIOUTCAPS begins with the fields of MIDIINCAPS */
static uint32_t device_caps(const char *kind, uintptr_t id, void *caps, size_t size)
{
    char path[4096];
    const char *name;
    MIDIINCAPS *common = caps;
    if (devices(kind, id, path, sizeof path, &name) <= id) return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    common->wMid = MANUFACTURER_ID;
    common->wPid = product_id(name);
    strncpy(common->szPname, name, sizeof common->szPname - 1);
    return MMSYSERR_NOERROR;
}

static uint32_t milliseconds(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (uint32_t)((now.tv_sec - start_time.tv_sec) * 1000 + (now.tv_nsec - start_time.tv_nsec) / 1000000);
}

/* Number of bytes a message with this status byte has */
static int message_length(int status)
{
    if (status >= 0xF0) return status == 0xF2 ? 3 : (status == 0xF1 || status == 0xF3) ? 2 : 1;
    return (status & 0xF0) == 0xC0 || (status & 0xF0) == 0xD0 ? 2 : 3;
}

/* Delivers each line appended to the input's file after it was started */
static void *read_input(void *arg)
{
    midi_in *in = arg;
    char line[256];
    size_t used = 0;
    int fd = open(in->path, O_RDONLY);
    if (fd < 0) return NULL;
    lseek(fd, 0, SEEK_END);

    while (in->running) {
        ssize_t got = read(fd, line + used, sizeof line - 1 - used);
        if (got <= 0) {
            struct timespec pause = {0, 1000000};
            nanosleep(&pause, NULL);
            continue;
        }
        used += got;
        char *end;
        while ((end = memchr(line, '\n', used)) != NULL) {
            *end = 0;
            unsigned int message = 0, byte;
            int count = 0, offset;
            char *p = line;
            while (count < 3 && sscanf(p, "%x%n", &byte, &offset) == 1) {
                message |= (byte & 0xFF) << (8 * count++);
                p += offset;
            }
            if (count > 0 && in->running) in->callback(in, MIM_DATA, in->instance, message, milliseconds());
            used -= end + 1 - line;
            memmove(line, end + 1, used);
        }
        if (used == sizeof line - 1) used = 0;
    }
    close(fd);
    return NULL;
}

static void stop_input(midi_in *in)
{
    if (in->running) {
        in->running = 0;
        pthread_join(in->thread, NULL);
    }
}

uint32_t midiInGetNumDevs(void)
{
    return devices("in", UINTPTR_MAX, NULL, 0, NULL);
}

uint32_t midiInGetDevCaps(uintptr_t id, MIDIINCAPS *caps, uint32_t size)
{
    return device_caps("in", id, caps, sizeof *caps);
}

uint32_t midiInOpen(midi_in **handle, uintptr_t id, midi_callback callback, uintptr_t instance, uint32_t flags)
{
    const char *name;
    midi_in *in = calloc(1, sizeof *in);
    (void)flags;
    if (devices("in", id, in->path, sizeof in->path, &name) <= id) {
        free(in);
        return MMSYSERR_BADDEVICEID;
    }
    if (start_time.tv_sec == 0) clock_gettime(CLOCK_MONOTONIC, &start_time);
    in->callback = callback;
    in->instance = instance;
    *handle = in;
    return MMSYSERR_NOERROR;
}

uint32_t midiInStart(midi_in *in)
{
    if (!in) return MMSYSERR_INVALHANDLE;
    if (!in->running) {
        in->running = 1;
        pthread_create(&in->thread, NULL, read_input, in);
    }
    return MMSYSERR_NOERROR;
}

uint32_t midiInStop(midi_in *in)
{
    if (!in) return MMSYSERR_INVALHANDLE;
    stop_input(in);
    return MMSYSERR_NOERROR;
}

uint32_t midiInClose(midi_in *in)
{
    if (!in) return MMSYSERR_INVALHANDLE;
    stop_input(in);
    free(in);
    return MMSYSERR_NOERROR;
}

uint32_t midiOutGetNumDevs(void)
{
    return devices("out", UINTPTR_MAX, NULL, 0, NULL);
}

uint32_t midiOutGetDevCaps(uintptr_t id, MIDIOUTCAPS *caps, uint32_t size)
{
    return device_caps("out", id, caps, sizeof *caps);
}

uint32_t midiOutOpen(midi_out **handle, uintptr_t id, void *callback, uintptr_t instance, uint32_t flags)
{
    char path[4096];
    const char *name;
    (void)callback; (void)instance; (void)flags;
    if (devices("out", id, path, sizeof path, &name) <= id) return MMSYSERR_BADDEVICEID;
    midi_out *out = malloc(sizeof *out);
    out->fd = open(path, O_WRONLY | O_APPEND);
    *handle = out;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutShortMsg(midi_out *out, uint32_t message)
{
    char line[16];
    int n = 0, length = message_length(message & 0xFF);
    if (!out) return MMSYSERR_INVALHANDLE;
    for (int i = 0; i < length; i++) n += sprintf(line + n, i ? " %02X" : "%02X", (message >> (8 * i)) & 0xFF);
    line[n++] = '\n';
    return write(out->fd, line, n) == n ? MMSYSERR_NOERROR : MMSYSERR_INVALHANDLE;
}

uint32_t midiOutClose(midi_out *out)
{
    if (!out) return MMSYSERR_INVALHANDLE;
    close(out->fd);
    free(out);
    return MMSYSERR_NOERROR;
}
