/* Stand-in for the device's kernel, coredll: named events, each a POSIX named semaphore. Auto-reset only. */
#include <fcntl.h>
#include <semaphore.h>
#include <time.h>
#include <uchar.h>

#define WAIT_TIMEOUT 0x102
#define INFINITE 0xFFFFFFFFu

void *CreateEvent(void *attributes, int manualReset, int initialState, const char16_t *name) {
    char path[256] = "/";
    for (int i = 0; name[i] && i < 254; i++)
        path[i + 1] = (char)name[i];
    sem_t *event = sem_open(path, O_CREAT, 0600, initialState ? 1 : 0);
    return event == SEM_FAILED ? 0 : event;
}

int EventModify(void *handle, int function) {
    int value;
    if (function != 3 || sem_getvalue(handle, &value))
        return 0;
    return value > 0 || sem_post(handle) == 0;
}

int CloseHandle(void *handle) {
    return sem_close(handle) == 0;
}

unsigned WaitForSingleObject(void *handle, unsigned milliseconds) {
    if (milliseconds == INFINITE)
        return sem_wait(handle) ? WAIT_TIMEOUT : 0;
    struct timespec until;
    clock_gettime(CLOCK_REALTIME, &until);
    long nanoseconds = until.tv_nsec + milliseconds % 1000 * 1000000L;
    until.tv_sec += milliseconds / 1000 + nanoseconds / 1000000000L;
    until.tv_nsec = nanoseconds % 1000000000L;
    return sem_timedwait(handle, &until) ? WAIT_TIMEOUT : 0;
}
