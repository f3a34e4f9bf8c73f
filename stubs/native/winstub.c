/* Stand-in for the Windows speaker calls kernel32 Beep and winmm PlaySound: silent, they report success. */

/* Reports success without sounding. */
int Beep(int freq, int duration)
{
    return 1;
}

/* Reports success without playing. */
int PlaySound(const char *sound, int module, int flags)
{
    return 1;
}
