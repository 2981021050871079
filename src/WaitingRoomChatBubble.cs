/*
 * Shows timed chat bubbles over role heads in a waiting room. One UI window keeps a bubble per
 * role ID, and room and couple-house chat packets fill the bubble of the sending role. ShowBubble
 * opens the window if needed and adds a role; HideBubble removes one, and removing the last closes
 * the window. OnOpen must run before AddRoleChat, since it creates the map and hides the template
 * each bubble clones. Each window update moves visible bubbles to their role's head and hides them
 * once their time runs out.
 */
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class WaitingRoomChatBubble : UIWindow {
	private GameObject _prefab;
	private float _chatLifeTime = 3;

	/// <summary>
	/// Keyed by role data ID, while packets look bubbles up by sender number, so the two must match
	/// for a message to appear.
	/// </summary>
	private Dictionary<int, ChatBubble> _ChatBubbleList;


	protected override void OnInit() {
		base.OnInit();

		// Handlers live from init to destroy, so a packet can arrive before OnOpen has created the
		// map; the handlers check for null.
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, onChatRoomRes);
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, onChatCoupleHouseRes);
	}

	protected override void OnDestroy() {
		base.OnDestroy();
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, onChatRoomRes);
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, onChatCoupleHouseRes);
	}

	protected override void OnOpen(params object[] pars) {
		base.OnOpen(pars);
		StartUpdate();
		
		// The child at BottomLeft/Chat is the template: it stays hidden and each bubble is a clone
		// under the same parent.
		_prefab = GetChild("BottomLeft/Chat");
		_prefab.SetActive(false);
		_ChatBubbleList = new Dictionary<int, ChatBubble>();
	}

	protected override void OnClose() {
		base.OnClose();
	}

	protected override bool OnUpdate(float time) {
		foreach (ChatBubble cb in _ChatBubbleList.Values) {
			cb.Update(time);
		}

		return false; // 不影响其他UI
	}

	public void AddRoleChat(Role role) {
		// One bubble per role ID; a repeat call for the same role does nothing.
		if (_ChatBubbleList.ContainsKey(role.Data.ID))
			return;

		ChatBubble bubble = new ChatBubble(PrefabManager.Instantiate(_prefab, _prefab.transform.parent));
		bubble.BindRole(role);

		_ChatBubbleList[role.Data.ID] = bubble;
	}

	public void DelRoleChat(Role role) {
		if (_ChatBubbleList.ContainsKey(role.Data.ID)) {
			_ChatBubbleList[role.Data.ID].Destroy();
			_ChatBubbleList.Remove(role.Data.ID);
		}

		// Checked even when the role had no bubble, so an empty window also closes here.
		if(_ChatBubbleList.Count == 0) {
			UIManager.CloseWindow(_configData.winName);
		}
	}

	private void onChatRoomRes(System.IO.MemoryStream ms) {
		// Deserialize reads from the current position, so the stream is reset to the start first.
		ms.Position = 0;
		CS_PacketChatRoomRes res = Serializer.Deserialize<CS_PacketChatRoomRes>(ms);

		// Only the notice result code fills a bubble; other codes show nothing.
		if (res.res == 0) {

		} else if (res.res == ret_error_code.ERROR_CHAT_NOTICE) { // 公告聊天
			ChatMessage chat = ChatMessage.CreateByMsg(res);
			if (_ChatBubbleList != null && _ChatBubbleList.ContainsKey(chat.sendusersn)) {
				ChatBubble bubble = _ChatBubbleList[chat.sendusersn];
				if (bubble != null) {
					bubble.setData(chat);
				}
			}
		}
	}

	private void onChatCoupleHouseRes(System.IO.MemoryStream ms) {
		ms.Position = 0;
		CS_PacketBabyRoomTalkRes res = Serializer.Deserialize<CS_PacketBabyRoomTalkRes>(ms);
		if (res.res == 0) {
			
		}else if (res.res == ret_error_code.ERROR_CHAT_NOTICE) { // 公告聊天
			ChatMessage chat = ChatMessage.CreateByMsg(res);
			if (_ChatBubbleList != null && _ChatBubbleList.ContainsKey(chat.sendusersn)) {
				ChatBubble bubble = _ChatBubbleList[chat.sendusersn];
				if (bubble != null) {
					bubble.setData(chat);
				}
			}
		}
	}


	public static void ShowBubble(Role role) {
		// Opens the window only if none exists, then adds the role to whichever instance the
		// manager returns.
		if (UIManager.GetWindow("WaitingRoomChatBubble") == null) {
			UIManager.OpenWindow("WaitingRoomChatBubble");
		}

		WaitingRoomChatBubble window = UIManager.GetWindow("WaitingRoomChatBubble") as WaitingRoomChatBubble;
		window.AddRoleChat(role);
	}

	public static void HideBubble(Role role) {
		// Does nothing when no window is open, so none is created just to be closed.
		if (UIManager.GetWindow("WaitingRoomChatBubble") == null) {
			return;
		}

		WaitingRoomChatBubble window = UIManager.GetWindow("WaitingRoomChatBubble") as WaitingRoomChatBubble;
		window.DelRoleChat(role);
	}


}

/// <summary>
/// Wraps one cloned bubble object and the role it follows; setData lays out content, and Update
/// moves and times it.
/// </summary>
class ChatBubble {
	private float _useTime;
	/// <summary>
	/// Seconds a bubble stays up; _useTime resets on every Show(true), so each new message restarts
	/// the count.
	/// </summary>
	private float _lifeTime = 4;

	private bool _isShow;
	
	// 气泡展示
	private GameObject _root;
	private ChatMessage _chat;
	private Rect _rect = new Rect(24, 12, 12, 12); // 六层气泡的九宫格范围
	private bool _curtype = true;
	private ChatCellBgs _bg;
	private GameObject _labcc;
	private MyUILabel _lab;
	private UIWidget _soundleft;
	private UIWidget _soundright;
	private ChatSoundRecord _recleft;
	private ChatSoundRecord _recright;

	private Role _role;
	private Transform _mousebone;
	private Camera _cam;

	public ChatBubble(GameObject o) {
		_root = o;
		_bg = Helper.GetGo(_root, "bg").GetComponent<ChatCellBgs>();
		_labcc = Helper.GetGo(_root, "labelcc");
		_lab = Helper.GetGo(_root, "labelcc/LabelContent").GetComponent<MyUILabel>();
		_soundleft = Helper.GetGo(_root, "labelcc/soundleft").GetComponent<UIWidget>();
		_soundright = Helper.GetGo(_root, "labelcc/soundright").GetComponent<UIWidget>();
		_recleft = _soundleft.GetComponent<ChatSoundRecord>();
		_recright = _soundright.GetComponent<ChatSoundRecord>();
	}

	/// <summary>
	/// A message is ignored until a role is bound, and the right argument is always replaced by the
	/// role's facing below.
	/// </summary>
	public void setData(ChatMessage chatmsg, int maxwidth = 348, bool right = true) {
		if (!_role)
			return;

		Show(true);

		_chat = chatmsg;
		// 随着角色朝向变化，气泡朝向！
		float y = _role.gameObject.transform.rotation.eulerAngles.y;
		if( y < 0 ) {
			y += 360;
		}
		if( y > 180 ) {
			right = true; // 背对
		} else {
			right = false;
		}
		_curtype = right;

        ChatSettingInfo chatinfo = null;
        // Falls back to the default skin when the background code has no settings entry.
        if (Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey(_chat.bgcode))
        {
            chatinfo = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(_chat.bgcode);
        }
        else
        {
            chatinfo = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(ChatManager.Instance.DEFAULT_SKIN);
        }
		if (_chat.type == 0) {
			_lab.gameObject.SetActive(true);
			_soundleft.gameObject.SetActive(false);
			_soundright.gameObject.SetActive(false);
			_bg.setLabel(_labcc);
			_lab.width = maxwidth;
			// The color text has spaces removed and its first character dropped before it wraps
			// the content as a color tag.
			_lab.text = string.Format("[{0}]{1}[-]", chatinfo.color.Replace(" ","").Substring(1), _chat.content);
			// Read after width and text are set, so it is the wrapped size the background is sized
			// to.
			Vector2 size = _lab.printedSize;
			if (!_curtype) {
				_bg.flip = _curtype;
				_lab.pivot = UIWidget.Pivot.BottomRight;
			} else {
				_bg.flip = _curtype;
				_lab.pivot = UIWidget.Pivot.BottomLeft;
			}
			
            // Height drops one line spacing, matching the label being lowered by spacingY below.
            _bg.SetCellBg(chatinfo.id, (int)size.x, (int)size.y - _lab.spacingY);
			
			if (!_curtype) {
                // The label shifts by the unused width, e.g. 348 - 200 = 148 for a 200-wide text.
                _lab.transform.localPosition = new Vector3(maxwidth - size.x, 0 - _lab.spacingY, 0);
			} else {
                _lab.transform.localPosition = new Vector3(0, 0 - _lab.spacingY, 0);
			}

		} else {
			// Voice messages show only the sound widget on the current side, and the background
			// fits that widget instead of text.
			if (!_curtype) {
				_bg.flip = _curtype;
			} else {
				_bg.flip = _curtype;
			}
			
			if (!_curtype) {
				_lab.gameObject.SetActive(false);
				_soundleft.gameObject.SetActive(true);
				_soundright.gameObject.SetActive(false);
				_bg.setLabel(_labcc);
				_recleft.SetChat(_chat);
                _bg.SetCellBg(chatinfo.id, _soundleft.width, _soundleft.height);
			} else {
				_lab.gameObject.SetActive(false);
				_soundleft.gameObject.SetActive(false);
				_soundright.gameObject.SetActive(true);
				_bg.setLabel(_labcc);
				_recright.SetChat(_chat);
                _bg.SetCellBg(chatinfo.id, _soundright.width, _soundright.height);
			}

		}
	}

	public void BindRole(Role role) {
		_role = role;
		// The head bone anchors the bubble; without it UpdateMousePos leaves the bubble where it
		// is.
		_mousebone = _role.GetPartParentTransform("Bip01 Head");
		_cam = _role.gameObject.GetComponentInParent<Camera>();
		if (!_cam) {
			_cam = CameraControl.Instance.MainCamera;
		}
	}

	public void Show(bool s) {
		_root.SetActive(s);
		// Assigns and tests at once; showing resets the timer and snaps the bubble to the head
		// straight away.
		if (_isShow = s) {
			_useTime = 0;
			UpdateMousePos();
		}
	}

	private void UpdateMousePos() {
		if (_mousebone != null) {
			// Projects the head to screen space with the role's camera, then into the UI camera's
			// world, then shifts 20 local units toward the bubble side.
			Vector3 vec = _cam.WorldToScreenPoint(_mousebone.position);
			vec = Old.UIManager.Instance.Camera.cachedCamera.ScreenToWorldPoint(vec);
			_root.transform.position = vec;
			vec = _root.transform.localPosition;
			if (_curtype) {
				vec.x = vec.x + 20;
			} else {
				vec.x = vec.x - 20;
			}
			_root.transform.localPosition = vec;
		}
	}

	public void Destroy() {
		// Returns early when the object is already gone.
		if (!_root)
			return;
		Show(false);
		GameObject.Destroy(_root);
	}


	public void Update(float t) {
		if (_isShow) {
			UpdateMousePos();

			// With a lifetime of 4, the bubble hides on the first update where the summed time
			// exceeds 4.
			_useTime += t;
			if (_useTime > _lifeTime) {
				Show(false);
			}
		}
	}


}
