/* Stand-in for LoadSavePcode.dll, the product's native P-code save library, which is not
 * available here. It writes the records that LibraryP2 hands it into a record file of its own
 * (not the product's format), which the Link2LoadSavePcode stand-in reads back:
 *   P2STUB
 *   R <code> <last>       then lines 0..last, one a line
 *   J <job name>
 * Only the entry points that LibraryP2 calls are here. api_init_security grants nothing. */
#include <stdio.h>

static FILE *save_file = NULL;

int api_init_security(void)
{
    return -1;
}

int Api_open_pcode_save_fileFromTPE(int bDebug, const char *full_p_file)
{
    if (save_file) fclose(save_file);
    save_file = fopen(full_p_file, "w");
    if (!save_file) return 0;
    fputs("P2STUB\n", save_file);
    return 1;
}

/* lines[0..Index] are the record, lines[Index + 1] the job name. */
int Api_Load_Data_from_TPE(int bDebug, int Index, const char **lines, int iIndexSC)
{
    int i;
    if (!save_file || Index < 0) return 0;
    fprintf(save_file, "R %d %d\n", iIndexSC, Index);
    for (i = 0; i <= Index; i++)
        fprintf(save_file, "%s\n", lines[i] ? lines[i] : "");
    fprintf(save_file, "J %s\n", lines[Index + 1] ? lines[Index + 1] : "");
    return 1;
}

int api_close_pcode_save_file(void)
{
    int ok = save_file != NULL && fclose(save_file) == 0;
    save_file = NULL;
    return ok;
}
