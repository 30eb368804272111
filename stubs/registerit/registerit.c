/*
 * Stand-in of registerit.dll, the native trial / registration library that 008 License/RegisterIT.cs
 * calls through P/Invoke (ANSI strings, Win32 BOOL). Built as the shared library bin/registerit.dll,
 * which Mono loads from the program folder. It keeps real trial bookkeeping per (company, product) in
 * $XDG_CONFIG_HOME/registerit (or ~/.config/registerit): the day of AppSetup and the number of trial
 * days, the values of SaveEncrypted (stored scrambled), and the latest day any call has seen (for
 * DateIsSetBack). No registration key is ever accepted: SharewareReg and SetDevPassword refuse every
 * key, so AppIsRegistered stays false.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAXENTRIES 64
#define LINE 1024

typedef struct { char key[128]; char value[LINE]; } Entry;
typedef struct { int count; Entry e[MAXENTRIES]; } Store;

static long Today(void)
{
	time_t now = time(NULL);
	struct tm lt;
	localtime_r(&now, &lt);
	/* days since 1970-01-01 of the local date */
	return (long)((timegm(&lt)) / 86400);
}

static void Folder(char *out, size_t size)
{
	const char *xdg = getenv("XDG_CONFIG_HOME");
	const char *home = getenv("HOME");
	if (xdg && *xdg) snprintf(out, size, "%s/registerit", xdg);
	else snprintf(out, size, "%s/.config/registerit", home ? home : "/tmp");
	char parent[LINE];
	snprintf(parent, sizeof parent, "%s", out);
	char *slash = strrchr(parent, '/');
	if (slash) { *slash = 0; mkdir(parent, 0700); }
	mkdir(out, 0700);
}

static void FileOf(const char *company, const char *product, char *out, size_t size)
{
	char folder[LINE], name[LINE];
	size_t i, n = 0;
	Folder(folder, sizeof folder);
	snprintf(name, sizeof name, "%s_%s", company ? company : "", product ? product : "");
	for (i = 0; name[i] && n + 1 < sizeof name; i++)
		name[n++] = (name[i] == '/' || name[i] == '\\' || name[i] == ' ') ? '_' : name[i];
	name[n] = 0;
	snprintf(out, size, "%s/%s.trial", folder, name);
}

static void Load(const char *file, Store *s)
{
	char line[LINE + 130];
	FILE *f = fopen(file, "r");
	s->count = 0;
	if (!f) return;
	while (s->count < MAXENTRIES && fgets(line, sizeof line, f))
	{
		char *eq = strchr(line, '=');
		if (!eq) continue;
		*eq = 0;
		eq[1 + strcspn(eq + 1, "\r\n")] = 0;
		snprintf(s->e[s->count].key, sizeof s->e[0].key, "%s", line);
		snprintf(s->e[s->count].value, sizeof s->e[0].value, "%s", eq + 1);
		s->count++;
	}
	fclose(f);
}

static void Save(const char *file, const Store *s)
{
	int i;
	FILE *f = fopen(file, "w");
	if (!f) return;
	for (i = 0; i < s->count; i++) fprintf(f, "%s=%s\n", s->e[i].key, s->e[i].value);
	fclose(f);
}

static const char *Get(const Store *s, const char *key)
{
	int i;
	for (i = 0; i < s->count; i++) if (strcmp(s->e[i].key, key) == 0) return s->e[i].value;
	return NULL;
}

static void Put(Store *s, const char *key, const char *value)
{
	int i;
	for (i = 0; i < s->count; i++)
		if (strcmp(s->e[i].key, key) == 0) { snprintf(s->e[i].value, sizeof s->e[i].value, "%s", value); return; }
	if (s->count < MAXENTRIES)
	{
		snprintf(s->e[s->count].key, sizeof s->e[0].key, "%s", key);
		snprintf(s->e[s->count].value, sizeof s->e[0].value, "%s", value);
		s->count++;
	}
}

static void Remove(Store *s, const char *key)
{
	int i;
	for (i = 0; i < s->count; i++)
		if (strcmp(s->e[i].key, key) == 0) { s->e[i] = s->e[--s->count]; return; }
}

/* the latest day seen by any call; a clock before it means the date was set back */
static int SeenDay(void)
{
	char folder[LINE], file[LINE + 16];
	Store s;
	long today = Today(), last = 0;
	const char *v;
	char buf[32];
	Folder(folder, sizeof folder);
	snprintf(file, sizeof file, "%s/lastseen", folder);
	Load(file, &s);
	v = Get(&s, "day");
	if (v) last = atol(v);
	if (today > last)
	{
		snprintf(buf, sizeof buf, "%ld", today);
		Put(&s, "day", buf);
		Save(file, &s);
		return 0;
	}
	return today < last;
}

static unsigned long Hash(const char *text)
{
	unsigned long h = 5381;
	while (text && *text) h = h * 33 + (unsigned char)*text++;
	return h;
}

int DateIsSetBack(void)
{
	return SeenDay();
}

int GetCDriveSerial(void)
{
	char id[128] = "";
	FILE *f = fopen("/etc/machine-id", "r");
	if (f) { if (!fgets(id, sizeof id, f)) id[0] = 0; fclose(f); }
	if (!id[0]) gethostname(id, sizeof id);
	return (int)(Hash(id) & 0x7fffffff);
}

int AppIsSetup(const char *company, const char *product)
{
	char file[LINE];
	Store s;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	return Get(&s, "setup") != NULL;
}

int AppSetup(const char *company, const char *product, int days)
{
	char file[LINE], buf[32];
	Store s;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	SeenDay();
	snprintf(buf, sizeof buf, "%ld", Today());
	Put(&s, "setup", buf);
	snprintf(buf, sizeof buf, "%d", days);
	Put(&s, "days", buf);
	Save(file, &s);
	return 1;
}

int AppRemove(const char *company, const char *product)
{
	char file[LINE];
	FileOf(company, product, file, sizeof file);
	return unlink(file) == 0;
}

int AppIsRegistered(const char *company, const char *product)
{
	char file[LINE];
	Store s;
	const char *v;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	v = Get(&s, "registered");
	return v && strcmp(v, "1") == 0;
}

short AppDaysLeft(const char *company, const char *product)
{
	char file[LINE];
	Store s;
	const char *setup, *days;
	long left;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	setup = Get(&s, "setup");
	days = Get(&s, "days");
	if (!setup || !days) return 0;
	left = atol(setup) + atol(days) - Today();
	if (left < 0) left = 0;
	return (short)left;
}

int AppIsExpired(const char *company, const char *product)
{
	if (AppIsRegistered(company, product)) return 0;
	if (!AppIsSetup(company, product)) return 0;
	return AppDaysLeft(company, product) <= 0;
}

int SharewareLimit(const char *company, const char *product, int days)
{
	char file[LINE], buf[32];
	Store s;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	if (!Get(&s, "setup")) return 0;
	snprintf(buf, sizeof buf, "%d", days);
	Put(&s, "days", buf);
	Save(file, &s);
	return 1;
}

/* values are kept scrambled (xor with a key from the title) as hex */
static void Scramble(const char *title, const char *in, char *hex, size_t size)
{
	size_t i, n = strlen(in);
	unsigned long k = Hash(title);
	for (i = 0; i < n && 2 * i + 2 < size; i++)
		snprintf(hex + 2 * i, 3, "%02x", (unsigned char)(in[i] ^ (unsigned char)(k >> (8 * (i % 4)))));
	hex[2 * (i < n ? i : n)] = 0;
}

static void Unscramble(const char *title, const char *hex, char *out, size_t size)
{
	size_t i, n = strlen(hex) / 2;
	unsigned long k = Hash(title);
	unsigned int b;
	for (i = 0; i < n && i + 1 < size; i++)
	{
		sscanf(hex + 2 * i, "%2x", &b);
		out[i] = (char)(b ^ (unsigned char)(k >> (8 * (i % 4))));
	}
	out[i] = 0;
}

int SaveEncrypted(const char *company, const char *product, const char *title, const char *value)
{
	char file[LINE], key[160], hex[LINE];
	Store s;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	snprintf(key, sizeof key, "enc.%s", title ? title : "");
	Scramble(title ? title : "", value ? value : "", hex, sizeof hex);
	Put(&s, key, hex);
	Save(file, &s);
	return 1;
}

char *GetEncrypted(const char *company, const char *product, const char *title)
{
	char file[LINE], key[160];
	Store s;
	const char *v;
	char *out = malloc(LINE);
	out[0] = 0;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	snprintf(key, sizeof key, "enc.%s", title ? title : "");
	v = Get(&s, key);
	if (v) Unscramble(title ? title : "", v, out, LINE);
	return out;
}

int DelEncrypted(const char *company, const char *product, const char *title)
{
	char file[LINE], key[160];
	Store s;
	FileOf(company, product, file, sizeof file);
	Load(file, &s);
	snprintf(key, sizeof key, "enc.%s", title ? title : "");
	Remove(&s, key);
	Save(file, &s);
	return 1;
}

/* no registration key is accepted: the product stays in its trial */
short SharewareReg(const char *company, const char *product, const char *regstring, const char *serialno)
{
	(void)company; (void)product; (void)regstring; (void)serialno;
	return 0;
}

int SetDevPassword(const char *password)
{
	(void)password;
	return 0;
}
