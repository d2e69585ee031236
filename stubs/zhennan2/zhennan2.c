/* Stand-in for the third-party zhennan2 disk-information library, which cannot be had here.
 * It holds only the two entry points that the program calls. Drive N is the Nth disk, in name
 * order, that Linux lists under /sys/block with a `device` entry (loop and zram devices have none).
 * Strings are returned in malloc'd memory, which Mono frees; a missing drive gives "". */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

static int has_device(const struct dirent *entry)
{
	char path[512];
	snprintf(path, sizeof path, "/sys/block/%s/device", entry->d_name);
	return access(path, F_OK) == 0;
}

/* Reads the first line of /sys/block/<drive's name>/<file>, without trailing blanks. */
static char *read_drive_file(int drive, const char *file)
{
	struct dirent **disks;
	int count = scandir("/sys/block", &disks, has_device, alphasort);
	char *text = calloc(256, 1);
	char path[512];
	FILE *stream;
	size_t length;
	if (count < 0)
		return text;
	if (drive >= 0 && drive < count)
	{
		snprintf(path, sizeof path, "/sys/block/%s/%s", disks[drive]->d_name, file);
		stream = fopen(path, "r");
		if (stream != NULL)
		{
			if (fgets(text, 256, stream) == NULL)
				text[0] = '\0';
			fclose(stream);
		}
	}
	while (count > 0)
		free(disks[--count]);
	free(disks);
	length = strlen(text);
	while (length > 0 && (text[length - 1] == '\n' || text[length - 1] == ' '))
		text[--length] = '\0';
	return text;
}

char *GetDriveSize(int drive)
{
	char *text = read_drive_file(drive, "size");
	if (text[0] != '\0')
		snprintf(text, 256, "%llu", strtoull(text, NULL, 10) * 512ULL);
	return text;
}

char *GetModelNumber(int drive)
{
	return read_drive_file(drive, "device/model");
}
