/* Stand-in for the companion program SoundOnEvent: waits on the event "PlaySound" and plays its sound. */
#include <stdio.h>
#include <uchar.h>

void *CreateEvent(void *attributes, int manualReset, int initialState, const char16_t *name);
unsigned WaitForSingleObject(void *handle, unsigned milliseconds);

int main(void) {
    void *event = CreateEvent(0, 0, 0, u"PlaySound");
    for (int played = 1; event && WaitForSingleObject(event, 0xFFFFFFFFu) == 0; played++) {
        printf("PlaySound %d\n", played);
        fflush(stdout);
        fputc('\a', stderr);
    }
    return 1;
}
