/*
 * Measures and truncates strings by display width and applies a reversible per-character shift
 * keyed on Constants.Suffix_Message. All the work is done in static methods; the lazily created
 * singleton holds no state.
 */
using System.Collections.Generic;
using System.Text;

public class EncodingManager
{
    private static char[] CRYPTION_SEED = Constants.Suffix_Message.ToCharArray();
    private static int CRYPTION_SEED_LENTH = CRYPTION_SEED.Length;

    private static EncodingManager _Instance = null;

    private EncodingManager()
    {
    }

    public static EncodingManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new EncodingManager();
            }
            return _Instance;
        }
    }

    public static int GetStringWidth(string text)
    {
        byte[] bytes = Encoding.Unicode.GetBytes(text);
        // Counts the non-zero bytes of the UTF-16LE encoding. 'A' (0x41, 0x00) counts 1, and a
        // character whose two bytes are both non-zero counts 2.
        return System.Array.FindAll<byte>(bytes, b => b > 0).Length;
    }

    public static string GetStringByWidth(string text, int width)
    {
        List<char> chars = new List<char>();
        int currentWidth = 0;
        foreach (char c in text.ToCharArray())
        {
            byte[] bytes = Encoding.Unicode.GetBytes(c.ToString());
            // Width is 2 only when the high byte is non-zero. With width 3, "AB" uses 2 and a
            // two-byte character after it would reach 4, so "AB" is returned.
            int charWidth = bytes[1] <= 0 ? 1 : 2;
            if (currentWidth + charWidth > width)
            {
                return new string(chars.ToArray());
            }
            chars.Add(c);
            currentWidth += charWidth;
        }
        return new string(chars.ToArray());
    }

    public static string Encryption(string content)
    {
        char[] chars = content.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            // Each char is shifted by the seed char at index i mod 5, wrapping within 16 bits;
            // Decryption subtracts the same sequence to invert it. 'A' (65) at index 0 plus '!'
            // (33) gives 'b' (98).
            chars[i] += CRYPTION_SEED[i % CRYPTION_SEED_LENTH];
        }
        return new string(chars);
    }

    public static string Decryption(string content)
    {
        char[] chars = content.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            chars[i] -= CRYPTION_SEED[i % CRYPTION_SEED_LENTH];
        }
        return new string(chars);
    }
}
