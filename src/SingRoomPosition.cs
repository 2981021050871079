using UnityEngine;

/// <summary>
/// A clickable seat. A click dispatches its seat index as MA_RoomPos at most once per second and
/// shows a tip instead when clicked sooner. SetState shows the effect at index state-1 and hides
/// every other.
/// </summary>
public class SingRoomPosition : SceneInputReceiver {
    public EffectTarget[] _effects;
    private int _pos;
    private int _curState;
    private float _clickTime = 0;

    public void Init(int pos) {
        _pos = pos;
    }

    public override void _OnClick() {
        // Clicks do nothing while the state is 1 or 7.
        if (_curState == 1 || _curState == 7)
            return;
        
        var curTime = Time.realtimeSinceStartup;
        if(curTime - _clickTime > 1f) {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RoomPos, _pos);
            _clickTime = curTime;
        } else {
            TopUI.Instance.ShowTip(Helper.GetLanguage(367), 0.5f, null);
        }
    }

    public void SetState(int state) {
        if (_curState == state)
            return;
        _curState = state;
        for (int i = 0; i < _effects.Length; ++i) {
            // State 0, or any state beyond the array, hides every effect.
            if ((state) == (i + 1)) {
                _effects[i].ShowEffect(0);
            } else {
                _effects[i].HideEffect();
            }
        }
    }
}
