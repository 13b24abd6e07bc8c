/* Stand-in for Rockey.dll, the licence dongle read by RockeyService: no dongle is present, so it always refuses. */
int GetPassWd(unsigned char *PassWd) { return 1; }

int GetSec(void) { return 0; }

int GetDataKgk(unsigned char *KgkData, int iSec) { return 1; }
