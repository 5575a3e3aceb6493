/*
 * Stand-in for the CMRR instrument's driver library (GalneRaAPI). The instrument is a device and
 * is not rebuilt here: this plain stand-in keeps the instrument's state in memory so that the
 * program can run without it, and writes one line on stderr for each call it takes.
 *
 * Environment, read at each CMRRConnect:
 *   CMRR_SERIAL    serial number (default CMRR30000001)
 *   CMRR_HWVER     hardware version (default 3.0)
 *   CMRR_OPTIONS   option bits: 1 Plus, 2 EEG (default 0)
 *   CMRR_DCOFFSET  DC offset in mV (default 300)
 *   CMRR_ABSENT    1: no instrument; every call answers NotConnected
 *   CMRR_FIRMWARE  the firmware image that CMRRBurnBinFile writes
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

enum { OK, NotConnected, IO };
enum { ChipFlashFW1, ChipFlashFW0, ChipFlashFactorySetting, ChipFlashBMP, ChipFlashMax };
enum { ISPNone, ISPErase, ISPWrite, ISPRead, ISPUpdate, ISPWaitConnect, ISPEnd };

#define FACTORY_SIZE 64
#define BLOCK_SIZE 256

typedef void (*ConnectedCallback)(int connected);
typedef void (*ProgressCallback)(int state, int percent);

static int connected;
static int licenceLoaded;
static unsigned char factory[FACTORY_SIZE];

static const char *env(const char *name, const char *fallback)
{
    const char *value = getenv(name);
    return (value && *value) ? value : fallback;
}

/* Fills the factory-setting block from the environment; the licence bytes (0-35) start erased
 * and keep what was written to them while the process runs. */
static void loadFactorySetting(void)
{
    if (!licenceLoaded)
    {
        memset(factory, 0xFF, 36);
        licenceLoaded = 1;
    }
    memset(factory + 36, 0, FACTORY_SIZE - 36);
    strncpy((char *)factory + 36, env("CMRR_SERIAL", "CMRR30000001"), 16);
    strncpy((char *)factory + 52, env("CMRR_HWVER", "3.0"), 8);
    factory[60] = (unsigned char)atoi(env("CMRR_OPTIONS", "0"));
    int offset = atoi(env("CMRR_DCOFFSET", "300"));
    factory[61] = (unsigned char)(offset & 0xFF);
    factory[62] = (unsigned char)((offset >> 8) & 0xFF);
}

int CMRRConnect(ConnectedCallback callback)
{
    connected = atoi(env("CMRR_ABSENT", "0")) != 1;
    if (connected)
        loadFactorySetting();
    fprintf(stderr, "CMRR: CMRRConnect -> %s\n", connected ? "connected" : "not connected");
    if (callback)
        callback(connected);
    return connected ? OK : NotConnected;
}

int UpdateSettingEx(unsigned char voltage, unsigned char frequency, unsigned char electrode,
                    unsigned char dcOffset, unsigned char standard, unsigned char output)
{
    fprintf(stderr, "CMRR: UpdateSettingEx voltage=%u frequency=%u electrode=%u dcOffset=%u standard=%u output=%u\n",
            voltage, frequency, electrode, dcOffset, standard, output);
    return connected ? OK : NotConnected;
}

static int flashAccess(const char *name, int flash, int size, int offset)
{
    fprintf(stderr, "CMRR: %s flash=%d size=%d offset=%d\n", name, flash, size, offset);
    if (!connected)
        return NotConnected;
    if (flash != ChipFlashFactorySetting || size < 0 || offset < 0 || offset + size > FACTORY_SIZE)
        return IO;
    return OK;
}

int CMRRReadFlash(int flash, unsigned char *data, int size, int offset)
{
    int result = flashAccess("CMRRReadFlash", flash, size, offset);
    if (result == OK)
        memcpy(data, factory + offset, size);
    return result;
}

int CMRRWriteFlash(int flash, const unsigned char *data, int size, int offset)
{
    int result = flashAccess("CMRRWriteFlash", flash, size, offset);
    if (result == OK)
        memcpy(factory + offset, data, size);
    return result;
}

static void stage(ProgressCallback progress, int state)
{
    for (int percent = 0; percent <= 100; percent += 20)
    {
        progress(state, percent);
        usleep(20000);
    }
}

/* Writes the image named by CMRR_FIRMWARE block by block: erase, write, read back and compare,
 * update, wait for the instrument to reconnect, end. A missing image ends with -1, a compare that
 * differs with -2. */
int CMRRBurnBinFile(ProgressCallback progress)
{
    const char *path = env("CMRR_FIRMWARE", "");
    fprintf(stderr, "CMRR: CMRRBurnBinFile image=%s\n", path);
    if (!connected)
    {
        progress(ISPEnd, -NotConnected);
        return NotConnected;
    }

    FILE *file = fopen(path, "rb");
    if (!file)
    {
        progress(ISPEnd, -1);
        return IO;
    }
    fseek(file, 0, SEEK_END);
    long size = ftell(file);
    unsigned char *chip = malloc(size > 0 ? size : 1);
    unsigned char block[BLOCK_SIZE];

    stage(progress, ISPErase);
    memset(chip, 0xFF, size);

    rewind(file);
    for (long done = 0; done < size;)
    {
        size_t n = fread(block, 1, BLOCK_SIZE, file);
        if (n == 0)
            break;
        memcpy(chip + done, block, n);
        done += n;
        progress(ISPWrite, (int)(done * 100 / size));
        usleep(20000);
    }

    rewind(file);
    int differs = 0;
    for (long done = 0; done < size && !differs;)
    {
        size_t n = fread(block, 1, BLOCK_SIZE, file);
        if (n == 0)
            break;
        differs = memcmp(chip + done, block, n) != 0;
        done += n;
        progress(ISPRead, (int)(done * 100 / size));
        usleep(20000);
    }
    fclose(file);
    free(chip);
    if (differs)
    {
        progress(ISPEnd, -2);
        return IO;
    }

    stage(progress, ISPUpdate);
    stage(progress, ISPWaitConnect);
    progress(ISPEnd, 100);
    return OK;
}
