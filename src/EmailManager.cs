/*
 * Holds the player's mail as one full list plus a player-sent sub-list and a system sub-list, and
 * sends mail requests to the server over the TCP channel. ParsePacketNoteList refills all three
 * lists from a received batch, placing each note in a sub-list by IsFromPlayer, which reads the
 * sender tag from note configuration data. Removal and read marking then keep the lists in step by
 * note id. Display text comes from configuration templates filled with the sender's nickname and
 * level, and a reset message clears every list through OnClearData.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

	public class EmailManager
	{
		/// <summary>
		/// Created on first access to Ins; the constructor registers the reset handler, so
		/// registration happens once per instance.
		/// </summary>
		static  EmailManager ins;
		/// <summary>
		/// Holds every received note; playerNoteList and sysNoteList each hold the subset chosen by
		/// IsFromPlayer, as the same object references.
		/// </summary>
		List<PacketNoteInfoLite> packetNotelList;
		List<PacketNoteInfoLite> playerNoteList;
		List<PacketNoteInfoLite> sysNoteList;
		OnBoolChange m_ShowRedDot;
		public EmailManager()
		{
			Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_RESET, MsgAction.MA_RESET, OnClearData);
			if(null == packetNotelList)packetNotelList = new List<PacketNoteInfoLite>();
			if(null == sysNoteList)sysNoteList = new  List<PacketNoteInfoLite>();
			if(null == playerNoteList)playerNoteList = new List<PacketNoteInfoLite> ();
		}
		public static EmailManager Ins{
			get{
				if(ins == null)ins = new EmailManager();
				return ins;
			}
		}
		public List<PacketNoteInfoLite> PacketNoteList{
			get{return packetNotelList;}
		}
		public List<PacketNoteInfoLite> PlayerNoteList{
			get{return playerNoteList;}
		}
		public List<PacketNoteInfoLite> SysNoteList{
			get{return sysNoteList;}
		}
		public void ParsePacketNoteList(List<PacketNoteInfoLite> packetInfoList)
		{
			// All three lists are emptied first, so each call replaces the previous batch rather
			// than merging with it; an empty input leaves them empty.
			packetNotelList.Clear ();
			sysNoteList.Clear ();
			playerNoteList.Clear ();
			foreach(PacketNoteInfoLite noteInfo in packetInfoList)
			{
				packetNotelList.Add(noteInfo);
				if(IsFromPlayer((int)noteInfo.type) == true)
				{
					playerNoteList.Add(noteInfo);
				}
				else{
					sysNoteList.Add(noteInfo);
				}
			}
		}

		public PacketNoteInfoLite GetPacketNoteById(int id)
		{
			PacketNoteInfoLite packetNoteInfo = null;
			// Linear scan that returns the first note with that id, or null when none matches.
			for(int i = 0; i <packetNotelList.Count; i++)
			{
				if(packetNotelList[i].id == id)
				{
					packetNoteInfo = packetNotelList [i];
					break;
				}
			}
			return packetNoteInfo;
		}
		public bool IsFromPlayer(int emailType)
		{
			// Type 4 counts as player-sent without consulting configuration. Any other type needs
			// a configuration entry whose tag decides: exactly "Sys" (case-sensitive) means
			// system, and any other tag means player.
			if(emailType == 4) return true;
			bool retValue = false;
			//发件人类型 sys系统 人类
			string tag = Singleton<DataManager>.Instance._packetNoteDatas.GetUnit(emailType).tag;
			if(tag.Equals("Sys"))
			{
				retValue = false;
			}else
			{
				retValue = true;
			}
			return retValue;
		}
		private string GetTitleByTypeAndSenderNickName(int _type, string _nickName)
		{
			string retvalue = Singleton<DataManager>.Instance._packetNoteDatas.GetUnit(_type).title;
			retvalue = string.Format(retvalue,_nickName);
			return retvalue;
		}
		public string GetTileByNoteInfo(PacketNoteInfoLite _noteInfo)
		{
			string retValue = string.Empty;
			// Normal notes and unlisted types use the title sent with the note, and guild notes
			// use the configured title unchanged. The listed transfer and relationship types fill
			// the configured title with the sender nickname as {0}.
			switch(_noteInfo.type)
			{
			case NOTE_TYPE.NOTE_TYPE_NORMAL:
				retValue = _noteInfo.titile;
				break;
			case NOTE_TYPE.NOTE_TYPE_GUILD:
				retValue = Singleton<DataManager>.Instance._packetNoteDatas.GetUnit((int)_noteInfo.type).title;
				break;

			case NOTE_TYPE.NOTE_TYPE_TAKE:
			case NOTE_TYPE.NOTE_TYPE_TAKEBACK:
			case NOTE_TYPE.NOTE_TYPE_SEND:
			case NOTE_TYPE.NOTE_TYPE_WISHSEND:
			case NOTE_TYPE.NOTE_TYPE_LOVER_BROKE:
			case NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK:
			case NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE:
                case NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE:
                retValue = GetTitleByTypeAndSenderNickName((int)_noteInfo.type,_noteInfo.sendernick);
				break;
			default:
				retValue = _noteInfo.titile;
				break; 
			}
			return retValue;
		}

		private string GetContentByType(int _type)
		{
			string retvalue = Singleton<DataManager>.Instance._packetNoteDatas.GetUnit(_type).text;
			return retvalue;
		}

		public string GetContentByNoteInfo(CS_PacketNoteReadRes _info)
		{
			string retValue = string.Empty;

			// The numeric type selects the configuration template read in the branches below.
			int type = (int)_info.noteinfo.type;
			if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKE)
            {
                retValue = GetContentByType(type);
                // The configured text stores line breaks as the two characters backslash and n,
                // and uses '|' as a separator, so both are converted before formatting.
                retValue = retValue.Replace("\\n", "\n");
                retValue = retValue.Replace("|", "   ");
                // Placeholders are {0} nickname, {1} a level text such as "Lv.12" for level 12,
                // and {2} the attached message or, when none was sent, language entry 2081.
                if (string.IsNullOrEmpty(_info.content))
                {
                    retValue = string.Format(retValue, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel.ToString(), Helper.GetLanguage(2081));
                    // Literal backslash-n sequences that arrive through the inserted values become
                    // a line break followed by indentation.
                    retValue = retValue.Replace("\\n", "\n     ");
                }
                else
                {
                    retValue = string.Format(retValue, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel.ToString(), _info.content);
                }
            }
			else if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_SEND || _info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_WISHSEND)
			{
				// Sent gifts show the sender's own message when one exists and otherwise fall back
				// to the configured text.
				if(string.IsNullOrEmpty(_info.content)){
					retValue = GetContentByType(type);
				}else
				{
					retValue = _info.content;
				}
			}
            else if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE)
            {
                retValue = GetContentByType(type);
                retValue = string.Format(retValue,_info.noteinfo.sendernick);
            }
			else if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK)
			{
				// Here the server-sent content is itself the template, filled with nickname and
				// level.
				retValue = _info.content;
				retValue = string.Format(retValue, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel.ToString());
			}

			else if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_GUILD)
			{
				retValue = _info.content;
			}
			else if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKEBACK)
			{
				retValue = GetContentByType(type);
				retValue = string.Format(retValue, _info.noteinfo.sendernick, "Lv."+ _info.noteinfo.senderlevel.ToString());
			}
			else if(_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE)
			{
				retValue = GetContentByType(type);
				retValue = string.Format(retValue,_info.noteinfo.sendernick);
			}
			else{
				retValue = _info.content;
			}
			return retValue;
		}
		/// <summary>
		/// The type only selects which sub-list to search, so it must match the note for the note
		/// to leave its sub-list; the full list is searched by id regardless. Each loop runs from
		/// the end and stops at the first hit, removing at most one entry per list.
		/// </summary>
		public void RemovePacketNoteByIdandType(int emailId,int type)
		{
			if(IsFromPlayer(type))
			{
				for(int i = playerNoteList.Count - 1; i >= 0 ; i--)
				{
					if(playerNoteList[i].id == emailId)
					{
						playerNoteList.RemoveAt(i);
						break;
					}
				}
			}
			else{
				for(int i = sysNoteList.Count - 1; i>= 0; i--)
				{
					if(sysNoteList[i].id == emailId)
					{
						sysNoteList.RemoveAt(i);
						break;
					}
				}
			}

			for(int i = packetNotelList.Count - 1; i>= 0; i--)
			{
				if(packetNotelList[i].id == emailId)
				{
					packetNotelList.RemoveAt(i);
					break;
				}
			}
		}
		public void SetReadFlagById(int _id)
		{
			// All three lists are walked. With lists filled by ParsePacketNoteList, the same
			// object gets marked more than once, which has no further effect.
			for(int i = 0; i < packetNotelList.Count; i++)
			{
				if(packetNotelList[i].id == _id)
				{
					packetNotelList[i].readflag = true;
					break;
				}
			}
			for(int i = 0; i < playerNoteList.Count; i++)
			{
				if(playerNoteList[i].id == _id)
				{
					playerNoteList[i].readflag = true;
					break;
				}
			}
			for(int i = 0; i < sysNoteList.Count; i++)
			{
				if(sysNoteList[i].id == _id)
				{
					sysNoteList[i].readflag = true;
					break;
				}
			}
		}


		/// <summary>
		/// Stores a callback for red-dot changes; the check methods below compute the state but do
		/// not invoke it.
		/// </summary>
		public OnBoolChange OnShowRedDot{
			get{return m_ShowRedDot;}
			set{m_ShowRedDot = value;}
		}
		public bool CheckShowRedDot()
		{
			// Becomes true as soon as any note in the full list is unread; an empty list gives
			// false.
			bool retValue = false;
			for(int i = 0; i < packetNotelList.Count; i++)
			{
				if(packetNotelList[i].readflag == false)
				{
					retValue = true;
					break;
				}
			}

			return retValue;
		}

		public bool ChekcShowPlayerEmailRedDot()
		{
			bool retValue = false;
			for(int i = 0; i < playerNoteList.Count; i++)
			{
				if(playerNoteList[i].readflag == false)
				{
					retValue = true;
					break;
				}
			}
			return retValue;
		}

		public bool ChekcShowSysEmailRedDot()
		{
			bool retValue = false;
			for(int i = 0; i < sysNoteList.Count; i++)
			{
				if(sysNoteList[i].readflag == false)
				{
					retValue = true;
					break;
				}
			}
			return retValue;
		}
		/// <summary>
		/// Each request sets the id1/id2 protocol pair that identifies the message and is sent
		/// without waiting. No method here handles a reply, and sending does not change the local
		/// lists.
		/// </summary>
		public void RequestEmailList()
		{
			CS_PacketNoteListReq req = new CS_PacketNoteListReq ();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 =PacketID2.ITEM_NOTE_LIST;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketNoteListReq>(req);
		}
		public void RequestReadEmail(int emailId)
		{
			CS_PacketNoteReadReq req = new CS_PacketNoteReadReq ();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_NOTE_READ;
			req.noteid = emailId;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketNoteReadReq>(req);
		}
		public void RequestDelEmail(int emailId)
		{
			CS_PacketNoteDelReq req = new CS_PacketNoteDelReq ();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_NOTE_DEL;
			req.noteid = emailId;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketNoteDelReq>(req);
		}

		public void RequestRefusePayEmail(int id)
		{
			CS_PacketItemShopRefuseReq req = new CS_PacketItemShopRefuseReq ();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_SHOP_REFUSE;
			req.noteid = id;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemShopRefuseReq>(req);
		}
		public void RequestAcceptPayEmail(PacketNoteInfoLite noteInfo)
		{
			CS_PacketItemShopSendReq req = new CS_PacketItemShopSendReq ();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_SHOP_SEND;
			req.targetsn = noteInfo.sendersn;
			req.noteid = noteInfo.id;
            ShopBatch batch = new ShopBatch();
			// pid, pidcnt and isitem are read as parallel lists by index. Only entries not flagged
			// isitem go into the batch, which keeps shopid and buycnt aligned, and isitem must be
			// at least as long as both.
			for(int i = 0; i < noteInfo.pid.Count; i++)
			{
                if (!noteInfo.isitem[i])
                {
                    batch.shopid.Add(noteInfo.pid[i]);
                }
			}
			for(int i = 0; i< noteInfo.pidcnt.Count; i++)
			{
                if (!noteInfo.isitem[i])
                {
                    batch.buycnt.Add(noteInfo.pidcnt[i]);
                }
			}
            req.shopbatch = batch;
			// The outgoing note's title and content come from configuration entry 3, with the
			// title filled with the original sender's nickname.
			req.title = GetTitleByTypeAndSenderNickName(3,noteInfo.sendernick);
			req.content = GetContentByType(3);
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemShopSendReq>(req);
			//埋点
			Singleton<AliCollection>.Instance.Push("emailtuhao", delegate(){AliCollection.consumeCoins(Helper.GetLanguage(9048), req.shopbatch);});
		}

		public void RequestSaveEmailReward(int _id)
		{
			CS_PacketNoteFetchReq req = new CS_PacketNoteFetchReq ();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_NOTE_FETCH;
			req.noteid = _id;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketNoteFetchReq>(req);
		}

		void OnClearData(object[] pars)
		{
			// The lists are emptied in place, so references obtained through the list properties
			// stay valid and see the cleared state.
			packetNotelList.Clear ();
			sysNoteList.Clear ();
			playerNoteList.Clear ();
		}
	}
