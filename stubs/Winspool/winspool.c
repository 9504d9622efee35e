/* Stand-in for the Windows print spooler (winspool.drv): every printer name opens; each RAW document is
   written, as sent, to a new file <printer>-<time>-<pid>-<n>.prn in $WINSPOOL_DIR (default $TMPDIR/winspool). */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef struct { char *nome; FILE *documento; } impressora;

typedef struct { char *pDocName; char *pOutputFile; char *pDatatype; } DOC_INFO_1A;

static unsigned trabalhos;

int OpenPrinterA(const char *nome, impressora **handle, void *padrao)
{
    impressora *p = calloc(1, sizeof *p);
    if (!p) return 0;
    p->nome = strdup(nome ? nome : "");
    for (char *c = p->nome; *c; c++)
        if (*c == '/') *c = '_';
    *handle = p;
    return 1;
}

uint32_t StartDocPrinterA(impressora *p, uint32_t nivel, DOC_INFO_1A *info)
{
    char pasta[4096], arquivo[8192], hora[32];
    const char *tmp = getenv("TMPDIR");
    if (getenv("WINSPOOL_DIR") && *getenv("WINSPOOL_DIR"))
        snprintf(pasta, sizeof pasta, "%s", getenv("WINSPOOL_DIR"));
    else
        snprintf(pasta, sizeof pasta, "%s/winspool", tmp && *tmp ? tmp : "/tmp");
    if (mkdir(pasta, 0777) != 0 && errno != EEXIST) return 0;
    time_t agora = time(NULL);
    strftime(hora, sizeof hora, "%Y%m%d%H%M%S", localtime(&agora));
    snprintf(arquivo, sizeof arquivo, "%s/%s%s%s-%d-%u.prn", pasta, p->nome, *p->nome ? "-" : "", hora, (int)getpid(), ++trabalhos);
    p->documento = fopen(arquivo, "wb");
    return p->documento ? trabalhos : 0;
}

int StartPagePrinter(impressora *p) { return p->documento != NULL; }

int WritePrinter(impressora *p, const void *dados, uint32_t tamanho, uint32_t *escritos)
{
    *escritos = p->documento ? (uint32_t)fwrite(dados, 1, tamanho, p->documento) : 0;
    return p->documento && *escritos == tamanho;
}

int EndPagePrinter(impressora *p) { return p->documento != NULL; }

int EndDocPrinter(impressora *p)
{
    int ok = p->documento && fclose(p->documento) == 0;
    p->documento = NULL;
    return ok;
}

int ClosePrinter(impressora *p)
{
    if (p->documento) fclose(p->documento);
    free(p->nome);
    free(p);
    return 1;
}
