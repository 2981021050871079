/*
 * Downloads the files a caller asks for and shows the progress as a percentage label and a moving
 * bar, then runs the caller's callback. OnOpen sorts its arguments into song ids, DownloadFile
 * entries and a callback. CheckNeedWork builds the list of missing files, and GetTotalSize reads
 * their sizes on a worker thread. StartWork then checks those sizes and starts the download. The
 * download callbacks set a target fraction that OnUpdate eases the display toward; at 100%
 * OnUpdate calls DownOK and closes the window. Any failure reopens the window with the same
 * arguments, and static fields count these attempts across window instances.
 */
using System;
using System.IO;
using System.Net;
using UnityEngine;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using XLua;

public class SongDownTip : UIWindow
{
	/// <summary>
	/// Hash of the last OnOpen argument array and the number of repeat opens with it. These are
	/// static, so they survive ReTry closing this instance and opening a new one. DownOK and the
	/// close button reset both to zero.
	/// </summary>
	private static int _hashval;

	private static int _retrynum;

	private GameObject _progress;

	private UILabel _progressLabel;

	private UIButton _closeButton;

	private Vector3 _beginpos;

	private Vector3 _endpos;

	/// <summary>
	/// _curf is the fraction on screen and _realf the target from download callbacks. OnUpdate
	/// moves _curf toward _realf by _step each update.
	/// </summary>
	private float _curf;

	private float _realf;

	private float _step;

	private List<int> _songid;

	private List<DownloadFile> _urls;

	private VoidCallBack _callback;

	private List<DownloadFile> _needDownloadFiles;

	/// <summary>
	/// Set by the close button or by completion; OnUpdate closes the window and clears the flag on
	/// its next run.
	/// </summary>
	private bool _needdestroy;

	/// <summary>
	/// Set when nothing needs downloading or every file has arrived. OnUpdate treats the work as
	/// done only once the displayed fraction also reaches 1.
	/// </summary>
	private bool _downfinish;

	private OneThread _thread;

	/// <summary>
	/// Sum of the HEAD-request lengths. It is written on the worker thread and read by StartWork,
	/// which is queued on the main thread after the sum is complete.
	/// </summary>
	private long _totalsize;

	private long _cursize;

	private LuaTable __Hitfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_OnInit;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;

	private static __Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_OnClose;

	private static __Gen_Hotfix_Delegate491 __Hitfix0_OnUpdate;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_onCloseButtonClick;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_ReTry;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_DownOK;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_CheckNeedWork;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_StartWork;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnDownloadFinish;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnDownloadProgress;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_GetTotalSize;

	private static __Gen_Hotfix_Delegate1085 __Hitfix0_MyRemoteCertificateValidationCallback;

	private static __Gen_Hotfix_Delegate1086 __Hitfix0_GetHttpLength;

	public SongDownTip()
	{
		this._step = 0.05f;
		this._songid = new List<int>();
		this._urls = new List<DownloadFile>();
		this._needDownloadFiles = new List<DownloadFile>();
		if (SongDownTip._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = SongDownTip._c__Hitfix0_ctor(this);
		}
	}

	protected override void OnInit()
	{
		if (SongDownTip.__Hitfix0_OnInit != null)
		{
			SongDownTip.__Hitfix0_OnInit(this.__Hitfix_xluaStateTable);
			return;
		}
		base.OnInit();
	}

	protected override void OnDestroy()
	{
		if (SongDownTip.__Hitfix0_OnDestroy != null)
		{
			SongDownTip.__Hitfix0_OnDestroy(this.__Hitfix_xluaStateTable);
			return;
		}
		base.OnDestroy();
	}

	protected override void OnOpen(params object[] pars)
	{
		if (SongDownTip.__Hitfix0_OnOpen != null)
		{
			SongDownTip.__Hitfix0_OnOpen(this.__Hitfix_xluaStateTable, pars);
			return;
		}
		// An open whose argument array hashes like the previous one counts as a retry, which is
		// how ReTry's reopen raises _retrynum.
		int hashCode = pars.GetHashCode();
		if (hashCode == SongDownTip._hashval)
		{
			SongDownTip._retrynum += 1;
		}
		else
		{
			SongDownTip._hashval = hashCode;
			SongDownTip._retrynum = 0;
		}
		base.OnOpen(pars);
		object[] array = pars;
		for (int i = 0; i < array.Length; i++)
		{
			object obj = array[i];
			// A zero int is ignored. Types other than int, DownloadFile and VoidCallBack are
			// skipped silently.
			if (obj is int && (int)obj != 0)
			{
				this._songid.Add((int)obj);
			}
			else if (obj is DownloadFile)
			{
				this._urls.Add((DownloadFile)obj);
			}
			else if (obj is VoidCallBack)
			{
				this._callback = (obj as VoidCallBack);
			}
		}
		this._progress = base.GetChild("mask/Board/progress");
		this._progressLabel = base.GetChildComponent<UILabel>("mask/Board/progresslab");
		this._closeButton = base.GetChildComponent<UIButton>("mask/Cancel");
		EventDelegate.Add(this._closeButton.onClick, new EventDelegate.Callback(this.onCloseButtonClick));
		this._beginpos = this._progress.transform.localPosition;
		// The bar moves from its authored position to the local origin, so a fraction of 0.5
		// places it halfway between them.
		this._endpos = Vector3.zero;
		base.StartUpdate();
		this.CheckNeedWork();
		// When CheckNeedWork found nothing to fetch, no size query or download is started.
		if (!this._downfinish)
		{
			this.GetTotalSize();
		}
		this._progressLabel.text = string.Format("{0}%", (int)(this._curf * 100f));
		this._progress.transform.localPosition = Vector3.Lerp(this._beginpos, this._endpos, this._curf);
	}

	protected override void OnClose()
	{
		if (SongDownTip.__Hitfix0_OnClose != null)
		{
			SongDownTip.__Hitfix0_OnClose(this.__Hitfix_xluaStateTable);
			return;
		}
		if (this._thread != null)
		{
			this._thread.exit();
		}
		base.OnClose();
	}

	protected override bool OnUpdate(float time)
	{
		if (SongDownTip.__Hitfix0_OnUpdate != null)
		{
			return SongDownTip.__Hitfix0_OnUpdate(this.__Hitfix_xluaStateTable, time);
		}
		if (this._thread != null)
		{
			// Ticks the worker helper on the main thread each update while one exists.
			this._thread.MainRunning();
		}
		if (Mathf.Abs(this._curf - this._realf) > 0.001f)
		{
			// The step is added even when the target has dropped, and the clamp then snaps down.
			// For example, 0.3 toward 0.42 goes to 0.35, 0.40, then 0.45, which is clamped to
			// 0.42. With 0.6 toward 0, the value becomes 0.65 and is clamped to 0.
			this._curf += this._step;
			if (this._curf > this._realf)
			{
				this._curf = this._realf;
			}
			this._progressLabel.text = string.Format("{0}%", (int)(this._curf * 100f));
			this._progress.transform.localPosition = Vector3.Lerp(this._beginpos, this._endpos, this._curf);
		}
		// Completion waits until the animation shows 100%. Clearing _downfinish keeps DownOK from
		// running a second time.
		if (this._downfinish && Mathf.Abs(this._curf - 1f) < 0.001f)
		{
			this._downfinish = false;
			this._needdestroy = true;
			this.DownOK();
		}
		if (this._needdestroy)
		{
			BELROREN.UIManager.CloseWindow(this._configData.winName, true);
			this._needdestroy = false;
		}
		return false;
	}

	private void onCloseButtonClick()
	{
		if (SongDownTip.__Hitfix0_onCloseButtonClick != null)
		{
			SongDownTip.__Hitfix0_onCloseButtonClick(this.__Hitfix_xluaStateTable);
			return;
		}
		// Clearing the static counters makes the next open start a fresh retry count. The close
		// itself is left to OnUpdate.
		SongDownTip._hashval = 0;
		SongDownTip._retrynum = 0;
		this._needdestroy = true;
	}

	private void ReTry()
	{
		if (SongDownTip.__Hitfix0_ReTry != null)
		{
			SongDownTip.__Hitfix0_ReTry(this.__Hitfix_xluaStateTable);
			return;
		}
		// After _retrynum passes 10 the window stays open showing its error text instead of
		// reopening.
		if (SongDownTip._retrynum > 10)
		{
			return;
		}
		// The same arguments are reused, so the new instance's OnOpen sees the same hash and
		// increments _retrynum.
		object[] array = this.param;
		BELROREN.UIManager.CloseWindow("SongDownTip", true);
		BELROREN.UIManager.OpenWindow("SongDownTip", array);
		Debugger.Log("songdown retry:" + SongDownTip._retrynum);
	}

	private void DownOK()
	{
		if (SongDownTip.__Hitfix0_DownOK != null)
		{
			SongDownTip.__Hitfix0_DownOK(this.__Hitfix_xluaStateTable);
			return;
		}
		SongDownTip._hashval = 0;
		SongDownTip._retrynum = 0;
		if (this._callback != null)
		{
			this._callback();
		}
	}

	private void CheckNeedWork()
	{
		if (SongDownTip.__Hitfix0_CheckNeedWork != null)
		{
			SongDownTip.__Hitfix0_CheckNeedWork(this.__Hitfix_xluaStateTable);
			return;
		}
		bool flag = false;
		if (this._songid.Count > 0)
		{
			// Each song id contributes four paths: text, lyric text, song audio and instrumental
			// audio. Whatever ResourceManager returns for them is appended.
			foreach (int current in this._songid)
			{
				List<string> urls = new List<string>
				{
					string.Format("Optional/SingSongs/{0}.txt", current),
					string.Format("Optional/SingSongs/{0}-lrc.txt", current),
					string.Format("Optional/SingSongs/{0}.mp3", current),
					string.Format("Optional/SingSongs/{0}-inst.mp3", current)
				};
				this._needDownloadFiles.AddRange(Common.ResourceManager.NeedDownloadFiles(urls));
			}
		}
		if (this._urls.Count > 0)
		{
			bool flag2 = false;
			// Removes each entry whose save file already exists, restarting the scan after every
			// removal so the indices stay valid. The loop ends after a full pass that removes
			// nothing.
			while (!flag2)
			{
				flag2 = true;
				for (int i = 0; i < this._urls.Count; i++)
				{
					if (File.Exists(this._urls[i]._savePath))
					{
						flag2 = false;
						this._urls.RemoveAt(i);
						break;
					}
				}
			}
		}
		foreach (DownloadFile current2 in this._urls)
		{
			// The directory argument is the save path with its last occurrence of the save name
			// cut off, so "a/b/x.mp3" with save name "x.mp3" gives "a/b/".
			DownloadFile item = new DownloadFile(current2._url, string.Empty, current2._size, current2._savePath.Substring(0, current2._savePath.LastIndexOf(current2._saveName)), current2._crc, false, current2._saveName);
			this._needDownloadFiles.Add(item);
		}
		if (this._needDownloadFiles.Count == 0)
		{
			flag = true;
		}
		// With nothing to download, the window hides its root and jumps to 100%, so the next
		// OnUpdate runs DownOK and closes it.
		if (flag)
		{
			this._curf = 1f;
			this._realf = 1f;
			this._root.SetActive(false);
			this._downfinish = true;
		}
		else if (this._thread == null)
		{
			this._thread = new OneThread();
		}
	}

	private void StartWork()
	{
		if (SongDownTip.__Hitfix0_StartWork != null)
		{
			SongDownTip.__Hitfix0_StartWork(this.__Hitfix_xluaStateTable);
			return;
		}
		if (this._needDownloadFiles.Count == 0)
		{
			return;
		}
		// A zero total means no size could be read, so an error text is shown and the window
		// retries.
		if (this._totalsize == 0L)
		{
			this._progressLabel.text = Helper.GetLanguage(9173);
			this.ReTry();
			return;
		}
		foreach (DownloadFile current in this._needDownloadFiles)
		{
			// A size of 1 or less marks a file whose length was 0 or unreadable; GetTotalSize
			// stores those as 1.
			if (current._size <= 1)
			{
				Debugger.LogError(current._url);
				this._progressLabel.text = Helper.GetLanguage(9173);
				this.ReTry();
				return;
			}
		}
		tResourceDownloader.DowloadFiles(this._needDownloadFiles.ToArray(), new Common.ParamCallBack(this.OnDownloadFinish), new Common.ParamCallBack(this.OnDownloadProgress), null, null);
	}

	private void OnDownloadFinish(object obj)
	{
		if (SongDownTip.__Hitfix0_OnDownloadFinish != null)
		{
			SongDownTip.__Hitfix0_OnDownloadFinish(this.__Hitfix_xluaStateTable, obj);
			return;
		}
		// Ignores callbacks that arrive after the window's root has been destroyed.
		if (!this._root)
		{
			return;
		}
		this._realf = 1f;
		this._progressLabel.text = string.Format("{0}%", 100);
		bool flag = false;
		// The download counts as complete only if every expected save path exists on disk;
		// otherwise the progress resets and the window retries.
		foreach (DownloadFile current in this._needDownloadFiles)
		{
			string savePath = current._savePath;
			if (!File.Exists(savePath))
			{
				flag = true;
				break;
			}
		}
		if (flag)
		{
			this._realf = 0f;
			this.ReTry();
			return;
		}
		this._downfinish = true;
		this._realf = 1f;
	}

	private void OnDownloadProgress(object obj)
	{
		if (SongDownTip.__Hitfix0_OnDownloadProgress != null)
		{
			SongDownTip.__Hitfix0_OnDownloadProgress(this.__Hitfix_xluaStateTable, obj);
			return;
		}
		if (!this._root)
		{
			return;
		}
		// The first element of the object array is taken as the completed fraction and becomes the
		// new target for OnUpdate.
		float num = (float)(obj as object[])[0];
		this._realf = num;
	}

	private void GetTotalSize()
	{
		if (SongDownTip.__Hitfix0_GetTotalSize != null)
		{
			SongDownTip.__Hitfix0_GetTotalSize(this.__Hitfix_xluaStateTable);
			return;
		}
		// URLs are collected in the same order as _needDownloadFiles, so sizes[i] later matches
		// entry i.
		List<string> urls = new List<string>();
		foreach (DownloadFile current in this._needDownloadFiles)
		{
			urls.Add(current._url);
		}
		this._totalsize = 0L;
		this._thread.RunOnThread(delegate
		{
			List<long> sizes = new List<long>();
			foreach (string current2 in urls)
			{
				long num = SongDownTip.GetHttpLength(current2);
				// A zero length is stored as 1 in the per-file sizes but adds 0 to the total, so
				// both StartWork checks can catch it.
				sizes.Add((num != 0L) ? num : 1L);
				this._totalsize += num;
			}
			this._thread.RunOnMain(delegate
			{
				for (int i = 0; i < this._needDownloadFiles.Count; i++)
				{
					DownloadFile downloadFile = this._needDownloadFiles[i];
					// Each entry is rebuilt on the main thread with its fetched size cast to int
					// and its directory recomputed as in CheckNeedWork.
					this._needDownloadFiles[i] = new DownloadFile(downloadFile._url, string.Empty, (int)sizes[i], downloadFile._savePath.Substring(0, downloadFile._savePath.LastIndexOf(downloadFile._saveName)), downloadFile._crc, downloadFile._uncompress, downloadFile._saveName);
				}
			});
			// Queued after the size update, so StartWork sees the new sizes and the finished
			// total.
			this._thread.RunOnMain(new MethodCallback1(this.StartWork));
		});
	}

	public static bool MyRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
	{
		if (SongDownTip.__Hitfix0_MyRemoteCertificateValidationCallback != null)
		{
			return SongDownTip.__Hitfix0_MyRemoteCertificateValidationCallback(sender, certificate, chain, sslPolicyErrors);
		}
		// Accepts a server certificate only when the SSL check reports no policy errors.
		return sslPolicyErrors == SslPolicyErrors.None;
	}

	private static long GetHttpLength(string url)
	{
		if (SongDownTip.__Hitfix0_GetHttpLength != null)
		{
			return SongDownTip.__Hitfix0_GetHttpLength(url);
		}
		long result = 0L;
		try
		{
			Debugger.Log(url);
			ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new RemoteCertificateValidationCallback(SongDownTip.MyRemoteCertificateValidationCallback));
			HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.CreateDefault(new Uri(url));
			// A HEAD request returns headers only, so ContentLength gives the file size without
			// downloading the body.
			httpWebRequest.Method = "HEAD";
			httpWebRequest.Timeout = 25000;
			HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			if (httpWebResponse.StatusCode == HttpStatusCode.OK)
			{
				// Only a 200 OK response supplies a length; any other status returns 0.
				result = httpWebResponse.ContentLength;
			}
			httpWebResponse.Close();
			return result;
		}
		catch (WebException ex)
		{
			Debugger.LogError(url);
			Debugger.LogError(ex);
			// After nine retries a failed request returns 1 instead of 0, so the total is no
			// longer zero.
			if (SongDownTip._retrynum >= 9)
			{
				Debugger.LogError("step over check len!");
				return 1L;
			}
		}
		return 0L;
	}
}
