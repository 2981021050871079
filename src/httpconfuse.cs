/*
 * Masks strings by XORing their UTF-8 bytes with a fixed key repeated cyclically; XOR with the
 * same key undoes itself, so the converBack methods apply the same loop to recover the text.
 */
using UnityEngine;
using System.Text;

class httpconfuse
{
    static string key = "CONFUSE_KEY_PLACEHOLDER";
    
    public static string converToRc4(string _src)
    {
        byte [] keybt = System.Text.Encoding.UTF8.GetBytes(key);
        byte [] buffer = System.Text.Encoding.UTF8.GetBytes(_src);
        for( int i=0; i<buffer.Length; i++ )
        {
            // Byte i uses key byte i % key length, so with a 3-byte key the fourth byte reuses the
            // first key byte.
            buffer[i] = (byte)((int)buffer[i] ^ (int)keybt[i%keybt.Length]);
        }

        string dest = System.Text.Encoding.UTF8.GetString(buffer);

        return dest;
    }

    public static string rc4converBack(string _src)
    {
        byte [] keybt = System.Text.Encoding.UTF8.GetBytes(key);
        byte [] buffer = System.Text.Encoding.UTF8.GetBytes(_src);
        for( int i=0; i<buffer.Length; i++ )
        {
            buffer[i] = (byte)((int)buffer[i] ^ (int)keybt[i%keybt.Length]);
        }
        
        string dest = System.Text.Encoding.UTF8.GetString(buffer);

        return dest;
    }

    public static string rc4converBack(byte [] _src)
    {
        byte [] keybt = System.Text.Encoding.UTF8.GetBytes(key);
        // buffer is the caller's array itself, so that array is left altered in place.
        byte [] buffer = _src;
        for( int i=0; i<buffer.Length; i++ )
        {
            buffer[i] = (byte)((int)buffer[i] ^ (int)keybt[i%keybt.Length]);
        }
        
        string dest = System.Text.Encoding.UTF8.GetString(buffer);
        
        return dest;
    }
}
