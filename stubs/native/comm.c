/* Stand-in for the PDA terminal driver Comm.dll: the terminal is the folder named by COMM_TERMINAL. */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* The terminal's folder: COMM_TERMINAL, else "Terminal" under the current folder. */
static const char *terminal(void)
{
    const char *dir = getenv("COMM_TERMINAL");
    return dir != NULL && *dir != '\0' ? dir : "Terminal";
}

/* Joins a folder and a name into buf as Mono's MONO_IOMAP does: a drive letter is dropped and
   Windows backslashes become slashes. */
static void join(char *buf, const char *dir, const char *name)
{
    char *p;
    dir += dir[0] != '\0' && dir[1] == ':' ? 2 : 0;
    snprintf(buf, 4096, "%s/%s", dir, name);
    for (p = buf; *p != '\0'; p++)
    {
        if (*p == '\\')
        {
            *p = '/';
        }
    }
}

/* Copies one file; returns 0 on success. */
static int copy(const char *from, const char *to)
{
    char data[4096];
    size_t n;
    FILE *in = fopen(from, "rb");
    FILE *out = in != NULL ? fopen(to, "wb") : NULL;
    if (out == NULL)
    {
        if (in != NULL)
        {
            fclose(in);
        }
        return 1;
    }
    while ((n = fread(data, 1, sizeof data, in)) > 0)
    {
        fwrite(data, 1, n, out);
    }
    fclose(in);
    return fclose(out) != 0;
}

/* Terminal to PC: copies every file of the terminal into CommDir, made if missing (the callers
   name no files). Returns 0 on success, 1 when the terminal or a file cannot be read. */
int HTToPC(const char *names, int type, int port, int speed, const char *commDir)
{
    char dir[4096], from[4096], to[4096];
    char *p;
    struct dirent *entry;
    struct stat st;
    int err = 0;
    DIR *d = opendir(terminal());
    if (d == NULL)
    {
        return 1;
    }
    join(dir, commDir, "");
    for (p = dir + 1; *p != '\0'; p++)
    {
        if (*p == '/')
        {
            *p = '\0';
            mkdir(dir, 0777);
            *p = '/';
        }
    }
    while ((entry = readdir(d)) != NULL)
    {
        join(from, terminal(), entry->d_name);
        join(to, dir, entry->d_name);
        if (stat(from, &st) == 0 && S_ISREG(st.st_mode))
        {
            err |= copy(from, to);
        }
    }
    closedir(d);
    return err;
}

/* PC to terminal: copies the files named in names (separated by '|' or ','; relative to CommDir)
   into the terminal. Returns 0 on success, 1 when no file is named or one cannot be copied. */
int PCToHT(const char *names, int type, int port, int speed, const char *commDir)
{
    char list[4096], from[4096], to[4096];
    char *name;
    int sent = 0;
    snprintf(list, sizeof list, "%s", names);
    for (name = strtok(list, "|,"); name != NULL; name = strtok(NULL, "|,"))
    {
        join(from, commDir, name);
        join(to, terminal(), name);
        if (copy(from, to) != 0)
        {
            return 1;
        }
        sent++;
    }
    return sent == 0;
}
