using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using Common;
using UnityEngine;

/// <summary>
/// Downloads a batch of files one after another on a thread of its own, each to a temporary
/// file moved into place when complete (and deleted again if its CRC is given and differs, so a
/// caller sees a failed file as missing). On the main thread it reports the progress as
/// {fraction, total size}, hands each finished file on, and at the end calls the finish callback
/// with the batch's parameters and removes its object. Pausing holds the transfer.
/// </summary>
public class WedDownloads : MonoBehaviour
{
	private int mId;
	private DownloadFile[] mFiles;
	private ParamCallBack mOnFinish;
	private ParamCallBack mOnProgress;
	private ParamCallBack mOnSingleFinish;
	private object[] mTempParams;
	private int mTotalSize;
	private float mProgress;
	private float mReportedProgress = -1f;
	private volatile bool mPause;
	private volatile bool mDone;
	private List<DownloadFile> mFinished = new List<DownloadFile>();

	public int TotoalSize
	{
		get { return mTotalSize; }
	}

	public void DownloadFiles(int id, DownloadFile[] files, ParamCallBack onFinish, ParamCallBack onProgress, ParamCallBack onSingleFinish, object[] tempParams)
	{
		mId = id;
		mFiles = files;
		mOnFinish = onFinish;
		mOnProgress = onProgress;
		mOnSingleFinish = onSingleFinish;
		mTempParams = tempParams;
		mTotalSize = 0;
		foreach (DownloadFile file in files)
		{
			mTotalSize += file._size;
		}
		Thread thread = new Thread(Run);
		thread.IsBackground = true;
		thread.Start();
	}

	public void PauseDownload(bool pause)
	{
		mPause = pause;
	}

	private void Run()
	{
		float doneSize = 0f;
		using (HttpClient client = new HttpClient())
		{
			foreach (DownloadFile file in mFiles)
			{
				string temp = file._savePath + ".tmp";
				try
				{
					using (HttpResponseMessage response = client.GetAsync(file._url, HttpCompletionOption.ResponseHeadersRead).Result)
					{
						response.EnsureSuccessStatusCode();
						long length = response.Content.Headers.ContentLength ?? 0;
						long read = 0;
						using (Stream input = response.Content.ReadAsStreamAsync().Result)
						using (FileStream output = File.Create(temp))
						{
							byte[] buffer = new byte[8192];
							int n;
							while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
							{
								while (mPause)
								{
									Thread.Sleep(100);
								}
								output.Write(buffer, 0, n);
								read += n;
								if (length > 0 && mTotalSize > 0)
								{
									mProgress = (doneSize + file._size * Math.Min(1f, (float)read / length)) / mTotalSize;
								}
							}
						}
					}
					if (File.Exists(file._savePath))
					{
						File.Delete(file._savePath);
					}
					File.Move(temp, file._savePath);
					if (file._crc != 0 && ResourceManager.GetFileCrc(file._savePath) != file._crc)
					{
						Debugger.LogError("WedDownloads" + mId + " crc error : " + file._url);
						File.Delete(file._savePath);
					}
				}
				catch (Exception e)
				{
					Debugger.LogError("WedDownloads" + mId + " fail : " + file._url + " " + e.Message);
					if (File.Exists(temp))
					{
						File.Delete(temp);
					}
				}
				doneSize += file._size;
				mProgress = mTotalSize > 0 ? doneSize / mTotalSize : 1f;
				lock (mFinished)
				{
					mFinished.Add(file);
				}
			}
		}
		mDone = true;
	}

	private void Update()
	{
		bool done = mDone;
		List<DownloadFile> finished = null;
		lock (mFinished)
		{
			if (mFinished.Count > 0)
			{
				finished = new List<DownloadFile>(mFinished);
				mFinished.Clear();
			}
		}
		if (mOnProgress != null && mProgress != mReportedProgress)
		{
			mReportedProgress = mProgress;
			mOnProgress(new object[] { mProgress, mTotalSize });
		}
		if (finished != null && mOnSingleFinish != null)
		{
			mOnSingleFinish(finished);
		}
		if (done)
		{
			mOnFinish(mTempParams);
			Destroy(gameObject);
			enabled = false;
		}
	}
}
