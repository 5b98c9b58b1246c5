/*
 * Stand-in for the Windows call NtSetTimerResolution (ntdll.dll), which
 * ZalvimexDAQ's Load uses to ask for a 1 ms timer. Built as libntdll.so beside
 * RS232.exe, where Mono finds it for "ntdll.dll". It only records the request;
 * Linux timers need no such setting.
 */

static unsigned int timer_resolution = 156250;

void NtSetTimerResolution(unsigned int desired_resolution, int set_resolution, unsigned int *current_resolution)
{
    if (set_resolution)
        timer_resolution = desired_resolution;
    *current_resolution = timer_resolution;
}
