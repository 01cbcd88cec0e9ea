using System;
using System.IO;
using System.Security.Cryptography;

namespace a
{
    /// <summary>
    /// Unpacks an embedded data stream whose header says whether it is encrypted, compressed, both
    /// or neither. The two work buffers are static and shared, so every call runs under the one
    /// lock in syncRoot.
    /// </summary>
    internal class DeploymentEditor
    {
        private static readonly object syncRoot;

        private static readonly int decryptCapacity;

        private static readonly int inflateCapacity;

        private static readonly MemoryStream decryptedStream;

        private static readonly MemoryStream inflatedStream;

        static DeploymentEditor()
        {
            decryptedStream = null;
            inflatedStream = null;
            decryptCapacity = int.MaxValue;
            inflateCapacity = -2147483648;
            decryptedStream = ReferenceHelper.BatchBuildPackage(0);
            inflatedStream = ReferenceHelper.BatchBuildPackage(0);
            syncRoot = AddinResolver.BatchBuildPackage();
        }

        /// <summary>
        /// Returns the assembly's full name cut at the first comma. If there is no comma, the whole
        /// string comes back unchanged.
        /// </summary>
        private static string GetAssemblyShortName(System.Reflection.Assembly assembly)
        {
            string fullName = OptionsEditor.BatchBuildPackage(assembly);
            int commaIndex = TreeNodeCollection.BatchBuildPackage(fullName, ',');
            if (commaIndex >= 0) {
                fullName = WindowInvoker.BatchBuildPackage(fullName, 0, commaIndex);
            }
            return fullName;
        }

        /// <summary>
        /// Returns null when the name carries no token, when the token reads as a value starting
        /// with 'n' or 'N', or when parsing throws, since every exception is swallowed.
        /// </summary>
        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try {
                string fullName = OptionsEditor.BatchBuildPackage(assembly);
                int tokenIndex = DomainFactory.BatchBuildPackage(fullName, "PublicKeyToken=");
                if (tokenIndex < 0) {
                    tokenIndex = DomainFactory.BatchBuildPackage(fullName, "publickeytoken=");
                }
                if (tokenIndex < 0) {
                    return null;
                }
                // Moves past the marker text; 15 is the length of "PublicKeyToken=".
                tokenIndex += 15;
                if (SymbolInvoker.BatchBuildPackage(fullName, tokenIndex) == 'n' || SymbolInvoker.BatchBuildPackage(fullName, tokenIndex) == 'N') {
                    return null;
                }
                // Sixteen hex characters give eight bytes, which is the DES block and IV size used
                // below.
                string tokenText = WindowInvoker.BatchBuildPackage(fullName, tokenIndex, 16);
                long tokenValue = ContextService.BatchBuildPackage(tokenText, System.Globalization.NumberStyles.HexNumber);
                byte[] tokenBytes = MemoryScope.BatchBuildPackage(tokenValue);
                PathInvoker.BatchBuildPackage(tokenBytes);
                return tokenBytes;
            } catch {
            }
            return null;
        }

        /// <summary>
        /// Header layout: one value read as flags, then two more values read and discarded. The
        /// loop runs for index 1 and 2 only. Flag bit 2 means DES-encrypted and bit 8 means
        /// deflate-compressed. With neither bit set, the bytes left after the header come back as
        /// they are.
        /// </summary>
        internal static byte[] BatchBuildPackage(sbyte mode, Stream input)
        {
            object lockObject = syncRoot;
            StoreInvoker.BatchBuildPackage(lockObject);
            try {
                Stream source = input;
                MemoryStream result = null;
                // The stored value is bit-inverted. For example, a stored 0xFFF5 becomes 0x000A,
                // which sets both the DES and the deflate bit.
                ushort flags = (ushort)DirectoryLoader.BatchBuildPackage(input);
                flags = (ushort)~flags;
                for (int index = 1; index < 3; index++) {
                    int skipped = DirectoryLoader.BatchBuildPackage(input);
                }
                if ((flags & 2) != 0) {
                    DESCryptoServiceProvider des = DiskLayout.BatchBuildPackage();
                    // The 8-byte key comes right after the header, and the 8-byte IV comes after
                    // the key.
                    byte[] key = new byte[8];
                    int keyRead = DialogHelper.BatchBuildPackage(input, key, 0, 8);
                    ReferenceSet.BatchBuildPackage(des, key);
                    byte[] iv = new byte[8];
                    int ivRead = DialogHelper.BatchBuildPackage(input, iv, 0, 8);
                    bool allZero = true;
                    foreach (byte value in iv) {
                        if (value != 0) {
                            allZero = false;
                            break;
                        }
                    }
                    // An all-zero IV is replaced by the public key token of the assembly that
                    // TreeNodeStream returns. That token can be null if the assembly has none.
                    if (allZero) {
                        iv = GetPublicKeyToken(TreeNodeStream.BatchBuildPackage());
                    }
                    NetworkHelper.BatchBuildPackage(des, iv);
                    if (decryptedStream == null) {
                        if (decryptCapacity == int.MaxValue) {
                            OutlineInfo.BatchBuildPackage(decryptedStream, (int)IconFactory.BatchBuildPackage(input));
                        } else {
                            OutlineInfo.BatchBuildPackage(decryptedStream, decryptCapacity);
                        }
                    }
                    // The shared buffer is rewound, so each call writes over what the previous
                    // call left there.
                    OutlineSet.BatchBuildPackage(decryptedStream, 0L);
                    ICryptoTransform decryptor = EmulatorToken.BatchBuildPackage(des);
                    int inputBlockSize = ComponentTable.BatchBuildPackage(decryptor);
                    int outputBlockSize = GroupDesigner.BatchBuildPackage(decryptor);
                    byte[] outputBlock = new byte[GroupDesigner.BatchBuildPackage(decryptor)];
                    byte[] inputBlock = new byte[ComponentTable.BatchBuildPackage(decryptor)];
                    int position = (int)StoreSet.BatchBuildPackage(input);
                    // Only whole blocks are decrypted while more than one block remains. The last
                    // 1 to blockSize bytes go to the final transform so padding is handled. For
                    // example, with 24 bytes left and 8-byte blocks, two blocks pass through this
                    // loop and the third is finished below.
                    while (position + inputBlockSize < IconFactory.BatchBuildPackage(input)) {
                        int blockRead = DialogHelper.BatchBuildPackage(input, inputBlock, 0, inputBlockSize);
                        int written = AssemblyAttribute.BatchBuildPackage(decryptor, inputBlock, 0, inputBlockSize, outputBlock, 0);
                        StubLoader.BatchBuildPackage(decryptedStream, outputBlock, 0, written);
                        position += inputBlockSize;
                    }
                    int lastRead = DialogHelper.BatchBuildPackage(input, inputBlock, 0, (int)(IconFactory.BatchBuildPackage(input) - position));
                    byte[] finalBlock = ServerService.BatchBuildPackage(decryptor, inputBlock, 0, (int)(IconFactory.BatchBuildPackage(input) - position));
                    StubLoader.BatchBuildPackage(decryptedStream, finalBlock, 0, finalBlock.Length);
                    // The decrypted buffer becomes the input to decompression, read from its
                    // start.
                    source = decryptedStream;
                    OutlineSet.BatchBuildPackage(source, 0L);
                    result = decryptedStream;
                }
                // A failure here is swallowed. The result then stays the decrypted buffer, or null
                // if the data was not encrypted.
                if ((flags & 8) != 0) {
                    try {
                        if (inflatedStream == null) {
                            if (inflateCapacity == -2147483648) {
                                OutlineInfo.BatchBuildPackage(inflatedStream, (int)IconFactory.BatchBuildPackage(source) * 2);
                            } else {
                                OutlineInfo.BatchBuildPackage(inflatedStream, inflateCapacity);
                            }
                        }
                        OutlineSet.BatchBuildPackage(inflatedStream, 0L);
                        System.IO.Compression.DeflateStream deflate = ToolboxSet.BatchBuildPackage(source, System.IO.Compression.CompressionMode.Decompress);
                        int bufferSize = 1000;
                        byte[] buffer = new byte[bufferSize];
                        int read;
                        do {
                            read = DialogHelper.BatchBuildPackage(deflate, buffer, 0, bufferSize);
                            if (read > 0) {
                                StubLoader.BatchBuildPackage(inflatedStream, buffer, 0, read);
                            }
                        } while (read >= bufferSize);
                        result = inflatedStream;
                    } catch (Exception) {
                    }
                }
                if (result != null) {
                    byte[] resultBytes = ReferenceProvider.BatchBuildPackage(result);
                    return resultBytes;
                }
                // Raw path: this reads from the current position, just after the header, to the
                // end of the input.
                byte[] rawBytes = new byte[IconFactory.BatchBuildPackage(input) - StoreSet.BatchBuildPackage(input)];
                int rawRead = DialogHelper.BatchBuildPackage(input, rawBytes, 0, rawBytes.Length);
                return rawBytes;
            } finally {
                MemoryFactory.BatchBuildPackage(lockObject);
            }
        }
    }
}
