/*
 * Converts between numbers and uppercase hexadecimal text using the HexChars digit table: a
 * two-character hex string to an int, a byte to two digits, the low 16 bits of an int's magnitude
 * to four digits with a leading minus, and a double to a fixed count of bytes via an intermediate
 * string of binary digits that Byte2Hex renders. No state changes between calls.
 */
using System;
namespace Hex
{
	namespace Units
	{
		public sealed class Hex
		{
			#region Hex
            internal static char[] HexChars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            internal static char[] TecChars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ':', ';', '<', '=', '>', '?' };
            //---------------------------------------------------------------------------
            public static int hexstr2int(string hs)
            {
                // The input is forced to exactly two characters: null or empty becomes "00", one
                // character is left-padded with '0', and longer text keeps its first two, so "1F3"
                // parses as 0x1F = 31.
                int len = hs == null ? 0 : hs.Length;
                if (len == 0)
                    hs = "00";
                else if (len == 1)
                    hs = "0" + hs;
                else if (len > 2)
                    hs = hs.Substring(0, 2);

                int result = 0;
                for (int k = 0; k < 2; k++)
                {
                    char c = hs[k];
                    int digit = 0;
                    // Characters outside 0-9 and A-F, including lowercase a-f, count as digit 0,
                    // so "a5" gives 5.
                    if (c >= 'A' && c <= 'F')
                        digit = c - 'A' + 10;
                    if (c >= '0' && c <= '9')
                        digit = c - '0';
                    result = (result << 4) + digit;
                }
                return result;
            }
            //---------------------------------------------------------------------------
            public static string DOUBLE2HEX(double swert, int stellen)
            {
                double rest = swert;
                string bits = "";
                // Greedy decomposition from bit stellen*8-1 down to 0 emits one character per bit,
                // most significant first; for 300 and stellen 2, bits 8, 5, 3 and 2 are set
                // (256+32+8+4). Any fraction below 1 stays in rest and is dropped, and a negative
                // input sets no bits.
                for (int bit = (stellen << 3) - 1; bit >= 0; bit--)
                {
                    double power = Math.Exp(bit * Math.Log(2d));
                    if (rest >= power)
                    {
                        rest = rest - power;
                        if (double.IsInfinity(rest) || double.IsNaN(rest))
                            throw new OverflowException();
                        bits = bits + "1";
                    }
                    else
                    {
                        bits = bits + "0";
                    }
                }

                bits = netfunc.Units.netfunc.glnetfunc.nformat(bits, stellen << 3, true);
                string result = "";
                // Each group of eight bit characters, read most significant first, is folded into
                // a byte and rendered by Byte2Hex, so stellen bytes yield 2*stellen hex digits.
                for (int b = 0; b < stellen; b++)
                {
                    long value = 0;
                    for (int k = 0; k < 8; k++)
                        value = value * 2 + netfunc.Units.netfunc.glnetfunc.stringtoint(bits[(b << 3) + k].ToString());
                    result = result + Byte2Hex((byte)value);
                }
                return result;
            }
            //---------------------------------------------------------------------------
            public static string Byte2Hex(byte b)
            {
                return new string(new char[] { HexChars[b >> 4], HexChars[b & 15] });
            }
            //---------------------------------------------------------------------------
            public static string Int2Hex(int i)
            {
                int value = Math.Abs(i);
                // The ushort cast keeps only the low 16 bits, so 70000 (0x11170) prints as "1170",
                // while -300 becomes "-012C"; Math.Abs throws OverflowException for int.MinValue.
                int high = (ushort)value >> 8;
                int low = value & 255;
                string s = HexChars[high >> 4].ToString() + HexChars[high & 15] + HexChars[low >> 4] + HexChars[low & 15];
                if (i < 0)
                    s = "-" + s;
                return s;
            }
            //---------------------------------------------------------------------------
            public static void InitializeHex() {}
			#endregion

		}
	}
}
