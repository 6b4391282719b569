using System;
using System.IO;
using System.Text;

namespace Nim3DeviceUtilities
{
    /// <summary>
    /// Kind of update package a .ud1 file holds (Ud1InfoHeader.fileType).
    /// </summary>
    public enum Nim3ud1FileType
    {
        BaseMacro,
        CustomMacro
    }

    public class Ud1InfoHeader
    {
        public uint fileType;
    }

    public class Ud1File
    {
        public Ud1InfoHeader InfoHeader;
        /// <summary>Key the package is signed with, as the device reports its installed keys (/virtual/ota/keys/...).</summary>
        public string signingKey;
    }

    /// <summary>
    /// Reads .ud1 update packages. Layout, little-endian:
    ///   bytes 0-3   fileType (Nim3ud1FileType)
    ///   bytes 4-5   length n of the signing key
    ///   bytes 6..   signing key, n ASCII characters (trailing NULs ignored)
    ///   then        the package contents, to the end of the file
    /// </summary>
    public class ud1Util
    {
        // The keys whose signatures are accepted without a key installed on the device (the maker's OEM key and
        // its "enable user key" key) are not part of this source, and none is made up here: so no package
        // counts as signed by them, and a package is accepted only by the key installed on the device.
        private static readonly string[] recognizedKeys = new string[0];

        public Ud1File LoadFromUd1(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                try
                {
                    Ud1File file = new Ud1File();
                    file.InfoHeader = new Ud1InfoHeader();
                    file.InfoHeader.fileType = reader.ReadUInt32();
                    int keyLength = reader.ReadUInt16();
                    byte[] key = reader.ReadBytes(keyLength);
                    if (key.Length != keyLength)
                        throw new InvalidDataException("The .ud1 file ends inside its signing key.");
                    file.signingKey = Encoding.ASCII.GetString(key).TrimEnd('\0');
                    return file;
                }
                catch (EndOfStreamException)
                {
                    throw new InvalidDataException("The .ud1 file is too short for its header.");
                }
            }
        }

        public bool RecognizedSignature(Ud1File file)
        {
            return Array.IndexOf(recognizedKeys, file.signingKey) >= 0;
        }
    }
}
