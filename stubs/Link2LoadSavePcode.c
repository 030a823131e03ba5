/* Stand-in for Link2LoadSavePcode.dll, the product's native P-code load library, which is not
 * available here. It reads the record file that the LoadSavePcode stand-in writes and hands the
 * records back one by one. Only the entry points that LibraryP2 calls are here. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_LINES 1500

static FILE *load_file = NULL;
static char *record[MAX_LINES];

static void free_record(void)
{
    int i;
    for (i = 0; i < MAX_LINES; i++) { free(record[i]); record[i] = NULL; }
}

/* Reads one line without its line end; NULL at the end of the file. */
static char *read_line(void)
{
    char *line = NULL;
    size_t size = 0;
    ssize_t n = getline(&line, &size, load_file);
    if (n < 0) { free(line); return NULL; }
    if (n > 0 && line[n - 1] == '\n') line[--n] = '\0';
    if (n > 0 && line[n - 1] == '\r') line[--n] = '\0';
    return line;
}

int L_api_open_load_pcode_file(const char *file_pcode_name)
{
    char *head;
    int ok;
    if (load_file) fclose(load_file);
    load_file = fopen(file_pcode_name, "r");
    if (!load_file) return 0;
    head = read_line();
    ok = head != NULL && strcmp(head, "P2STUB") == 0;
    free(head);
    if (!ok) { fclose(load_file); load_file = NULL; }
    return ok;
}

/* Fills lines[0..*IndexOut] with the next record and *iPcode with its code; false after the last
 * record. The strings stay valid until the next call or the close. */
int L_Api_Load_Data_from_P2(int bDebug, int *IndexOut, int *iPcode, char **lines)
{
    char *head, *job;
    int code, last, i;
    if (!load_file) return 0;
    head = read_line();
    if (!head) return 0;
    if (sscanf(head, "R %d %d", &code, &last) != 2 || last < 0 || last >= MAX_LINES) { free(head); return 0; }
    free(head);
    free_record();
    for (i = 0; i <= last; i++)
    {
        record[i] = read_line();
        if (!record[i]) return 0;
        lines[i] = record[i];
    }
    job = read_line();
    free(job);
    *IndexOut = last;
    *iPcode = code;
    return 1;
}

int L_api_close_pcode_load_file(const char *file_pcode_name)
{
    int ok = load_file != NULL && fclose(load_file) == 0;
    load_file = NULL;
    free_record();
    return ok;
}
