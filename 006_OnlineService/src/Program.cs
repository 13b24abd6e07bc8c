using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace OnlineService
{
    internal partial class RuntimeGuard
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [RuntimeGuard.RuntimeMarker(typeof(RuntimeGuard.RuntimeMarker.Slot<object>[]))]
        internal static void VerifyIntegrity()
        {
            if (SignatureKey != null)
            {
                return;
            }

            InitializeRuntime();
            ConfigureKeyStore(true);
            SignatureKey = new RSACryptoServiceProvider();

            var ownAssembly = GetTypeFromHandle(typeof(RuntimeGuard).TypeHandle).Assembly;
            string location = (string)GetAssemblyLocation((object)ownAssembly);
            if (location == null || GetStringLength((object)location) == 0)
            {
                return;
            }

            HashAlgorithm hash = null;
            string hashOid = null;
            try
            {
                hash = (HashAlgorithm)CreateHashAlgorithm();
                hashOid = (string)MapNameToOid((object)"SHA1");
                if (!FileExists((object)location))
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            bool tampered = false;

            try
            {
                PayloadReader payloadReader = new PayloadReader((Stream)GetManifestResourceStream((object)OwnAssembly, (object)"MxsFmug8LDEBxDmuKZ.FFmuHUqy5KQ3hRyyl9"));
                SetPosition(GetBaseStream((object)payloadReader), 0L);
                byte[] payload = (byte[])ReadPayloadBytes((object)payloadReader, (int)GetStreamLength(GetBaseStream((object)payloadReader)));

                // placeholder key material
                byte[] key = new byte[32];
                byte[] iv = new byte[16];

                SymmetricAlgorithm cipher = (SymmetricAlgorithm)CreateCipher();
                SetCipherMode((object)cipher, CipherMode.CBC);
                ICryptoTransform decryptor = (ICryptoTransform)CreateDecryptor((object)cipher, (object)key, (object)iv);
                Stream output = (Stream)CreateMemoryStream();
                CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
                WriteToStream((object)cryptoStream, (object)payload, 0, payload.Length);
                FlushFinalBlock((object)cryptoStream);
                ImportKeyXml(SignatureKey, DecodeString(GetTextEncoding(), StreamToArray((object)output)));
                CloseStream(output);
                CloseStream(cryptoStream);
                CloseReader(payloadReader);
            }
            catch
            {
                tampered = true;
            }

            if (!tampered)
            {
                try
                {
                    FileStream file = new FileStream(location, FileMode.Open, FileAccess.Read, FileShare.Read);
                    BinaryReader reader = new BinaryReader((Stream)file);
                    byte[] buffer = new byte[65536];

                    HashStreamBytes(hash, file, 152u, buffer);
                    bool isPe32 = ReadWord(reader) != 523;
                    int headerSize = isPe32 ? 96 : 112;

                    SetPosition((object)file, 152L);
                    ReadFromStream(file, buffer, 0, headerSize);
                    buffer[64] = 0;
                    buffer[65] = 0;
                    buffer[66] = 0;
                    buffer[67] = 0;
                    HashBlock(hash, buffer, 0, headerSize);

                    ReadFromStream(file, buffer, 0, 128);
                    buffer[32] = 0;
                    buffer[33] = 0;
                    buffer[34] = 0;
                    buffer[35] = 0;
                    buffer[36] = 0;
                    buffer[37] = 0;
                    buffer[38] = 0;
                    buffer[39] = 0;
                    HashBlock(hash, buffer, 0, 128);

                    long sectionTable = GetPosition(file);
                    SetPosition((object)file, 134L);
                    int sectionCount = ReadWord(reader);
                    SetPosition((object)file, sectionTable);
                    HashStreamBytes(hash, file, (uint)(sectionCount * 40), buffer);
                    long sectionData = GetPosition(file);

                    SetPosition((object)file, isPe32 ? 360L : 376L);
                    uint cliHeaderRva = ReadUInt32(reader);
                    uint cliHeaderOffset = RvaToFileOffset(cliHeaderRva, sectionCount, sectionTable, reader);
                    SetPosition((object)file, (long)(cliHeaderOffset + 32u));
                    uint signatureRva = ReadUInt32(reader);
                    uint signatureSize = ReadUInt32(reader);
                    long signatureStart = RvaToFileOffset(signatureRva, sectionCount, sectionTable, reader);
                    long signatureEnd = signatureStart + signatureSize;
                    SetPosition((object)file, sectionData);

                    for (int section = 0; section < sectionCount; section++)
                    {
                        SetPosition((object)file, sectionTable + section * 40 + 16L);
                        uint rawSize = ReadUInt32(reader);
                        uint rawPointer = ReadUInt32(reader);
                        SetPosition((object)file, (long)rawPointer);

                        while (rawSize > 0u)
                        {
                            long position = GetPosition(file);
                            if (signatureStart <= position && position < signatureEnd)
                            {
                                uint skip = (uint)(signatureEnd - position);
                                if (skip >= rawSize)
                                {
                                    break;
                                }
                                rawSize -= skip;
                                SetPosition((object)file, GetPosition(file) + skip);
                            }
                            else if (position >= signatureEnd)
                            {
                                HashStreamBytes(hash, file, rawSize, buffer);
                                break;
                            }
                            else
                            {
                                uint count = (uint)MinLength(signatureStart - position, rawSize);
                                HashStreamBytes(hash, file, count, buffer);
                                rawSize -= count;
                            }
                        }
                    }

                    FinishHash(hash, new byte[0], 0, 0);
                    SetPosition((object)file, signatureStart);
                    byte[] signature = (byte[])ReadBinaryBytes(reader, (int)signatureSize);
                    ReverseBytes(signature);
                    tampered = !VerifyHashSignature(SignatureKey, GetHashValue(hash), hashOid, signature);
                }
                catch
                {
                    tampered = true;
                }
            }

            if (tampered)
            {
                throw new Exception((string)ConcatStrings(GetSimpleName(GetName(ownAssembly)), " is tampered."));
            }
        }
    }
}
