/* STAND-IN (not the real library): plays ActiveComPorts.dll, the port-listing library of the card
   reader's host software. Built by gcc as a shared object under that name, loaded by the program
   through DllImport("./SLoader/ActiveComPorts.dll").
   getPortComAvailable2 fills "description|number|description|number..." with the machine's serial
   ports (ttySn that have a UART, as number n+1) and the stand-in reader's port, read from port.txt
   ("COMn") of the reader state: $LECTEUR_ETAT, else ./Lecteur (the program's folder). */
#include <glob.h>
#include <stdbool.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static void ajouter(char *buffer, int size, const char *description, int numero)
{
    int n = strlen(buffer);
    snprintf(buffer + n, size - n, "%s%s|%d", n ? "|" : "", description, numero);
}

bool getPortComAvailable2(char *buffer, int size)
{
    char chemin[4096];
    const char *etat = getenv("LECTEUR_ETAT");
    glob_t g;
    FILE *f;
    int numero, type;

    buffer[0] = '\0';
    if (glob("/sys/class/tty/ttyS*/type", 0, NULL, &g) == 0) {
        for (size_t i = 0; i < g.gl_pathc; i++) {
            type = 0;
            if ((f = fopen(g.gl_pathv[i], "r")) != NULL) {
                if (fscanf(f, "%d", &type) != 1) type = 0;
                fclose(f);
            }
            if (type != 0 && sscanf(g.gl_pathv[i], "/sys/class/tty/ttyS%d", &numero) == 1)
                ajouter(buffer, size, "Port de communication", numero + 1);
        }
        globfree(&g);
    }
    snprintf(chemin, sizeof chemin, "%s/port.txt", etat ? etat : "./Lecteur");
    if ((f = fopen(chemin, "r")) != NULL) {
        if (fscanf(f, " COM%d", &numero) == 1)
            ajouter(buffer, size, "Lecteur de cartes", numero);
        fclose(f);
    }
    return true;
}
