/// <summary>Raised with a player's id as uint (an invitation list's click).</summary>
public delegate void OnUintChange(uint value);

/// <summary>Raised with a state and a player's id (an invitation's accept or refuse).</summary>
public delegate void OnBoolUintChange(bool value, uint id);

/// <summary>Raised with the bytes a request received.</summary>
public delegate void OnByteArrayChange(byte[] data);

/// <summary>Gets each transcoded block of AudioTranscodeThread: the buffer, its length, the position and the sample range.</summary>
public delegate void TranscodeCallBack(byte[] buff, int length, int pos, int beginTime, int endTime);

/// <summary>Raised when AudioTranscodeThread has transcoded all it was given.</summary>
public delegate void TranscodeFinishCallBack();
