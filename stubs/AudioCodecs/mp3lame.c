/* Stand-in for the native plug-in mp3lame (AudioShareTool.cs: LameInit, LameEncoder, LameDecoder,
 * ExportTest): MP3 through LAME's libmp3lame, its encoder and its hip decoder.
 *
 * LameInit starts a new encoding (two 16-bit channels in, outChannel out); LameEncoder gives the MP3
 * bytes of inlen samples a channel, at most outlen; LameDecoder gives the samples a channel that the MP3
 * bytes given so far hold, at most outlen; ExportTest answers the library's version (major * 1000 + minor),
 * so a caller sees that the plug-in loads. */
#include <string.h>
#include <lame/lame.h>

static lame_global_flags *s_lame;
static hip_t s_hip;

void LameInit(int inSamplerate, int outChannel, int outSamplerate, int outBitrate, int quality)
{
	if (s_lame) lame_close(s_lame);
	s_lame = lame_init();
	lame_set_in_samplerate(s_lame, inSamplerate);
	lame_set_num_channels(s_lame, 2);
	lame_set_mode(s_lame, outChannel == 1 ? MONO : JOINT_STEREO);
	lame_set_out_samplerate(s_lame, outSamplerate);
	lame_set_brate(s_lame, outBitrate);
	lame_set_quality(s_lame, quality);
	lame_init_params(s_lame);
}

int LameEncoder(short *leftinbuffer, short *rightinbuffer, int inlen, unsigned char *outbuffer, int outlen)
{
	if (!s_lame) return 0;
	int n = lame_encode_buffer(s_lame, leftinbuffer, rightinbuffer, inlen, outbuffer, outlen);
	return n < 0 ? 0 : n;
}

int LameDecoder(unsigned char *inbuffer, int inlen, short *leftoutbuffer, short *rightoutbuffer, int outlen)
{
	short left[1152], right[1152];
	int total = 0;
	if (!s_hip) s_hip = hip_decode_init();
	/* One frame at a time: the first call takes the bytes (and may give none, for a tag frame), the next ones
	 * decode what the decoder holds until it needs more. */
	for (int first = 1;; first = 0)
	{
		int n = hip_decode1(s_hip, inbuffer, first ? inlen : 0, left, right);
		if (n < 0 || (n == 0 && !first)) break;
		if (n > outlen - total) n = outlen - total;
		memcpy(leftoutbuffer + total, left, n * sizeof(short));
		memcpy(rightoutbuffer + total, right, n * sizeof(short));
		total += n;
		if (total == outlen) break;
	}
	return total;
}

int ExportTest(void)
{
	lame_version_t v;
	get_lame_version_numerical(&v);
	return v.major * 1000 + v.minor;
}
