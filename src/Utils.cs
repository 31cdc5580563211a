/*
 * Converts strings to and from fixed-width ASCII byte fields, and splits byte arrays on a
 * multi-byte separator. AsciiToBytes pads or cuts text to the field width, and BytesToAscii reads
 * a range back. Separate uses the private Slice helper to copy out the pieces between separator
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GsmConfigurator
{
    public class Utils
    {
        /// <summary>
        /// ASCII-байты текста ровно заданной длины: лишнее отрезается, недостающее заполняется 0x00
        /// </summary>
        public static byte[] AsciiToBytes(string text, int length)
        {
            byte[] result = new byte[length];
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Array.Copy(bytes, result, Math.Min(bytes.Length, length));
            return result;
        }
        public static string BytesToAscii(byte[] data, int offset, int count)
        {
            return Encoding.ASCII.GetString(data, offset, count);
        }
        /// <summary>
        /// Части массива между разделителями, по порядку; пустые части и часть после последнего
        /// разделителя сохраняются
        /// </summary>
        public static byte[][] Separate(byte[] data, byte[] separator)
        {
            List<byte[]> pieces = new List<byte[]>();
            int start = 0;
            for (int i = 0; i + separator.Length <= data.Length; i++)
            {
                int matched = 0;
                while (matched < separator.Length && data[i + matched] == separator[matched]) { matched++; }
                if (matched < separator.Length) { continue; }
                pieces.Add(Slice(data, start, i));
                start = i + separator.Length;
                // Setting i to start - 1 lets the loop's i++ resume right after the match, so
                // matches never overlap: data 1 0 0 0 2 split on 0 0 gives [1] and [0 2].
                i = start - 1;
            }
            // The tail is always added, so empty data gives one empty piece.
            pieces.Add(Slice(data, start, data.Length));
            return pieces.ToArray();
        }
        private static byte[] Slice(byte[] data, int start, int end)
        {
            byte[] piece = new byte[end - start];
            Array.Copy(data, start, piece, 0, piece.Length);
            return piece;
        }
    }
}
