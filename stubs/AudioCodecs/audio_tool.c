/* Stand-in for the native plug-in audio_tool (AudioTool.cs: InitAAC, EncodeAAC, DecodeAAC): AAC through
 * FFmpeg's libavcodec, its own AAC encoder and decoder.
 *
 * EncodeAAC takes 16-bit PCM of the rate and channels InitAAC set, all of it, and gives ADTS frames: each
 * call is a stream of its own (the encoder's priming frame first, the rest flushed), its first frame marked
 * by the ADTS private bit. DecodeAAC takes those bytes, one call's or several calls' one after another, and
 * gives 16-bit PCM, two channels interleaved (a mono stream on both), at the stream's rate: the decoder
 * starts anew at each marked frame and drops the priming frame's samples. outLength goes in as the room
 * at outArray (for DecodeAAC eight times that: AudioTool gives it a PCM area eight times the length it passes,
 * and takes up to that much back) and comes back as the bytes written (0 when nothing could be done). */
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <libavcodec/avcodec.h>
#include <libavutil/channel_layout.h>
#include <libavutil/log.h>

#define AAC_FRAME 1024 /* samples a frame, and the priming the encoder puts before a stream */

static int s_rate = 44100, s_channels = 1;
static AVCodecContext *s_decoder;
static AVPacket *s_packet;
static AVFrame *s_frame;
/* The one decoder is shared by the threads that decode (a ReceiveAudioBuffer's each): one at a time. */
static pthread_mutex_t s_lock = PTHREAD_MUTEX_INITIALIZER;

static const int s_rates[] = { 96000, 88200, 64000, 48000, 44100, 32000, 24000, 22050, 16000, 12000, 11025, 8000, 7350 };

void InitAAC(int sampleRate, int channel)
{
	s_rate = sampleRate;
	s_channels = channel == 2 ? 2 : 1;
	pthread_mutex_lock(&s_lock);
	if (!s_decoder)
	{
		av_log_set_level(AV_LOG_ERROR);
		const AVCodec *codec = avcodec_find_decoder(AV_CODEC_ID_AAC);
		s_decoder = avcodec_alloc_context3(codec);
		s_packet = av_packet_alloc();
		s_frame = av_frame_alloc();
		avcodec_open2(s_decoder, codec, NULL);
	}
	pthread_mutex_unlock(&s_lock);
}

static int rate_index(int rate)
{
	for (int i = 0; i < (int)(sizeof(s_rates) / sizeof(s_rates[0])); i++)
		if (s_rates[i] == rate) return i;
	return 4;
}

/* One packet behind its 7-byte ADTS header (AAC LC, no CRC); 0 when it does not fit. */
static int write_adts(const AVPacket *pkt, int first, uint8_t *out, int room)
{
	int len = pkt->size + 7;
	if (len > room) return 0;
	out[0] = 0xFF;
	out[1] = 0xF1;
	out[2] = (uint8_t)((1 << 6) | (rate_index(s_rate) << 2) | (first << 1) | (s_channels >> 2));
	out[3] = (uint8_t)(((s_channels & 3) << 6) | (len >> 11));
	out[4] = (uint8_t)((len >> 3) & 0xFF);
	out[5] = (uint8_t)(((len & 7) << 5) | 0x1F);
	out[6] = 0xFC;
	memcpy(out + 7, pkt->data, pkt->size);
	return len;
}

/* Takes the packets the encoder has ready onto out; -1 once out is full. */
static int drain(AVCodecContext *enc, AVPacket *pkt, uint8_t *out, int room, int *written)
{
	while (avcodec_receive_packet(enc, pkt) == 0)
	{
		int n = write_adts(pkt, *written == 0, out + *written, room - *written);
		av_packet_unref(pkt);
		if (n == 0) return -1;
		*written += n;
	}
	return 0;
}

void EncodeAAC(const uint8_t *inArray, int inLength, uint8_t *outArray, int *outLength)
{
	int room = *outLength, written = 0;
	int samples = inLength / (2 * s_channels);
	*outLength = 0;
	if (samples <= 0) return;

	const AVCodec *codec = avcodec_find_encoder(AV_CODEC_ID_AAC);
	AVCodecContext *enc = avcodec_alloc_context3(codec);
	AVPacket *pkt = av_packet_alloc();
	AVFrame *frame = av_frame_alloc();
	enc->sample_rate = s_rate;
	enc->sample_fmt = AV_SAMPLE_FMT_FLTP;
	enc->bit_rate = 64000 * s_channels;
	av_channel_layout_default(&enc->ch_layout, s_channels);
	if (avcodec_open2(enc, codec, NULL) < 0) goto done;

	const int16_t *pcm = (const int16_t *)inArray;
	int full = 0;
	for (int at = 0; at < samples && !full; at += AAC_FRAME)
	{
		frame->nb_samples = samples - at < AAC_FRAME ? samples - at : AAC_FRAME;
		frame->format = enc->sample_fmt;
		frame->sample_rate = s_rate;
		av_channel_layout_copy(&frame->ch_layout, &enc->ch_layout);
		if (av_frame_get_buffer(frame, 0) < 0) goto done;
		for (int c = 0; c < s_channels; c++)
		{
			float *dst = (float *)frame->extended_data[c];
			for (int i = 0; i < frame->nb_samples; i++)
				dst[i] = pcm[(at + i) * s_channels + c] / 32768.0f;
		}
		frame->pts = at;
		int sent = avcodec_send_frame(enc, frame);
		av_frame_unref(frame);
		if (sent < 0) goto done;
		full = drain(enc, pkt, outArray, room, &written) < 0;
	}
	if (!full)
	{
		avcodec_send_frame(enc, NULL);
		full = drain(enc, pkt, outArray, room, &written) < 0;
	}
	if (!full) *outLength = written;
done:
	av_frame_free(&frame);
	av_packet_free(&pkt);
	avcodec_free_context(&enc);
}

/* The decoded frame as 16-bit stereo after the samples still to skip; -1 once out is full. */
static int put_frame(const AVFrame *f, int *skip, uint8_t *out, int room, int *written)
{
	int channels = f->ch_layout.nb_channels;
	int from = *skip < f->nb_samples ? *skip : f->nb_samples;
	*skip -= from;
	int16_t *dst = (int16_t *)(out + *written);
	for (int i = from; i < f->nb_samples; i++)
	{
		if (*written + 4 > room) return -1;
		for (int c = 0; c < 2; c++)
		{
			float v = ((const float *)f->extended_data[c < channels ? c : 0])[i] * 32768.0f;
			*dst++ = (int16_t)(v > 32767.0f ? 32767.0f : v < -32768.0f ? -32768.0f : v);
		}
		*written += 4;
	}
	return 0;
}

void DecodeAAC(const uint8_t *inArray, int inLength, uint8_t *outArray, int *outLength)
{
	static int skip;
	int room = *outLength * 8, written = 0;
	*outLength = 0;
	if (!s_decoder) InitAAC(s_rate, s_channels);
	pthread_mutex_lock(&s_lock);

	for (int at = 0; at + 7 <= inLength;)
	{
		const uint8_t *h = inArray + at;
		int len = ((h[3] & 3) << 11) | (h[4] << 3) | (h[5] >> 5);
		if (h[0] != 0xFF || (h[1] & 0xF6) != 0xF0 || len < 7 || at + len > inLength)
		{
			at++; /* not at a whole frame: look for the next one */
			continue;
		}
		if (h[2] & 2)
		{
			avcodec_flush_buffers(s_decoder);
			skip = AAC_FRAME;
		}
		s_packet->data = (uint8_t *)h;
		s_packet->size = len;
		at += len;
		if (avcodec_send_packet(s_decoder, s_packet) < 0) continue;
		while (avcodec_receive_frame(s_decoder, s_frame) == 0)
		{
			int full = put_frame(s_frame, &skip, outArray, room, &written);
			av_frame_unref(s_frame);
			if (full < 0)
			{
				*outLength = written;
				pthread_mutex_unlock(&s_lock);
				return;
			}
		}
	}
	*outLength = written;
	pthread_mutex_unlock(&s_lock);
}
