/*
 * Stand-in for the RF card reader drivers mwrf32.dll (MHRF320, USB) and mwrf33.dll (MHRF330), a device that
 * cannot be had here. Built as libmwrf32.so and libmwrf33.so, which Mono loads for those names. It keeps one
 * Mifare M1 card (16 sectors of 4 blocks of 16 bytes, default keys FF x 6) in memory for as long as the process
 * runs, with the entry points CALNERO.RFApi calls. Keys are checked; access bits are stored, not enforced.
 * rf_encrypt/rf_decrypt have no cipher here and always fail. Every call returns 0 on success.
 */
#include <string.h>
#include <stdio.h>

#define SNR 0x1A2B3C4Du

static unsigned char card[64][16];
static unsigned char loadedKeys[7][16][6];
static int ready, halted, selected, authSector = -1;

static void init(void)
{
    if (ready) return;
    for (int sec = 0; sec < 16; sec++)
    {
        unsigned char *t = card[sec * 4 + 3];
        memset(t, 0xFF, 16);
        t[6] = 0xFF; t[7] = 0x07; t[8] = 0x80; t[9] = 0x69;
    }
    memcpy(card[0], "\x4D\x3C\x2B\x1A\x40\x08\x04\x00", 8);
    ready = 1;
}

static int allowed(short adr) { init(); return selected && adr >= 0 && adr < 64 && adr / 4 == authSector; }

static int fromHex(const unsigned char *hex, unsigned char *data)
{
    for (int i = 0; i < 16; i++)
    {
        unsigned int b;
        if (sscanf((const char *)hex + i * 2, "%2x", &b) != 1) return 1;
        data[i] = (unsigned char)b;
    }
    return 0;
}

static int readValue(short adr, unsigned int *value)
{
    unsigned int v, nv, v2;
    memcpy(&v, card[adr], 4); memcpy(&nv, card[adr] + 4, 4); memcpy(&v2, card[adr] + 8, 4);
    if (v != v2 || v != ~nv) return 1;
    *value = v;
    return 0;
}

static void writeValue(short adr, unsigned int value)
{
    unsigned int nv = ~value;
    memcpy(card[adr], &value, 4); memcpy(card[adr] + 4, &nv, 4); memcpy(card[adr] + 8, &value, 4);
    card[adr][12] = card[adr][14] = (unsigned char)adr;
    card[adr][13] = card[adr][15] = (unsigned char)~adr;
}

short Open_USB(void) { init(); return 1; }
short rf_init(short port, long long baud) { init(); return 1; }
short Close_USB(short icdev) { return 0; }
short rf_exit(short icdev) { return 0; }
short rf_beep(short icdev, short msec) { return 0; }
short rf_reset(short icdev, short msec) { halted = selected = 0; authSector = -1; return 0; }

unsigned short rf_srd_snr(short icdev, short length, unsigned char *buffer)
{
    static const char serial[] = "MWRF-STAND-IN-01";
    for (int i = 0; i < length; i++) buffer[i] = i < 16 ? serial[i] : 0;
    return 0;
}

short rf_request(short icdev, short mode, short *tagType)
{
    init();
    if (mode == 0 && halted) return 1;
    halted = selected = 0; authSector = -1;
    *tagType = 0x0004;
    return 0;
}

short rf_anticoll(short icdev, unsigned char bcnt, unsigned int *snr) { *snr = SNR; return 0; }

short rf_select(short icdev, unsigned int snr, short *size)
{
    if (snr != SNR || halted) return 1;
    selected = 1;
    *size = 8;
    return 0;
}

short rf_card(short icdev, short mode, unsigned int *snr)
{
    short tag, size;
    if (rf_request(icdev, mode, &tag) != 0) return 1;
    rf_anticoll(icdev, 0, snr);
    return rf_select(icdev, *snr, &size);
}

short rf_halt(short icdev) { halted = 1; selected = 0; authSector = -1; return 0; }

short rf_load_key(short icdev, short mode, short secNr, unsigned char *key)
{
    if (mode < 0 || mode > 6 || secNr < 0 || secNr > 15) return 1;
    memcpy(loadedKeys[mode][secNr], key, 6);
    return 0;
}

short rf_authentication(short icdev, short mode, short secNr)
{
    init();
    authSector = -1;
    if (!selected || mode < 0 || mode > 6 || secNr < 0 || secNr > 15) return 1;
    const unsigned char *cardKey = card[secNr * 4 + 3] + (mode < 4 ? 0 : 10);
    if (memcmp(loadedKeys[mode][secNr], cardKey, 6) != 0) return 1;
    authSector = secNr;
    return 0;
}

short rf_read(short icdev, short adr, unsigned char *data)
{
    if (!allowed(adr)) return 1;
    memcpy(data, card[adr], 16);
    return 0;
}

short rf_read_hex(short icdev, short adr, unsigned char *data)
{
    char hex[33];
    if (!allowed(adr)) return 1;
    for (int i = 0; i < 16; i++) sprintf(hex + i * 2, "%02X", card[adr][i]);
    memcpy(data, hex, 32);
    return 0;
}

short rf_write(short icdev, short adr, unsigned char *data)
{
    if (!allowed(adr) || adr == 0) return 1;
    memcpy(card[adr], data, 16);
    return 0;
}

short rf_write_hex(short icdev, short adr, unsigned char *hex)
{
    unsigned char data[16];
    if (fromHex(hex, data) != 0) return 1;
    return rf_write(icdev, adr, data);
}

short rf_check_write(short icdev, unsigned int snr, short keyMode, short adr, unsigned char *data)
{
    if (snr != SNR || rf_authentication(icdev, keyMode, adr / 4) != 0) return 1;
    return memcmp(card[adr], data, 16) == 0 ? 0 : 1;
}

short rf_check_writehex(short icdev, unsigned int snr, short keyMode, short adr, unsigned char *hex)
{
    unsigned char data[16];
    if (fromHex(hex, data) != 0) return 1;
    return rf_check_write(icdev, snr, keyMode, adr, data);
}

short rf_initval(short icdev, short adr, unsigned int value)
{
    if (!allowed(adr) || adr % 4 == 3 || adr == 0) return 1;
    writeValue(adr, value);
    return 0;
}

short rf_readval(short icdev, short adr, unsigned int *value)
{
    if (!allowed(adr)) return 1;
    return (short)readValue(adr, value);
}

short rf_increment(short icdev, short adr, unsigned int value)
{
    unsigned int v;
    if (!allowed(adr) || readValue(adr, &v) != 0) return 1;
    writeValue(adr, v + value);
    return 0;
}

short rf_decrement(short icdev, short adr, unsigned int value)
{
    unsigned int v;
    if (!allowed(adr) || readValue(adr, &v) != 0) return 1;
    writeValue(adr, v - value);
    return 0;
}

short rf_encrypt(unsigned char *key, unsigned char *source, short length, unsigned char *dest) { return 1; }
short rf_decrypt(unsigned char *key, unsigned char *source, short length, unsigned char *dest) { return 1; }

/* B0..B3: access condition bits C1C2C3 of blocks 0..3; Bk: the trailer's user byte. */
short rf_changeb3(short icdev, short secNr, unsigned char *keyA, unsigned char b0, unsigned char b1,
                  unsigned char b2, unsigned char b3, unsigned char bk, unsigned char *keyB)
{
    unsigned char b[4] = { b0, b1, b2, b3 }, c1 = 0, c2 = 0, c3 = 0;
    if (!selected || secNr != authSector) return 1;
    for (int i = 0; i < 4; i++)
    {
        c1 |= ((b[i] >> 2) & 1) << i; c2 |= ((b[i] >> 1) & 1) << i; c3 |= (b[i] & 1) << i;
    }
    unsigned char *t = card[secNr * 4 + 3];
    memcpy(t, keyA, 6);
    t[6] = (unsigned char)((~c2 & 0x0F) << 4 | (~c1 & 0x0F));
    t[7] = (unsigned char)(c1 << 4 | (~c3 & 0x0F));
    t[8] = (unsigned char)(c3 << 4 | c2);
    t[9] = bk;
    memcpy(t + 10, keyB, 6);
    return 0;
}
