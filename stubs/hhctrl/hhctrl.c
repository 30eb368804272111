/*
 * Stand-in of hhctrl.ocx, the HTML Help control that the programs call through P/Invoke (HtmlHelp).
 * Built as the shared library bin/hhctrl.ocx, which Mono loads from the program folder. There is no
 * HTML Help viewer here: HtmlHelp names the help file and topic (map id) it was asked for on standard
 * error and hands the file to xdg-open when the file exists and the desktop has such an opener.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

#define HH_DISPLAY_TOPIC 0x0000
#define HH_DISPLAY_TOC 0x0001
#define HH_HELP_CONTEXT 0x000F

static const char *Utf16ToAscii(const unsigned short *text, char *buffer, size_t size)
{
	size_t i = 0;
	for (; text && text[i] && i + 1 < size; i++) buffer[i] = text[i] < 128 ? (char)text[i] : '?';
	buffer[i] = 0;
	return buffer;
}

static void *Show(const char *file, unsigned int command, long data)
{
	struct stat st;
	char path[4096];
	size_t i;
	snprintf(path, sizeof path, "%s", file ? file : "");
	for (i = 0; path[i]; i++) if (path[i] == '\\') path[i] = '/';
	if (command == HH_HELP_CONTEXT)
		fprintf(stderr, "Hilfe: %s, Thema %ld\n", path, data);
	else
		fprintf(stderr, "Hilfe: %s\n", path);
	if (path[0] == 0 || stat(path, &st) != 0) return NULL;
	if (access("/usr/bin/xdg-open", X_OK) == 0 && fork() == 0) {
		execl("/usr/bin/xdg-open", "xdg-open", path, (char *)NULL);
		_exit(1);
	}
	return (void *)1;
}

/* Mono marshals the string of [DllImport] without CharSet as UTF-8 (ANSI) text. */
void *HtmlHelp(void *hwnd, const char *file, unsigned int command, long data)
{
	return Show(file, command, data);
}

void *HtmlHelpA(void *hwnd, const char *file, unsigned int command, long data)
{
	return Show(file, command, data);
}

void *HtmlHelpW(void *hwnd, const unsigned short *file, unsigned int command, long data)
{
	char buffer[4096];
	return Show(Utf16ToAscii(file, buffer, sizeof buffer), command, data);
}
