using System;
using System.Drawing;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace jalviBex
{
    /// <summary>
    /// Reads the stage size of a Flash movie from its SWF header.
    /// </summary>
    public class SwfParser
    {
        /// <summary>
        /// The movie's stage rectangle in pixels. "FWS" files are read as they are, "CWS" files
        /// are zlib-compressed after their first 8 bytes; anything else throws.
        /// </summary>
        public Rectangle GetDimensions(string path)
        {
            using (FileStream file = File.OpenRead(path))
            {
                byte[] header = new byte[8];
                if (file.Read(header, 0, 8) != 8)
                    throw new InvalidDataException("Not a SWF file: " + path);

                Stream body;
                if (header[0] == 'F' && header[1] == 'W' && header[2] == 'S')
                    body = file;
                else if (header[0] == 'C' && header[1] == 'W' && header[2] == 'S')
                    body = new InflaterInputStream(file);
                else
                    throw new InvalidDataException("Not a SWF file: " + path);

                // The RECT: a 5-bit field size, then Xmin, Xmax, Ymin, Ymax in twips; only its own
                // bytes are read, so a short movie does not run out of data.
                byte[] rect = new byte[17];
                if (body.Read(rect, 0, 1) != 1)
                    throw new InvalidDataException("Truncated SWF header: " + path);
                int bits = rect[0] >> 3;
                int length = (5 + 4 * bits + 7) / 8;
                for (int read = 1, n = 1; read < length; read += n)
                {
                    n = body.Read(rect, read, length - read);
                    if (n <= 0)
                        throw new InvalidDataException("Truncated SWF header: " + path);
                }

                int[] values = new int[4];
                int position = 5;
                for (int i = 0; i < 4; i++)
                {
                    int value = 0;
                    for (int b = 0; b < bits; b++, position++)
                        value = (value << 1) | ((rect[position >> 3] >> (7 - (position & 7))) & 1);
                    // Sign-extend the field.
                    if (bits > 0 && (value & (1 << (bits - 1))) != 0)
                        value -= 1 << bits;
                    values[i] = value;
                }
                return new Rectangle(values[0] / 20, values[2] / 20, (values[1] - values[0]) / 20, (values[3] - values[2]) / 20);
            }
        }
    }
}
