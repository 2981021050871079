/*
 * Shows a cancellable progress bar for an upload handle. OnOpen takes the handle from the first
 * open argument, caches the bar and label, draws the starting state and starts per-frame updates.
 * Each OnUpdate polls the handle's progress and slides the bar from its authored position toward
 * its parent's origin by that fraction. Cancel closes the window and destroys the handle's game
 * object.
 */
namespace BELROREN.UI
{
	using UnityEngine;
	using XLua;

	public class UpFileProgress : UIWindow
	{
		private UpMediaFileToWWW _handle;
		private GameObject _progress;
		private UILabel _progressLabel;
		private UIButton _closeButton;
		private Vector3 _beginpos;
		private Vector3 _endpos;
		/// <summary>
		/// Holds the last polled fraction; it is still 0 on the first open, so the label first
		/// reads "0%" and the bar sits at its start.
		/// </summary>
		private float _curf;

		protected override void OnInit()
		{
			base.OnInit();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
		}

		protected override void OnOpen(params object[] pars)
		{
			base.OnOpen(pars);
			_handle = pars[0] as UpMediaFileToWWW;
			_progress = GetChild("mask/Board/progress");
			_progressLabel = GetChildComponent<UILabel>("mask/Board/progresslab");
			_closeButton = GetChildComponent<UIButton>("mask/Cancel");
			EventDelegate.Add(_closeButton.onClick, new EventDelegate(onNoClick));

			_beginpos = _progress.transform.localPosition;
			_endpos = Vector3.zero;
			_progressLabel.text = string.Format("{0}%", (int)(_curf * 100));
			_progress.transform.localPosition = Vector3.Lerp(_beginpos, _endpos, _curf);

			StartUpdate();
		}

		protected override void OnClose()
		{
			base.OnClose();
		}

		protected override bool OnUpdate(float time)
		{
			_curf = _handle.GetProgress();
			_progressLabel.text = string.Format("{0}%", (int)(_curf * 100));
			// Vector3.Lerp clamps the fraction to 0..1, so 0.5 puts the bar halfway between start
			// and origin; the cast truncates, so 0.999 shows "99%".
			_progress.transform.localPosition = Vector3.Lerp(_beginpos, _endpos, _curf);
			return false;
		}

		void onNoClick()
		{
			UIManager.CloseWindow(_configData.winName, true);
			GameObject.Destroy(_handle.gameObject);
		}
	}
}
