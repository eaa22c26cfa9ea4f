/*
 * Stand-in for the SSF Saturn emulator (and, when started under a name containing
 * "abause", for the Yabause emulator). It is NOT an emulator: it only holds a
 * 1 MiB RAM image ("WRAM-H") at the fixed address 0x06000000 so that the editor
 * can find the process by name and read/write that memory.
 *
 * Usage: SSF [ram-image-file]
 *   - maps 1 MiB read/write at 0x06000000 and loads the image (up to 1 MiB) into it;
 *   - as "...abause..." every 16-bit pair is stored byte-swapped (A B -> B A);
 *   - writes its pid to $SSF_PID_FILE (default /tmp/ssf.pid);
 *   - allows any process to read/write its memory (PR_SET_PTRACER_ANY);
 *   - prints the three ways to type the base address:
 *       6000000            (the address itself)
 *       @XXXXXX            (address of a global pointer holding 0x06000000)
 *       @base+XXXX         (same pointer, as an offset from the module base 0x400000)
 *   - waits until SIGTERM/SIGINT, then exits.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/prctl.h>
#include <unistd.h>

#ifndef PR_SET_PTRACER
#define PR_SET_PTRACER 0x59616d61
#endif
#ifndef PR_SET_PTRACER_ANY
#define PR_SET_PTRACER_ANY ((unsigned long)-1)
#endif

#define RAM_ADDR   0x06000000UL
#define RAM_SIZE   (1024 * 1024)
#define MODULE_BASE 0x400000UL

/* The global pointer the "@" forms of the base address point at. */
volatile uint8_t *wram_h = NULL;

static volatile sig_atomic_t stop = 0;

static void on_signal(int sig)
{
    (void)sig;
    stop = 1;
}

int main(int argc, char **argv)
{
    const char *name = strrchr(argv[0], '/');
    name = name ? name + 1 : argv[0];
    int swapped = strstr(name, "abause") != NULL;

    void *p = mmap((void *)RAM_ADDR, RAM_SIZE, PROT_READ | PROT_WRITE,
                   MAP_FIXED | MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
    if (p == MAP_FAILED || p != (void *)RAM_ADDR) {
        perror("mmap 0x06000000");
        return 1;
    }
    wram_h = (volatile uint8_t *)p;

    if (argc > 1) {
        FILE *f = fopen(argv[1], "rb");
        if (!f) {
            perror(argv[1]);
            return 1;
        }
        size_t n = fread((void *)wram_h, 1, RAM_SIZE, f);
        fclose(f);
        if (swapped) {
            for (size_t i = 0; i + 1 < RAM_SIZE; i += 2) {
                uint8_t t = wram_h[i];
                wram_h[i] = wram_h[i + 1];
                wram_h[i + 1] = t;
            }
        }
        fprintf(stderr, "%s: loaded %zu bytes from %s%s\n", name, n, argv[1],
                swapped ? " (16-bit byte-swapped)" : "");
    }

    prctl(PR_SET_PTRACER, PR_SET_PTRACER_ANY, 0, 0, 0);

    /* Block the stop signals until we wait for them, so none is lost. */
    sigset_t block, waitmask;
    sigemptyset(&block);
    sigaddset(&block, SIGTERM);
    sigaddset(&block, SIGINT);
    sigprocmask(SIG_BLOCK, &block, &waitmask);
    sigdelset(&waitmask, SIGTERM);
    sigdelset(&waitmask, SIGINT);

    struct sigaction sa;
    memset(&sa, 0, sizeof sa);
    sa.sa_handler = on_signal;
    sigemptyset(&sa.sa_mask);
    sigaction(SIGTERM, &sa, NULL);
    sigaction(SIGINT, &sa, NULL);

    const char *pidfile = getenv("SSF_PID_FILE");
    if (!pidfile || !*pidfile)
        pidfile = "/tmp/ssf.pid";
    FILE *pf = fopen(pidfile, "w");
    if (!pf) {
        perror(pidfile);
        return 1;
    }
    fprintf(pf, "%d\n", (int)getpid());
    fclose(pf);

    uintptr_t ptr_addr = (uintptr_t)&wram_h;
    printf("%lX\n", RAM_ADDR);
    printf("@%lX\n", (unsigned long)ptr_addr);
    printf("@base+%lX\n", (unsigned long)(ptr_addr - MODULE_BASE));
    fflush(stdout);

    while (!stop)
        sigsuspend(&waitmask);
    return 0;
}
