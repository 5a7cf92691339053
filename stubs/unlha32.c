/* Stand-in for the Windows DLL UNLHA32, built as libUNLHA32.so beside IPS01.exe so that Mono
   loads it for DllImport("UNLHA32"). Written from its one caller, IPSG01.Archiv_UnXcp, which
   sends: e -gm -f1 -n1 "archive" "destination\" *.xcp
   Command e extracts the entries that match the wildcard, without their folder names, into the
   destination; the switches are ignored. Debian's libarchive reads the LZH archive.
   Returns 0, or non-zero with a message in the output buffer (at most dwSize bytes). */
#define _GNU_SOURCE
#include <archive.h>
#include <archive_entry.h>
#include <fcntl.h>
#include <fnmatch.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

/* The next argument of the command line: quoted, or up to a space; "\" becomes "/". */
static char *next_arg(char **p)
{
	char *s = *p, *arg, *c;
	while (*s == ' ')
		s++;
	if (*s == '\0')
		return NULL;
	if (*s == '"') {
		arg = ++s;
		s = strchr(s, '"');
	} else {
		arg = s;
		s = strchr(s, ' ');
	}
	if (s)
		*s++ = '\0';
	*p = s ? s : arg + strlen(arg);
	for (c = arg; *c; c++)
		if (*c == '\\')
			*c = '/';
	return arg;
}

static int fail(char *out, int size, int code, const char *msg)
{
	if (out && size > 0)
		snprintf(out, size, "%s", msg ? msg : "error");
	return code;
}

int Unlha(void *hwnd, const char *cmdline, char *out, int size)
{
	char buf[4096], path[4096], *p = buf, *arg, *name;
	const char *args[3] = { NULL, NULL, "*" };
	int n = 0, fd, rc = 0;
	struct archive *a;
	struct archive_entry *entry;

	(void)hwnd;
	snprintf(buf, sizeof buf, "%s", cmdline);
	if (out && size > 0)
		out[0] = '\0';
	arg = next_arg(&p);
	if (!arg || strcmp(arg, "e") != 0)
		return fail(out, size, 1, "unknown command");
	while ((arg = next_arg(&p)) != NULL)
		if (arg[0] != '-' && n < 3)
			args[n++] = arg;
	if (n < 2)
		return fail(out, size, 1, "no archive or destination");

	a = archive_read_new();
	archive_read_support_format_lha(a);
	if (archive_read_open_filename(a, args[0], 10240) != ARCHIVE_OK) {
		rc = fail(out, size, 2, archive_error_string(a));
		archive_read_free(a);
		return rc;
	}
	while ((rc = archive_read_next_header(a, &entry)) == ARCHIVE_OK) {
		name = strrchr(archive_entry_pathname(entry), '/');
		name = name ? name + 1 : (char *)archive_entry_pathname(entry);
		if (archive_entry_filetype(entry) != AE_IFREG || fnmatch(args[2], name, FNM_CASEFOLD) != 0)
			continue;
		snprintf(path, sizeof path, "%s/%s", args[1], name);
		fd = open(path, O_WRONLY | O_CREAT | O_TRUNC, 0644);
		if (fd < 0 || archive_read_data_into_fd(a, fd) != ARCHIVE_OK) {
			if (fd >= 0)
				close(fd);
			rc = fail(out, size, 3, fd < 0 ? "cannot write file" : archive_error_string(a));
			archive_read_free(a);
			return rc;
		}
		close(fd);
	}
	rc = rc == ARCHIVE_EOF ? 0 : fail(out, size, 2, archive_error_string(a));
	archive_read_free(a);
	return rc;
}
