/*
 * Guesses a text encoding from a file's leading bytes. The path overload opens the file read-only
 * while others may still read, write or delete it, reads up to nine bytes and passes them to the
 * byte overload. That overload matches the standard byte order marks for UTF-16 and UTF-32 in both
 * byte orders, UTF-8 and UTF-7. Input that matches no mark gives Encoding.Default, but short
 * arrays can give null.
 */
using System.Windows.Forms;
using System.Text;
namespace a
{
    static class StubFactory
    {
        public static System.Text.Encoding BatchBuildPackage(string path)
        {
            try
            {
                byte[] buffer = new byte[9];
                System.IO.FileStream stream = System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete);
                try
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    return BatchBuildPackage(buffer);
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
            catch
            {
                // Any failure to open or read the file, such as a missing path or denied access,
                // returns Encoding.Default instead of throwing.
                return System.Text.Encoding.Default;
            }
        }

        public static System.Text.Encoding BatchBuildPackage(byte[] bom)
        {
            if (bom.Length < 2)
            {
                return System.Text.Encoding.Default;
            }
            // FF FE means little-endian UTF-16 unless 00 00 follows, in which case it falls
            // through to the UTF-32 check below.
            if (bom[0] == 255 && bom[1] == 254)
            {
                if (bom.Length < 4 || bom[2] != 0 || bom[3] != 0)
                {
                    return System.Text.Encoding.Unicode;
                }
            }
            if (bom[0] == 254 && bom[1] == 255)
            {
                return System.Text.Encoding.BigEndianUnicode;
            }
            // A two-byte array matching neither UTF-16 mark returns null rather than Default; so
            // does a three-byte array after the UTF-8 and UTF-7 checks.
            if (bom.Length < 3)
            {
                return null;
            }
            if (bom[0] == 239 && bom[1] == 187 && bom[2] == 191)
            {
                return System.Text.Encoding.UTF8;
            }
            if (bom[0] == 43 && bom[1] == 47 && bom[2] == 118)
            {
                return System.Text.Encoding.UTF7;
            }
            if (bom.Length < 4)
            {
                return null;
            }
            if (bom[0] == 255 && bom[1] == 254 && bom[2] == 0 && bom[3] == 0)
            {
                return System.Text.Encoding.UTF32;
            }
            // 00 00 FE FF is the big-endian UTF-32 mark, and code page 12001 is that encoding.
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 254 && bom[3] == 255)
            {
                return System.Text.Encoding.GetEncoding(12001);
            }
            return System.Text.Encoding.Default;
        }
    }
}
