/*
 * Supplies six fixed strings from one embedded byte array. The static constructor transforms the
 * array in place once. Each getter then decodes its own slice as UTF-8 on its first call and keeps
 * the result in its Cache slot, so later calls return the stored string.
 */
using System.Text;

namespace Strings
{
    internal class StringTable
    {
        internal static byte[] EncodedData;
        internal static string[] Cache;

        static StringTable()
        {
            // There is one slot per getter, and a null slot means that string has not been decoded
            // yet.
            Cache = new string[6];
            EncodedData = new byte[]
            {
                231, 202, 198, 192, 200, 202, 223, 217, 244, 198, 210, 210, 207, 200, 202, 225, 233, 211, 217, 203,
                206, 243, 213, 223, 192, 210, 194, 200, 230, 197, 219, 197, 239, 249, 252, 224, 235, 252, 205, 253,
                235, 207, 239, 226, 231, 243, 237, 234, 244, 232, 227, 169, 227
            };
            for (var position = 0; position < EncodedData.Length; position++)
            {
                // Each byte is XORed with its own index and with 170. Because the result depends
                // on position, the getters' offsets refer to positions in this transformed array.
                EncodedData[position] = (byte)(EncodedData[position] ^ position ^ 170);
            }
        }

        /// <summary>
        /// The getters' slices tile the 53-byte array without gaps: 0–15, 15–21, 21–38, 38–41,
        /// 41–50 and 50–53. Each getter's slot and its offset and length must stay matched.
        /// </summary>
        private static string Decode(int slot, int offset, int length)
        {
            var text = Encoding.UTF8.GetString(EncodedData, offset, length);
            Cache[slot] = text;
            return text;
        }

        public static string GetTypeKey()
        {
            return Cache[0] ?? Decode(0, 0, 15);
        }

        public static string GetTypeValue()
        {
            return Cache[1] ?? Decode(1, 15, 6);
        }

        public static string GetPropertiesKey()
        {
            return Cache[2] ?? Decode(2, 21, 17);
        }

        public static string GetExportsKey()
        {
            return Cache[3] ?? Decode(3, 38, 3);
        }

        public static string GetLocationsSectionName()
        {
            return Cache[4] ?? Decode(4, 41, 9);
        }

        public static string GetDefaultLocation()
        {
            return Cache[5] ?? Decode(5, 50, 3);
        }
    }
}
