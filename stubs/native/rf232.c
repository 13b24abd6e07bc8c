/* Stand-in for RF232.DLL, the serial Mifare card reader used by ICCardWriter.
   One Mifare 1K card lives in the file named by RF232_CARD: 4-byte serial, then
   16 sectors x 4 blocks x 16 bytes (block 3 of a sector = trailer, key A in bytes 0-5).
   No file = no card on the reader. Returns 0 on success, an error code otherwise. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CARD_SIZE (4 + 64 * 16)
enum { ERR_PORT = 1, ERR_NOCARD = 2, ERR_BLOCK = 3, ERR_SNR = 4, ERR_AUTH = 5, ERR_WRITE = 6 };

static int linked;
static unsigned char keys[16][6];
static unsigned char card[CARD_SIZE];

static int load(void)
{
    const char *path = getenv("RF232_CARD");
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (!f) return ERR_NOCARD;
    size_t n = fread(card, 1, CARD_SIZE, f);
    fclose(f);
    return n == CARD_SIZE ? 0 : ERR_NOCARD;
}

static int save(void)
{
    FILE *f = fopen(getenv("RF232_CARD"), "r+b");
    if (!f) return ERR_WRITE;
    size_t n = fwrite(card, 1, CARD_SIZE, f);
    fclose(f);
    return n == CARD_SIZE ? 0 : ERR_WRITE;
}

/* select the card by serial and authenticate the block's sector with the loaded key */
static int auth(int block, const unsigned char *sn)
{
    if (!linked) return ERR_PORT;
    if (block < 0 || block > 63) return ERR_BLOCK;
    int rs = load();
    if (rs) return rs;
    if (memcmp(card, sn, 4)) return ERR_SNR;
    return memcmp(keys[block / 4], card + 4 + (block | 3) * 16, 6) ? ERR_AUTH : 0;
}

int ALARM(int mode, int action, int intervaltime, int count) { return linked ? 0 : ERR_PORT; }

int AutoLinkCom(int port) { linked = port > 0; return linked ? 0 : ERR_PORT; }

int RFMifare_TransKey(int sector, unsigned char *key)
{
    if (sector < 0 || sector > 15) return ERR_BLOCK;
    memcpy(keys[sector], key, 6);
    return 0;
}

int RFMifare_GetSnr(unsigned char *cardsnr)
{
    if (!linked) return ERR_PORT;
    int rs = load();
    if (!rs) memcpy(cardsnr, card, 4);
    return rs;
}

int RFMifare_ReadBlock(int blockno, unsigned char *CardSn, unsigned char *ReadBuff)
{
    int rs = auth(blockno, CardSn);
    if (!rs) memcpy(ReadBuff, card + 4 + blockno * 16, 16);
    return rs;
}

int RFMifare_WriteBlock(int blockno, unsigned char *CardSn, unsigned char *WriteBuff)
{
    int rs = auth(blockno, CardSn);
    if (rs) return rs;
    memcpy(card + 4 + blockno * 16, WriteBuff, 16);
    return save();
}

int RFMifare_WriteKey(int sector, unsigned char *CardSn, unsigned char *Key)
{
    int rs = sector < 0 || sector > 15 ? ERR_BLOCK : auth(sector * 4 + 3, CardSn);
    if (rs) return rs;
    memcpy(card + 4 + (sector * 4 + 3) * 16, Key, 6);
    return save();
}
