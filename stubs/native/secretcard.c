/* Stand-in for SECRETCARD.DLL, the card data cipher used by ICCardWriter.
   EnData masks a 16-byte block with a keystream drawn from the 4-byte card serial;
   applying it twice gives the block back, so it both encrypts and decrypts. */
void EnData(unsigned char *data, unsigned char *sn)
{
    for (int i = 0; i < 16; i++)
        data[i] ^= (unsigned char)(sn[i & 3] * (i + 1) + 0x5A + i * 0x1D);
}
