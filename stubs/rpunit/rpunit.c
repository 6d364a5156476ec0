/*
 * RP unit stand-in: a plain stand-in for the RP power-controller device. It makes a
 * pseudo-terminal, links its far end at the given path (default COM1, relative to the folder
 * it runs in) and answers Modbus RTU (FC3, FC6, FC16) for one slave id (default 1) from a
 * register file, as src/ParaconTester.cs uses it.
 *
 *   rpunit [link-path] [slave-id]
 */
#define _DEFAULT_SOURCE
#define _XOPEN_SOURCE 600
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define STD_BASE 0x1000
#define STD_LEN  0x4C          /* 0x1000-0x104B */
#define MNT_BASE 0x2000
#define MNT_LEN  0x65          /* 0x2000-0x2064 */

static unsigned short std_regs[STD_LEN];
static unsigned short mnt_regs[MNT_LEN];
static int model_written;      /* 0x2001/0x2002 written while maintenance is open */
static const char *link_path = "COM1";

/* The unit's own memory at power-on: settings at their defaults, the model, a past error or
 * two and the hour counters. */
static void power_on(void)
{
    static const unsigned short init[][2] = {
        /* settings (ParaconTester.paramInfos defaults) */
        {0x101C, 0}, {0x101D, 0}, {0x101E, 0}, {0x101F, 0}, {0x1020, 5}, {0x1036, 5},
        {0x1021, 100}, {0x1023, 100}, {0x1024, 50}, {0x102B, 200}, {0x102C, 1},
        {0x1032, 0}, {0x1034, 0}, {0x1022, 1}, {0x1035, 1}, {0x100A, 1}, {0x100B, 1},
        {0x1048, 5}, {0x1049, 0},
        /* open-action settings 0x103D-0x1047 and the other settings */
        {0x103D, 0}, {0x103E, 0}, {0x103F, 9}, {0x1040, 5}, {0x1041, 10}, {0x1042, 5},
        {0x1043, 0}, {0x1044, 0}, {0x1045, 10}, {0x1046, 5}, {0x1047, 10},
        {0x1025, 0}, {0x1026, 0}, {0x103C, 255},
        /* model: three phase, 50 A */
        {0x1029, 3}, {0x102A, 50},
        /* present error E04, history E02 and E05+E11 */
        {0x102D, 0x0008}, {0x102E, 0x0002}, {0x102F, 0x0410}, {0x1030, 0},
        /* running time 210290 and fan time 50000 counts of 150 s */
        {0x1037, 0x0003}, {0x1038, 0x3572}, {0x1039, 0x0000}, {0x103A, 0xC350},
    };
    for (size_t i = 0; i < sizeof init / sizeof init[0]; i++)
        std_regs[init[i][0] - STD_BASE] = init[i][1];
    mnt_regs[0x61] = 0;                  /* auto/manual switch: auto */
    mnt_regs[1] = std_regs[0x29];
    mnt_regs[2] = std_regs[0x2A];
}

static unsigned short crc16(const unsigned char *d, int n)
{
    unsigned short crc = 0xFFFF;
    for (int i = 0; i < n; i++) {
        crc ^= d[i];
        for (int j = 0; j < 8; j++)
            crc = (crc & 1) ? (crc >> 1) ^ 0xA001 : crc >> 1;
    }
    return crc;
}

/* The register cell for addr when [addr, addr+n) lies inside one area, else NULL. */
static unsigned short *area(int addr, int n)
{
    if (n < 1) return NULL;
    if (addr >= STD_BASE && addr + n <= STD_BASE + STD_LEN) return &std_regs[addr - STD_BASE];
    if (addr >= MNT_BASE && addr + n <= MNT_BASE + MNT_LEN) return &mnt_regs[addr - MNT_BASE];
    return NULL;
}

/* Measurements follow the output command in 0x101D (percent), in tenths. */
static void measure(void)
{
    int pct = std_regs[0x1D];
    int single = std_regs[0x29] == 1;
    unsigned short amp = (unsigned short)(std_regs[0x2A] * 10 * pct / 100);
    unsigned short volt = (unsigned short)(std_regs[0x2B] * 10 * pct / 100);
    std_regs[0x02] = amp;
    std_regs[0x03] = volt;
    std_regs[0x0C] = single ? 0 : amp;
    std_regs[0x0D] = single ? 0 : volt;
    std_regs[0x14] = single ? 0 : amp;
    std_regs[0x15] = single ? 0 : volt;
}

/* What the unit does when a register is written. */
static void write_reg(int addr, unsigned short v)
{
    *area(addr, 1) = v;
    if (addr == 0x1031 && v == 1) {                 /* clear present error and history */
        memset(&std_regs[0x2D], 0, 4 * sizeof(unsigned short));
    } else if (addr == 0x103B && v == 1) {          /* zero the fan time */
        std_regs[0x39] = std_regs[0x3A] = 0;
    } else if (addr == 0x2001 || addr == 0x2002) {
        model_written = 1;
    } else if (addr == MNT_BASE && v == 0) {        /* maintenance closes */
        if (model_written) {
            std_regs[0x29] = mnt_regs[1];
            std_regs[0x2A] = mnt_regs[2];
        }
        model_written = 0;
    }
}

static void reply(int fd, unsigned char *r, int n)
{
    unsigned short crc = crc16(r, n);
    r[n] = crc & 0xFF;
    r[n + 1] = crc >> 8;
    if (write(fd, r, n + 2) < 0) perror("rpunit: write");
}

static void exception(int fd, int id, int fc, int code)
{
    unsigned char r[5] = { id, fc | 0x80, code };
    reply(fd, r, 3);
}

/* One request frame; no answer to a bad CRC or another slave id. */
static void handle(int fd, int id, unsigned char *f, int n)
{
    unsigned char r[300];
    if (n < 4 || f[0] != id || crc16(f, n - 2) != (f[n - 2] | f[n - 1] << 8)) return;
    int fc = f[1];
    int addr = f[2] << 8 | f[3];
    int val = n >= 6 ? f[4] << 8 | f[5] : 0;
    unsigned short *p;
    switch (fc) {
    case 3:
        if (n != 8 || val > 125 || !(p = area(addr, val))) { exception(fd, id, fc, 2); return; }
        measure();
        r[0] = id; r[1] = 3; r[2] = val * 2;
        for (int i = 0; i < val; i++) { r[3 + 2 * i] = p[i] >> 8; r[4 + 2 * i] = p[i] & 0xFF; }
        reply(fd, r, 3 + val * 2);
        break;
    case 6:
        if (n != 8 || !area(addr, 1)) { exception(fd, id, fc, 2); return; }
        write_reg(addr, val);
        memcpy(r, f, 6);
        reply(fd, r, 6);
        break;
    case 16:
        if (n != 9 + val * 2 || f[6] != val * 2) { exception(fd, id, fc, 3); return; }
        if (!area(addr, val)) { exception(fd, id, fc, 2); return; }
        for (int i = 0; i < val; i++) write_reg(addr + i, f[7 + 2 * i] << 8 | f[8 + 2 * i]);
        memcpy(r, f, 6);
        reply(fd, r, 6);
        break;
    default:
        exception(fd, id, fc, 1);
    }
}

static void quit(int sig)
{
    (void)sig;
    unlink(link_path);
    _exit(0);
}

int main(int argc, char **argv)
{
    if (argc > 1) link_path = argv[1];
    int id = argc > 2 ? atoi(argv[2]) : 1;

    int m = posix_openpt(O_RDWR | O_NOCTTY);
    if (m < 0 || grantpt(m) < 0 || unlockpt(m) < 0) { perror("rpunit: pty"); return 1; }
    const char *slave = ptsname(m);
    /* keep the far end open in raw mode, so the tester's open and close never hang it up */
    int s = open(slave, O_RDWR | O_NOCTTY);
    struct termios t;
    tcgetattr(s, &t);
    cfmakeraw(&t);
    tcsetattr(s, TCSANOW, &t);
    unlink(link_path);
    if (symlink(slave, link_path) < 0) { perror("rpunit: symlink"); return 1; }
    signal(SIGTERM, quit);
    signal(SIGINT, quit);
    power_on();
    printf("rpunit: slave %d on %s -> %s\n", id, link_path, slave);
    fflush(stdout);

    /* RTU framing: a frame ends at a pause in the bytes */
    unsigned char buf[512];
    int n = 0;
    for (;;) {
        struct pollfd p = { m, POLLIN, 0 };
        int r = poll(&p, 1, n > 0 ? 5 : -1);
        if (r > 0) {
            int k = read(m, buf + n, sizeof buf - n);
            if (k > 0) n += k;
            if (n < (int)sizeof buf) continue;
        }
        if (n > 0) handle(m, id, buf, n);
        n = 0;
    }
}
