/*
 * Wraps three native calls in Rockey.dll and combines them in GetLockKey. GetLockKey reads sector
 * 3 of the device into a 32-byte buffer and spreads its first 16 bytes into the caller's array.
 * The calls must run in order: GetPassWd must return 0, then GetSec must report a value from 3 to
 * 8, before GetDataKgk is called. A static six-byte array, TransPassword, is also held here for
 * the whole process.
 */
using System.Runtime.InteropServices;
using CommService;
using DbEntity;

namespace CommService
{
    public static class RockeyService
    {
        /// <summary>
        /// These entry points are declared Cdecl with SetLastError, so Marshal.GetLastWin32Error
        /// can be read after each call.
        /// </summary>
        [DllImport("Rockey.dll", EntryPoint = "GetPassWd", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetPassWd(ref byte PassWd);
        [DllImport("Rockey.dll", EntryPoint = "GetSec", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetSec();
        [DllImport("Rockey.dll", EntryPoint = "GetDataKgk", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDataKgk(ref byte KgkData, int iSec);

        /// <summary>
        /// 获取第3扇区数据，包括8字节的硬件密钥和16字节的服务器密码
        /// </summary>
        /// <param name="SecPwd"></param>
        /// <returns></returns>
        public static bool GetLockKey(ref byte[] SecPwd, ref string ErrMsg)
        {
            byte passWd = 0;
            var rs = GetPassWd(ref passWd);
            // Any non-zero result fails early without setting ErrMsg.
            if (rs != 0) return false;
            int num = GetSec();
            // A value outside 3 to 8 returns false and also leaves ErrMsg untouched.
            if (!(3 <= num && num <= 8)) return false;
            byte[] array = new byte[32];
            // Passing ref array[0] hands the native side a pointer to the start of the 32-byte
            // buffer.
            var rs2 = GetDataKgk(ref array[0], 3);
            if (rs2 != 0)
            {
                ErrMsg = string.Format("读取扇区数据失败,错误代码:{0}", rs2);
                return false;
            }
            int i = 0;
            int num3 = 0;
            // Each pass copies 4 bytes from array[i] to SecPwd[num3], then moves i by 4 and num3
            // by 8. num3 goes 0, 8, 16, 24 and breaks at 32, so array[0..15] land in SecPwd[0..3],
            // [8..11], [16..19] and [24..27]. SecPwd must hold at least 28 bytes, and the
            // positions between these groups keep whatever the caller put there.
            while (i < array.Length)
            {
                if (num3 > 0x18)
                {
                    break;
                }
                SecPwd[num3] = array[i];
                SecPwd[1 + num3] = array[i + 1];
                SecPwd[2 + num3] = array[i + 2];
                SecPwd[3 + num3] = array[i + 3];
                num3 += 8;
                i += 4;
            }
            // Returns true when byte 0 or byte 7 of SecPwd is non-zero; the loop never writes byte
            // 7.
            return SecPwd[0] != 0 || SecPwd[7] != 0;
        }

        /// <summary>
        /// 访客传输扇区密码
        /// </summary>
        public static byte[] TransPassword=new byte[6];
    }
}
