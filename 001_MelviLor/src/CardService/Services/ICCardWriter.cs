/*
 * Drives a serial-port contactless card reader through native calls to read, key and write a card
 * layout spread over two sectors, optionally passing each block through a native transform. The
 * constructor fixes the sector pair and the six-byte key. Block and key calls send the serial held
 * in CardSerialNo, so GetSnr (directly or through CheckCardState) must have run on the current
 * card first. Reads gather the six data blocks into ListBuff and then ReadBuff1..ReadBuff6. Writes
 * go the other way: WriteCardHeader snapshots ReadBuff1..ReadBuff6 into _blockBuffers, then the
 * blocks are written in logical order. Failures come back as false plus a message in the ref
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UtilTools;
using System.Diagnostics;
using DbEntity.Enums;

namespace CardService.Services
{
    public class ICCardWriter
    {
        /// <summary>
        /// CheckSectorState and CheckNewCard probe _sector; _blockIndex is its first block, using
        /// the four-blocks-per-sector arithmetic found throughout this class.
        /// </summary>
        private readonly int _sector;
        private readonly int _blockIndex;
        /// <summary>
        /// Set only by the three-argument constructor; when true, WriteBlockData and ReadBlock
        /// route block data through EnData, while InitSectors and ForceInit still write raw zeros.
        /// </summary>
        private readonly bool _encrypted;
        private readonly bool _secretEnabled;
        private readonly bool _debug;
        /// <summary>
        /// Each entry comes from two hex digits, so it lies in 0..255 and the byte casts in
        /// LoadSectorKey and WriteSectorKey lose nothing.
        /// </summary>
        private readonly short[] _keys;
        /// <summary>
        /// Always the configured sector and the next one, giving six data blocks (three per sector,
        /// skipping each sector's fourth block); this fixes the logical index range 0..5 in
        /// WriteBlockData and the six ListBuff entries ReadCard expects.
        /// </summary>
        private readonly List<int> _sectors;
        /// <summary>
        /// Port number handed to AutoLinkCom; it is static and public, so a change affects the next
        /// connect of every instance.
        /// </summary>
        public static int lonComToReader = 2;
        /// <summary>
        /// Four bytes, filled by GetSnr and passed by reference to each native block, key and
        /// transform call.
        /// </summary>
        public byte[] CardSerialNo;
        public byte[] ReadBuff;
        /// <summary>
        /// ReadBuff1..ReadBuff6 hold the six logical blocks in order. ReadCard sets them from
        /// ListBuff, and WriteCardHeader snapshots them for writing, so a caller fills them before
        /// a Write*Card call. ReadBuff1[0] is the type byte CheckCardType tests.
        /// </summary>
        public byte[] ReadBuff1;
        public byte[] ReadBuff2;
        public byte[] ReadBuff3;
        public byte[] ReadBuff4;
        public byte[] ReadBuff5;
        public byte[] ReadBuff6;
        /// <summary>
        /// ReadBlock appends to this list; ReadCard clears it first, and ReadCard(int) hands out
        /// this same list object.
        /// </summary>
        public List<byte[]> ListBuff;
        public byte[] ReadBuffTemp;
        public byte[] ReadBuffTemp2;
        /// <summary>
        /// Set by InitCard to the serial read as a big-endian integer.
        /// </summary>
        public int NBNumber;
        /// <summary>
        /// Index i is written to logical block i; WriteCardHeader fills it and WriteCardBody walks
        /// it.
        /// </summary>
        private readonly List<byte[]> _blockBuffers;
        /// <summary>
        /// Each status code below is treated as success when 0. A ref byte argument passes the
        /// first element of a managed array, so the native side works on that array's memory.
        /// </summary>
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

        /// <summary>
        /// EnData is applied to 16-byte blocks together with the card serial.
        /// </summary>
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

        /// <summary>
        /// Pwd needs at least 12 hex digits: pair i becomes key byte i, so "A1B2C3D4E5F6" gives
        /// 0xA1, 0xB2 up to 0xF6. A shorter string makes Substring throw, and a non-hex pair makes
        /// Convert.ToInt16 throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICCardWriter(int Sector, string Pwd)
        {
            _sector = Sector;
            _blockIndex = Sector * 4;
            _keys = new short[6];
            for (int i = 0; i < 6; i++) _keys[i] = Convert.ToInt16(Pwd.Substring(i * 2, 2), 16);
            _sectors = new List<int> { Sector, Sector + 1 };
            _blockBuffers = new List<byte[]>();
            ListBuff = new List<byte[]>();
            CardSerialNo = new byte[4];
            // ListBuff must already exist here because ClearBuffers clears it.
            ClearBuffers();
        }

        /// <summary>
        /// Passing a third argument selects encrypted mode; the remaining setup comes from the
        /// two-argument constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICCardWriter(int Sector, string Pwd, string EnSec) : this(Sector, Pwd)
        {
            _encrypted = true;
        }

        /// <summary>
        /// Tests ReadBuff1, so the answer reflects the card only after ReadCard has filled it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckCardType(int type)
        {
            return CheckCardType(ReadBuff1, type);
        }

        /// <summary>
        /// ENUM_ALL_TYPE matches anything, even a null buffer; for any other type the first byte
        /// must equal it, and a null or empty buffer fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckCardType(byte[] bt, int type)
        {
            return type == (int)CardType.ENUM_ALL_TYPE || (bt != null && bt.Length > 0 && bt[0] == type);
        }

        /// <summary>
        /// On a nonzero code strErr gets a message naming the port and the code; on success strErr
        /// is left as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LinkCom(ref string strErr)
        {
            int rs = AutoLinkCom(lonComToReader);
            if (rs != 0) strErr = string.Format("连接读卡器失败,端口:{0},错误代码:{1}", lonComToReader, rs);
            return rs == 0;
        }

        /// <summary>
        /// Fixed alarm arguments; callers sound it after a successful step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeerSignEc()
        {
            ALARM(1, 1, 10, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConnectReader(ref string ErrMsg, bool Whistle = true)
        {
            if (!LinkCom(ref ErrMsg)) return false;
            if (Whistle) BeerSignEc();
            return true;
        }

        /// <summary>
        /// Connects, then loads this instance's key for both sectors, stopping at the first failure
        /// with that step's message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitReader(ref string ErrMsg)
        {
            if (!LinkCom(ref ErrMsg)) return false;
            foreach (int sector in _sectors)
                if (!LoadSectorKey(sector, ref ErrMsg)) return false;
            return true;
        }

        /// <summary>
        /// Refreshes CardSerialNo from the card in the field; every later block or key call depends
        /// on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSnr(ref string ErrMsg)
        {
            int rs = RFMifare_GetSnr(ref CardSerialNo[0]);
            if (rs != 0) ErrMsg = string.Format("读取卡号失败,错误代码:{0}", rs);
            return rs == 0;
        }

        /// <summary>
        /// Runs only when IsNewCard succeeds (the card answers the fixed all-0xFF key in both
        /// sectors). It then writes this instance's key into each sector, so a failure on the
        /// second sector leaves the first already rekeyed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool NewCard(ref string ErrMsg)
        {
            if (!IsNewCard(ref ErrMsg)) return false;
            foreach (int sector in _sectors)
                if (!WriteSectorKey(sector, ref ErrMsg)) return false;
            return true;
        }

        /// <summary>
        /// Short-circuits in the order reader, card serial, sector probe; ErrMsg holds the message
        /// of the first step that failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckCardSector(ref string ErrMsg)
        {
            return CheckReaderState(ref ErrMsg) && CheckCardState(ref ErrMsg) && CheckSectorState(ref ErrMsg);
        }

        /// <summary>
        /// Array.Resize gives a 16-byte array, padding short data with zeros and cutting long data;
        /// a null input becomes 16 zero bytes. The parameter in WriteBlockData is by value, so the
        /// caller's own reference is not replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrepareBuffer(ref byte[] buffer)
        {
            Array.Resize(ref buffer, 16);
        }

        /// <summary>
        /// Maps logical block 0..5 onto the sector pair: sector = _sectors[blockData / 3], block =
        /// sector * 4 + blockData % 3. With Sector 5, blockData 4 gives _sectors[1] = 6 and block
        /// 25. An index of 6 or more throws from the list indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteBlockData(int blockData, byte[] DataBuff, ref string strErr)
        {
            int sector = _sectors[blockData / 3];
            PrepareBuffer(ref DataBuff);
            // The key is reloaded on each write because consecutive logical blocks can fall in
            // different sectors.
            if (!LoadSectorKey(sector, ref strErr)) return false;
            int block = sector * 4 + blockData % 3;
            return _encrypted ? WriteBlockEncrypted(block, DataBuff, ref strErr) : WriteBlockRaw(block, DataBuff, ref strErr);
        }

        /// <summary>
        /// EnData receives a clone, so whatever it writes into the buffer never reaches the array
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteBlockEncrypted(int block, byte[] data, ref string strErr)
        {
            byte[] buff = (byte[])data.Clone();
            EnData(ref buff[0], ref CardSerialNo[0]);
            return WriteBlockRaw(block, buff, ref strErr);
        }

        /// <summary>
        /// data needs at least one element; callers pass 16 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteBlockRaw(int block, byte[] data, ref string strErr)
        {
            int rs = RFMifare_WriteBlock(block, ref CardSerialNo[0], ref data[0]);
            if (rs != 0) strErr = string.Format("写块{0}失败,错误代码:{1}", block, rs);
            return rs == 0;
        }

        /// <summary>
        /// Builds a fresh byte array from _keys on every call and hands it to the reader for the
        /// given sector; no card serial is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool LoadSectorKey(int sector, ref string strErr)
        {
            byte[] key = Array.ConvertAll(_keys, k => (byte)k);
            int rs = RFMifare_TransKey(sector, ref key[0]);
            if (rs != 0) strErr = string.Format("装载扇区{0}密码失败,错误代码:{1}", sector, rs);
            return rs == 0;
        }

        /// <summary>
        /// Unlike LoadSectorKey, this writes the key onto the card itself, addressed by the serial
        /// in CardSerialNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteSectorKey(int sector, ref string strErr)
        {
            byte[] key = Array.ConvertAll(_keys, k => (byte)k);
            int rs = RFMifare_WriteKey(sector, ref CardSerialNo[0], ref key[0]);
            if (rs != 0) strErr = string.Format("修改扇区{0}密码失败,错误代码:{1}", sector, rs);
            return rs == 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckReaderState(ref string strErr)
        {
            return LinkCom(ref strErr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckCardState(ref string strErr)
        {
            return GetSnr(ref strErr);
        }

        /// <summary>
        /// Proves the key works by reading the first block of _sector; the content is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckSectorState(ref string strErr)
        {
            byte[] data = null;
            return LoadSectorKey(_sector, ref strErr) && ReadBlockRaw(_blockIndex, ref strErr, ref data);
        }

        /// <summary>
        /// Reads the three data blocks of one sector and appends them to ListBuff without clearing
        /// it. On a failure the blocks already appended stay, and the error text is dropped, so
        /// callers see only false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadBlock(int sector)
        {
            string err = "";
            if (!LoadSectorKey(sector, ref err)) return false;
            for (int i = 0; i < 3; i++)
            {
                byte[] data = null;
                if (!(_encrypted ? ReadBlockEncrypted(sector * 4 + i, ref err, ref data) : ReadBlockRaw(sector * 4 + i, ref err, ref data))) return false;
                ListBuff.Add(data);
            }
            return true;
        }

        /// <summary>
        /// Reads the raw block, then passes that fresh array through EnData with the card serial
        /// before handing it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReadBlockEncrypted(int block, ref string strErr, ref byte[] data)
        {
            if (!ReadBlockRaw(block, ref strErr, ref data)) return false;
            EnData(ref data[0], ref CardSerialNo[0]);
            return true;
        }

        /// <summary>
        /// data always receives a new 16-byte array, even when the read fails, replacing whatever
        /// the caller held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReadBlockRaw(int block, ref string strErr, ref byte[] data)
        {
            data = new byte[16];
            int rs = RFMifare_ReadBlock(block, ref CardSerialNo[0], ref data[0]);
            if (rs != 0) strErr = string.Format("读块{0}失败,错误代码:{1}", block, rs);
            return rs == 0;
        }

        /// <summary>
        /// Refreshes the serial, then for each sector loads the fixed all-0xFF key and reads its
        /// first block. A failed key load returns false without setting strErr. Afterwards the
        /// reader holds the 0xFF key, so later block calls must reload this instance's key, as
        /// WriteBlockData and InitSectors do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsNewCard(ref string strErr)
        {
            byte[] key = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            byte[] data = null;
            if (!GetSnr(ref strErr)) return false;
            foreach (int sector in _sectors)
                if (RFMifare_TransKey(sector, ref key[0]) != 0 || !ReadBlockRaw(sector * 4, ref strErr, ref data)) return false;
            return true;
        }

        /// <summary>
        /// Uses this instance's key, not the 0xFF key, and succeeds only when all 16 bytes of the
        /// first block of _sector are zero. A single nonzero byte sets the already-written message
        /// and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckNewCard(ref string strErr)
        {
            byte[] data = null;
            if (!CheckCardState(ref strErr) || !LoadSectorKey(_sector, ref strErr) || !ReadBlockRaw(_blockIndex, ref strErr, ref data)) return false;
            if (Array.Exists(data, b => b != 0)) strErr = "该卡已写入数据,不是新卡";
            return !Array.Exists(data, b => b != 0);
        }

        /// <summary>
        /// Blank check, then header block 0, then blocks 1..5; any failure stops the chain with its
        /// own message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteNewCard(ref string ErrMsg)
        {
            return CheckNewCard(ref ErrMsg) && WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        /// <summary>
        /// ResetBuffers must run first so that _blockBuffers holds the current
        /// ReadBuff1..ReadBuff6; the serial is refreshed before logical block 0 is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteCardHeader(ref string strErr)
        {
            ResetBuffers();
            return CheckCardState(ref strErr) && WriteBlockData(0, _blockBuffers[0], ref strErr);
        }

        /// <summary>
        /// Appends source after target's existing bytes by growing target; lengths 16 and 32 give
        /// 48, with source starting at index 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MergeBuffers(ref byte[] source, ref byte[] target)
        {
            int n = target.Length;
            Array.Resize(ref target, n + source.Length);
            Array.Copy(source, 0, target, n, source.Length);
        }

        /// <summary>
        /// Same header-then-body write as WriteNewCard but without the blank-card check, so
        /// existing data is overwritten. The five methods that follow use the identical sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteSetControlCard(ref string ErrMsg)
        {
            return WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteEngineerCard(ref string ErrMsg)
        {
            return WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteLeeLenCard(ref string ErrMsg)
        {
            return WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteRunPeriodCard(ref string ErrMsg)
        {
            return WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteFeatureCard(ref string ErrMsg)
        {
            return WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteCardDelay(ref string ErrMsg)
        {
            return WriteCardHeader(ref ErrMsg) && WriteCardBody(ref ErrMsg);
        }

        /// <summary>
        /// Writes logical blocks 1..5 and relies on WriteCardHeader having filled _blockBuffers;
        /// with an empty list the loop writes nothing and returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WriteCardBody(ref string strErr)
        {
            for (int i = 1; i < _blockBuffers.Count; i++)
                if (!WriteBlockData(i, _blockBuffers[i], ref strErr)) return false;
            return true;
        }

        /// <summary>
        /// Stores the six ReadBuff references, not copies, so reassigning a ReadBuff field
        /// afterwards does not change the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetBuffers()
        {
            _blockBuffers.Clear();
            _blockBuffers.AddRange(new[] { ReadBuff1, ReadBuff2, ReadBuff3, ReadBuff4, ReadBuff5, ReadBuff6 });
        }

        /// <summary>
        /// The order is reader, serial, keying if the card still answers the 0xFF key, then zeroing
        /// of all six data blocks. IsNewCard reports into a throwaway string, so a card that is
        /// already keyed simply skips the keying step. Buffers are cleared afterwards, and the beep
        /// sounds unless Debug is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitCard(ref int NBNumber, ref string ErrMsg, bool Debug, out string CardSnNo)
        {
            CardSnNo = "";
            string err = "";
            if (!CheckReaderState(ref ErrMsg) || !CheckCardState(ref ErrMsg)) return false;
            CardSnNo = ByteToHexStr(CardSerialNo);
            if (IsNewCard(ref err) && !NewCard(ref ErrMsg)) return false;
            if (!InitSectors(ref ErrMsg)) return false;
            NBNumber = this.NBNumber = BitToIntConverter(CardSerialNo);
            ClearBuffers();
            if (!Debug) BeerSignEc();
            return true;
        }

        /// <summary>
        /// InitCard with the number and the serial discarded, beeping on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitPCard(ref string ErrMsg)
        {
            int nb = 0;
            return InitCard(ref nb, ref ErrMsg, false, out string sn);
        }

        /// <summary>
        /// For each listed sector, tries to rekey the card from the 0xFF key and falls back to this
        /// instance's own key when that write fails. It then reloads the own key and zeroes the
        /// three data blocks. Only sectors that finish every step are returned, so {5, 6} with
        /// sector 6 failing gives {5}. ErrMsg keeps the last message, which can come from a
        /// fallback that later succeeded. Without a card the list is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> ForceInit(List<int> SectorArr, ref string ErrMsg)
        {
            byte[] key = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            List<int> done = new List<int>();
            if (!CheckCardState(ref ErrMsg)) return done;
            foreach (int sector in SectorArr)
            {
                // The result is not checked; success is judged only by the key write that follows.
                RFMifare_TransKey(sector, ref key[0]);
                bool ok = WriteSectorKey(sector, ref ErrMsg) || (LoadSectorKey(sector, ref ErrMsg) && WriteSectorKey(sector, ref ErrMsg));
                ok = ok && LoadSectorKey(sector, ref ErrMsg);
                for (int i = 0; ok && i < 3; i++) ok = WriteBlockRaw(sector * 4 + i, new byte[16], ref ErrMsg);
                if (ok) done.Add(sector);
            }
            return done;
        }

        /// <summary>
        /// Returns the listed sectors whose first block reads with this instance's key, skipping
        /// failures instead of stopping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> IsReadTrue(List<int> SectorArr, ref string ErrMsg)
        {
            List<int> done = new List<int>();
            byte[] data = null;
            if (!CheckCardState(ref ErrMsg)) return done;
            foreach (int sector in SectorArr)
                if (LoadSectorKey(sector, ref ErrMsg) && ReadBlockRaw(sector * 4, ref ErrMsg, ref data)) done.Add(sector);
            return done;
        }

        /// <summary>
        /// Zeroes blocks 0..2 of both sectors with raw writes, so encrypted mode does not apply
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool InitSectors(ref string strErr)
        {
            foreach (int sector in _sectors)
            {
                if (!LoadSectorKey(sector, ref strErr)) return false;
                for (int i = 0; i < 3; i++)
                    if (!WriteBlockRaw(sector * 4 + i, new byte[16], ref strErr)) return false;
            }
            return true;
        }

        /// <summary>
        /// Fresh arrays replace the fields, so arrays handed out earlier keep their old contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearBuffers()
        {
            ReadBuff = new byte[16];
            ReadBuff1 = new byte[16];
            ReadBuff2 = new byte[16];
            ReadBuff3 = new byte[16];
            ReadBuff4 = new byte[16];
            ReadBuff5 = new byte[16];
            ReadBuff6 = new byte[16];
            ReadBuffTemp = new byte[16];
            ReadBuffTemp2 = new byte[16];
            ListBuff.Clear();
        }

        /// <summary>
        /// CardSnNo becomes the serial as uppercase hex without separators: eight characters for
        /// the four-byte buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadCardSn(ref string CardSnNo, ref string ErrMsg, bool Whistle = true)
        {
            if (!GetSnr(ref ErrMsg)) return false;
            CardSnNo = ByteToHexStr(CardSerialNo);
            if (Whistle) BeerSignEc();
            return true;
        }

        /// <summary>
        /// Clears ListBuff, reads both sectors into six entries, then fans them out to
        /// ReadBuff1..ReadBuff6 in block order. A sector failure replaces the reader's message with
        /// one naming the sector. With IsCountCard set, ReadBuff1[0] must be the count-card type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadCard(ref string CardSnNo, ref string ErrMsg, bool IsCountCard = false)
        {
            if (!ReadCardSn(ref CardSnNo, ref ErrMsg, false)) return false;
            ListBuff.Clear();
            foreach (int sector in _sectors)
                if (!ReadBlock(sector)) { ErrMsg = string.Format("读取扇区{0}失败", sector); return false; }
            (ReadBuff1, ReadBuff2, ReadBuff3, ReadBuff4, ReadBuff5, ReadBuff6) = (ListBuff[0], ListBuff[1], ListBuff[2], ListBuff[3], ListBuff[4], ListBuff[5]);
            if (IsCountCard && !CheckCardType((int)CardType.ENUM_CARD_USER_COUNT)) { ErrMsg = "该卡不是次卡"; return false; }
            return true;
        }

        /// <summary>
        /// Concatenates the six 16-byte blocks into 96 bytes, giving a 192-character hex string;
        /// returns null when ReadCard fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadAll(ref string CardSnNo, ref string ErrMsg)
        {
            if (!ReadCard(ref CardSnNo, ref ErrMsg)) return null;
            byte[] all = new byte[0];
            foreach (byte[] block in ListBuff)
            {
                byte[] data = block;
                MergeBuffers(ref data, ref all);
            }
            return ByteToHexStr(all);
        }

        /// <summary>
        /// Returns the instance's own ListBuff, which the next read clears, or null when reading
        /// fails or the type byte does not match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<byte[]> ReadCard(int CardType)
        {
            string sn = "", err = "";
            return ReadCard(ref sn, ref err) && CheckCardType(CardType) ? ListBuff : null;
        }

        /// <summary>
        /// end is exclusive and 0 means up to the end, so {0x0A, 0xFF, 0x01} with start 1 gives
        /// FF01; a null array gives an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ByteToHexStr(byte[] bytes, int start = 0, int end = 0)
        {
            if (bytes == null) return "";
            return BitConverter.ToString(Subbytes(bytes, start, end)).Replace("-", "");
        }

        /// <summary>
        /// An end of 0, negative, or past the length becomes the length; a start at or beyond end
        /// yields an empty array; bytes must not be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] Subbytes(byte[] bytes, int start = 0, int end = 0)
        {
            if (end <= 0 || end > bytes.Length) end = bytes.Length;
            return bytes.Skip(start).Take(end - start).ToArray();
        }

        /// <summary>
        /// Folds the bytes big-endian: {0x12, 0x34, 0x56, 0x78} gives 0x12345678 = 305419896. With
        /// more than four bytes the earliest ones shift out, and a four-byte input whose first byte
        /// is 0x80 or above gives a negative result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BitToIntConverter(byte[] num)
        {
            int n = 0;
            foreach (byte b in num) n = (n << 8) | b;
            return n;
        }
    }
}
