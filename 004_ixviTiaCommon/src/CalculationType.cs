/*
 * Two enumerations with explicit values: CalculationType numbers its six members from 1, TabType
 * its nine from 0, so changing a number changes the integer each member converts to.
 */
namespace ixviTia.Common
{
    public enum CalculationType
    {
        Kabel=1,
        Parallelkabel=2,
        Versorgungsleitung=3,
        NeuerrichtungKabel=4,
        NeuerrichtungParallelkabel=5,
        NeuerrichtungVersorgungsleitung=6
    }

    public enum TabType
    {
        Eingabe = 0,
        EingabeVerlegung = 1,
        Ergebnis = 2,
        NeuerrichtungEingabe = 3,
        NeuerrichtungEingabeVerlegung = 4,
        NeuerrichtungErgebnis = 5,
        Grundeinstellungen = 6,
        Leitungsabschnitt=7,
        NeuerrichtungKontrolle=8
    }
}
