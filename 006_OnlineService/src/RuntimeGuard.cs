using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace OnlineService
{
    // 混淆器运行时的辅助成员：只含 Program.cs 调用到的，每个只做其名字所说的事
    internal partial class RuntimeGuard
    {
        private static RSACryptoServiceProvider SignatureKey;

        private static Assembly OwnAssembly => typeof(RuntimeGuard).Assembly;

        internal sealed class RuntimeMarker : Attribute
        {
            public RuntimeMarker(Type slotType) { } // 仅作标记

            internal sealed class Slot<T> { }
        }

        internal sealed class PayloadReader : BinaryReader
        {
            public PayloadReader(Stream input) : base(input) { }
        }

        private static void InitializeRuntime() { } // 无需准备的运行时状态

        private static void ConfigureKeyStore(bool useMachineKeyStore) => RSACryptoServiceProvider.UseMachineKeyStore = useMachineKeyStore;

        private static Type GetTypeFromHandle(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);

        private static object GetAssemblyLocation(object assembly) => ((Assembly)assembly).Location;

        private static int GetStringLength(object text) => ((string)text).Length;

        private static object CreateHashAlgorithm() => SHA1.Create();

        private static object MapNameToOid(object name) => CryptoConfig.MapNameToOID((string)name);

        private static bool FileExists(object path) => File.Exists((string)path);

        private static object GetManifestResourceStream(object assembly, object name) => ((Assembly)assembly).GetManifestResourceStream((string)name);

        private static object GetBaseStream(object reader) => ((BinaryReader)reader).BaseStream;

        private static void SetPosition(object stream, long position) => ((Stream)stream).Position = position;

        private static long GetPosition(Stream stream) => stream.Position;

        private static long GetStreamLength(object stream) => ((Stream)stream).Length;

        private static object ReadPayloadBytes(object reader, int count) => ((BinaryReader)reader).ReadBytes(count);

        private static object CreateCipher() => Aes.Create();

        private static void SetCipherMode(object cipher, CipherMode mode) => ((SymmetricAlgorithm)cipher).Mode = mode;

        private static object CreateDecryptor(object cipher, object key, object iv) => ((SymmetricAlgorithm)cipher).CreateDecryptor((byte[])key, (byte[])iv);

        private static object CreateMemoryStream() => new MemoryStream();

        private static void WriteToStream(object stream, object buffer, int offset, int count) => ((Stream)stream).Write((byte[])buffer, offset, count);

        private static void FlushFinalBlock(object stream) => ((CryptoStream)stream).FlushFinalBlock();

        private static byte[] StreamToArray(object stream) => ((MemoryStream)stream).ToArray();

        private static Encoding GetTextEncoding() => Encoding.UTF8;

        private static string DecodeString(Encoding encoding, byte[] bytes) => encoding.GetString(bytes);

        private static void ImportKeyXml(RSACryptoServiceProvider key, string xml) => key.FromXmlString(xml);

        private static void CloseStream(Stream stream) => stream.Close();

        private static void CloseReader(BinaryReader reader) => reader.Close();

        private static int ReadFromStream(Stream stream, byte[] buffer, int offset, int count) => stream.Read(buffer, offset, count);

        private static ushort ReadWord(BinaryReader reader) => reader.ReadUInt16();

        private static uint ReadUInt32(BinaryReader reader) => reader.ReadUInt32();

        private static object ReadBinaryBytes(BinaryReader reader, int count) => reader.ReadBytes(count);

        private static long MinLength(long a, uint b) => Math.Min(a, b);

        private static void ReverseBytes(byte[] bytes) => Array.Reverse(bytes);

        private static void HashBlock(HashAlgorithm hash, byte[] buffer, int offset, int count) => hash.TransformBlock(buffer, offset, count, null, 0);

        private static void FinishHash(HashAlgorithm hash, byte[] buffer, int offset, int count) => hash.TransformFinalBlock(buffer, offset, count);

        private static byte[] GetHashValue(HashAlgorithm hash) => hash.Hash;

        private static bool VerifyHashSignature(RSACryptoServiceProvider key, byte[] hash, string oid, byte[] signature) => key.VerifyHash(hash, oid, signature);

        private static AssemblyName GetName(Assembly assembly) => assembly.GetName();

        private static string GetSimpleName(AssemblyName name) => name.Name;

        private static object ConcatStrings(object a, object b) => string.Concat(a, b);

        // 从流中读 count 字节并送入哈希
        private static void HashStreamBytes(HashAlgorithm hash, Stream stream, uint count, byte[] buffer)
        {
            for (int read; count > 0 && (read = stream.Read(buffer, 0, (int)Math.Min(count, (uint)buffer.Length))) > 0; count -= (uint)read)
                hash.TransformBlock(buffer, 0, read, null, 0);
        }

        // 按节表把 RVA 换成文件偏移
        private static uint RvaToFileOffset(uint rva, int sectionCount, long sectionTable, BinaryReader reader)
        {
            for (int i = 0; i < sectionCount; i++)
            {
                reader.BaseStream.Position = sectionTable + i * 40 + 8L;
                uint size = reader.ReadUInt32(), address = reader.ReadUInt32();
                reader.BaseStream.Position += 4;
                uint raw = reader.ReadUInt32();
                if (rva >= address && rva < address + size)
                    return rva - address + raw;
            }
            return 0u;
        }
    }
}
