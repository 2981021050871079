/*
 * Wraps a native AAC codec through P/Invoke so managed code can encode 16-bit PCM to AAC and
 * decode AAC back to PCM. Init must run first: it allocates the managed and unmanaged staging
 * buffers that EncodeAudio and DecodeAudio use, and it initializes the coder for 44100 Hz mono.
 * Both conversion methods hold the same lock, pass their input to native code, and let it write
 * into an unmanaged buffer and report the byte count through a ref argument. They then copy that
 * many bytes into a managed array. The Log delegate receives every message and must be assigned
 * before Init.
 */
using System;
using System.Runtime.InteropServices;

public class AudioTool
{
    public delegate  void ToolLog(string info);
    public static ToolLog Log;
    /// <summary>
    /// Name of the native library that every DllImport below binds to.
    /// </summary>
    private const string FFDLL = "audio_tool";
    /// <summary>
    /// 1 MiB cap on the PCM input per encode call, and the size of the AAC staging buffer; the PCM
    /// staging buffer is eight times this (8 MiB), and the other classes size their buffers and
    /// limits from it.
    /// </summary>
    public static int msMaxBufferLength = 1024 * 1024 * 1;

    [DllImport(FFDLL)]
    private static extern void InitAAC(int sampleRate, int channel);
    [DllImport(FFDLL)]
    private static extern void EncodeAAC(byte[] inArray, int inLenght, IntPtr outArray, ref int outLenth);
    [DllImport(FFDLL)]
    private static extern void DecodeAAC(byte[] inArray, int inLenght, IntPtr outArray, ref int outLenth);

    static byte[] mRecordBuffer;
    static byte[] mPcmBuffer;
    static byte[] mAacDataBuffer;
    static IntPtr mAacDataPtr;
    static IntPtr mPcmDataPtr;
    /// <summary>
    /// One lock for both directions, because the staging buffers and the native coder state are
    /// shared by encode and decode.
    /// </summary>
    static object mLock = new object();

    public static bool Init()
    {
        mAacDataBuffer = new byte[msMaxBufferLength];
        // Unmanaged blocks the native calls write their output into; the results are copied out
        // with Marshal.Copy.
        mAacDataPtr = Marshal.AllocHGlobal(msMaxBufferLength);
        mPcmDataPtr = Marshal.AllocHGlobal(msMaxBufferLength * 8);
        mPcmBuffer = new byte[msMaxBufferLength * 8];

        try
        {
            Log("Begin init aac...");
            // 44100 Hz mono, the same format MicRecord records and converts.
            InitAAC(44100, 1);
            Log("Init finish!");
            return true;
        }
        catch (Exception e)
        {
            Log(e.ToString());
        }
        catch  
        {
            Log("Init coder fail, coder exception");
        }
        return false;
    }


    /// <summary>
    /// Returns the number of AAC bytes written to destData, or 0 on any failure; pcmSize is in/out,
    /// so a request of 5000 with a 4096-byte array encodes 4096 and sets pcmSize to 4096, while a
    /// failure sets it to 0.
    /// </summary>
    public static int EncodeAudio(byte[] pcmData,ref int pcmSize,byte[] destData)
    {
        lock (mLock)
        {
            try
            {
                int len = pcmSize;
                if (len > pcmData.Length)
                    len = pcmData.Length;
                if (len > msMaxBufferLength)
                {
                    Log("Buffer size notenuge>" + len);
                    return 0;
                }

                // Goes in as the capacity of mAacDataPtr and comes back as the number of bytes the
                // encoder wrote.
                int encodeSize = msMaxBufferLength;
                int encodeIn = 0;
                EncodeAAC(pcmData, len, mAacDataPtr, ref encodeSize);
                // An empty encoder result falls through as a failure with pcmSize 0, which
                // AudioTranscodeThread uses to hold the PCM and retry it with the next batch.
                if (encodeIn == 0 && encodeSize > 0)
                {
                    if (encodeSize > destData.Length)
                    {
                        Log("Dest buffer size not nenugth");
                        return 0;
                    }
                    Marshal.Copy(mAacDataPtr, destData, 0, encodeSize);
                    pcmSize = len;
                    return encodeSize;
                }
            }
            catch (Exception e)
            {
                Log(e.ToString());
            }
            catch  
            {
                Log("Decond audio fail, coder exception");
            }
            pcmSize = 0;
        }
        return 0;
    }


    /// <summary>
    /// Returns the shared mPcmBuffer with resultPcmSize valid bytes, or null on failure, so a
    /// caller must use the data before the next decode overwrites it.
    /// </summary>
    public static byte[] DecodeAudio(byte[] aacData,ref int  aacSize,ref int resultPcmSize)
    {
        lock (mLock)
        {
            try
            {
                int len = aacSize;
                if (len > aacData.Length)
                    len = aacData.Length;

                int encodeSize = msMaxBufferLength;
                int decodeIn = 0;
                DecodeAAC(aacData, len, mPcmDataPtr, ref encodeSize);
                if (decodeIn == 0)
                {
                    // Rejects a reported size that is negative or larger than the managed PCM
                    // buffer before copying.
                    if (encodeSize > mPcmBuffer.Length || encodeSize < 0)
                    {
                        Log("Result audio data size too more >" + encodeSize);
                        resultPcmSize = 0;
                        return null;
                    }
                    Marshal.Copy(mPcmDataPtr, mPcmBuffer, 0, encodeSize);
                    aacSize = len;
                    resultPcmSize = encodeSize;
                    return mPcmBuffer;
                }
                else
                    Log("Decode fail");
            }
            catch (Exception e)
            {
                Log(e.ToString());
            }
            catch
            {
                Log("Decond audio fail, coder exception");
            }
        }
        return null;
    }

}
