using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UtilTools;
using System.Diagnostics;

namespace CardService.Services
{
    public class ICCardWriter
    {
        private readonly int _sector;
        private readonly int _blockIndex;
        private readonly bool _encrypted;
        private readonly bool _secretEnabled;
        private readonly bool _debug;
        private readonly short[] _keys;
        private readonly List<int> _sectors;
        public static int lonComToReader = 2;
        public byte[] CardSerialNo;
        public byte[] ReadBuff;
        public byte[] ReadBuff1;
        public byte[] ReadBuff2;
        public byte[] ReadBuff3;
        public byte[] ReadBuff4;
        public byte[] ReadBuff5;
        public byte[] ReadBuff6;
        public List<byte[]> ListBuff;
        public byte[] ReadBuffTemp;
        public byte[] ReadBuffTemp2;
        public int NBNumber;
        private readonly List<byte[]> _blockBuffers;
        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int ALARM(
          int mode,
          int action,
          int intervaltime,
          int count);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int AutoLinkCom(int port);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_TransKey(int sector, ref byte Key);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_GetSnr(ref byte cardsnr);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_ReadBlock(int blockno, ref byte CardSn, ref byte ReadBuff);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_ReadValue(int blockno, ref byte CardSn, ref byte value);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_WriteBlock(int blockno, ref byte CardSn, ref byte WriteBuff);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_WriteValue(int blockno, ref byte CardSn, ref byte value);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_WriteBlockNoEncrypt(int blockno, ref byte CardSn, ref byte WriteBuff);

        [DllImport("RF232.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int RFMifare_WriteKey(int sector, ref byte CardSn, ref byte Key);

        [DllImport("SECRETCARD.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void EnSecret(ref byte pwd, ref byte sn, ref byte secret);

        [DllImport("SECRETCARD.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void EnData(ref byte data, ref byte sn);

        [DllImport("SECRETCARD.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void EncryptData(ref byte data, ref byte sn);

        [DllImport("SECRETCARD.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void EncryptSecret(ref byte data, ref byte sn);

        [DllImport("SECRETCARD.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void XorData(ref byte data, ref byte sn, int idx);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICCardWriter(int Sector, string Pwd)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICCardWriter(int Sector, string Pwd, string EnSec)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckCardType(int type)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckCardType(byte[] bt, int type)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LinkCom(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeerSignEc()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConnectReader(ref string ErrMsg, bool Whistle = true)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitReader(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSnr(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool NewCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckCardSector(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrepareBuffer(ref byte[] buffer)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteBlockData(int blockData, byte[] DataBuff, ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteBlockEncrypted(int block, byte[] data, ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteBlockRaw(int block, byte[] data, ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool LoadSectorKey(int sector, ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteSectorKey(int sector, ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckReaderState(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckCardState(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckSectorState(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadBlock(int sector)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReadBlockEncrypted(int block, ref string strErr, ref byte[] data)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReadBlockRaw(int block, ref string strErr, ref byte[] data)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsNewCard(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckNewCard(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteNewCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteCardHeader(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MergeBuffers(ref byte[] source, ref byte[] target)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteSetControlCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteEngineerCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteLeeLenCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteRunPeriodCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteFeatureCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteCardDelay(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteCardBody(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetBuffers()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitCard(ref int NBNumber, ref string ErrMsg, bool Debug, out string CardSnNo)
        {
            CardSnNo = "";
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitPCard(ref string ErrMsg)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> ForceInit(List<int> SectorArr, ref string ErrMsg)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> IsReadTrue(List<int> SectorArr, ref string ErrMsg)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool InitSectors(ref string strErr)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearBuffers()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadCardSn(ref string CardSnNo, ref string ErrMsg, bool Whistle = true)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadCard(ref string CardSnNo, ref string ErrMsg, bool IsCountCard = false)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadAll(ref string CardSnNo, ref string ErrMsg)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<byte[]> ReadCard(int CardType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ByteToHexStr(byte[] bytes, int start = 0, int end = 0)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] Subbytes(byte[] bytes, int start = 0, int end = 0)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BitToIntConverter(byte[] num)
        {
            return 0;
        }
    }
}
