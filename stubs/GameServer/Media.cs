// Stand-in for the game's server, the media part: the address of the media (php) server that the game uploads its
// photos and videos to (the web services' stand-in, Web.cs, on the address of the game's settings), and each role's
// uploaded media, listed by MEDIA_MEDIAINFO_GET; its last head picture is its head (Roles.Fill). The museum lists
// them by that request too (every role's, the friends', the role's own; a page of ten at a time), searches them and
// counts a recording's plays by others and a media's praises. A comment on a media is kept with it (the newest first)
// and listed a page at a time. A recording is also found by its id (MEDIA_MEDIAINFO_GETBYID, the sing ranking's play).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public static class Media
	{
		private static readonly ConditionalWeakTable<State, Dictionary<int, List<MEDIA_INFO>>> s_Media = new ConditionalWeakTable<State, Dictionary<int, List<MEDIA_INFO>>>();
		private static readonly ConditionalWeakTable<State, Dictionary<ulong, List<MediaComment>>> s_Comments = new ConditionalWeakTable<State, Dictionary<ulong, List<MediaComment>>>();
		private static ulong s_NextId = 1;

		/// <summary>The role's uploaded media (made empty on first use).</summary>
		public static List<MEDIA_INFO> Of(State state, int usersn)
		{
			return ListOf(s_Media, state, usersn);
		}

		private static List<T> ListOf<K, T>(ConditionalWeakTable<State, Dictionary<K, List<T>>> table, State state, K key)
		{
			Dictionary<K, List<T>> all = table.GetOrCreateValue(state);
			List<T> list;
			if (!all.TryGetValue(key, out list))
			{
				list = all[key] = new List<T>();
			}
			return list;
		}

		/// <summary>A file the web stand-in took for the role of that usersn; false when there is no such role.</summary>
		public static bool Add(State state, int usersn, MEDIA_TYPE type, string url, string md5, string name)
		{
			foreach (Account acc in state.Accounts.Values)
			{
				if (acc.Usersn == usersn && Roles.Of(state, usersn) != null)
				{
					MEDIA_INFO info = new MEDIA_INFO();
					info.usersn = acc.Usersn;
					info.nick = acc.Nick;
					info.type = type;
					info.mediaid = s_NextId++;
					info.md5 = md5;
					info.url = url;
					info.name = name;
					info.date = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
					Of(state, acc.Usersn).Add(info);
					return true;
				}
			}
			return false;
		}

		/// <summary>The comments on the media of that id, the newest first (made empty on first use).</summary>
		public static List<MediaComment> Comments(State state, ulong mediaid)
		{
			return ListOf(s_Comments, state, mediaid);
		}

		private const int PageSize = 10;

		/// <summary>The page of that number (from 1) of a list; a page past the end is empty, no page (below 1) is all.</summary>
		private static List<T> Page<T>(List<T> all, int pageNo)
		{
			return pageNo < 1 ? all : all.GetRange(Math.Min(all.Count, (pageNo - 1) * PageSize), Math.Max(0, Math.Min(PageSize, all.Count - (pageNo - 1) * PageSize)));
		}

		/// <summary>A museum list of that type: every role's (all; the latest first), the role's friends' (the latest
		/// first), or the role's own (me, or no mode: its page's; me of videos: all its recordings).</summary>
		private static List<MEDIA_INFO> Museum(Session session, int usersn, MEDIA_TYPE type, MEDIA_INFO_MODE mode)
		{
			List<MEDIA_INFO> found = new List<MEDIA_INFO>();
			if (mode == MEDIA_INFO_MODE.MEDIA_NONE || mode == MEDIA_INFO_MODE.MEDIA_ME)
			{
				// The role's own video list (the museum's Mine, all) is every recording: its dances, songs and videos.
				bool all = mode == MEDIA_INFO_MODE.MEDIA_ME && type == MEDIA_TYPE.MEDIA_VIDEO;
				return Of(session.State, usersn).FindAll(m => m.type == type || all && (m.type == MEDIA_TYPE.MEDIA_DANCE || m.type == MEDIA_TYPE.MEDIA_KTV));
			}
			List<int> friends = Social.Of(session.State, usersn).Friends;
			foreach (List<MEDIA_INFO> role in s_Media.GetOrCreateValue(session.State).Values)
			{
				found.AddRange(role.FindAll(m => m.type == type && (mode == MEDIA_INFO_MODE.MEDIA_ALL || mode == MEDIA_INFO_MODE.MEDIA_LASTEST || friends.Contains(m.usersn))));
			}
			found.Sort((a, b) => mode == MEDIA_INFO_MODE.MEDIA_ALL ? a.mediaid.CompareTo(b.mediaid) : b.mediaid.CompareTo(a.mediaid));
			return found;
		}

		/// <summary>The media answers; null for a request that is not the media's.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			switch (id2)
			{
				case PacketID2.MEDIA_PHPSVRINFO_GET:
					CS_PacketGetPhpSvrInfoReq req = Serializer.Deserialize<CS_PacketGetPhpSvrInfoReq>(new MemoryStream(body));
					CS_PacketGetPhpSvrInfoRes res = new CS_PacketGetPhpSvrInfoRes();
					res.mode = req.mode;
					res.res = Roles.Refused;
					if (Web.Address != null)
					{
						Uri web = new Uri(Web.Address);
						res.ip = web.Host;
						res.port = web.Port;
						res.phpname = req.mode == MEDIA_MODE.MEDIA_DEL ? "delete.php" : "upload.php";
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				case PacketID2.MEDIA_MEDIAINFO_GET:
					CS_PacketGetMediaInfoReq get = Serializer.Deserialize<CS_PacketGetMediaInfoReq>(new MemoryStream(body));
					CS_PacketGetMediaInfoRes list = new CS_PacketGetMediaInfoRes();
					list.type = get.type;
					list.mode = get.mode;
					list.res = ret_error_code.SUCCEED;
					list.pageNo = get.pageNo;
					List<MEDIA_INFO> found = Museum(session, get.usersn, get.type, get.mode);
					// A list of the museum's (it opens on the role's own videos) counts for its daily quest: not a page's photos
					// (no mode), nor the song album a KTV result asks (GameNetHandler.GetKTVUserAlbumReq).
					if (get.mode != MEDIA_INFO_MODE.MEDIA_NONE && !(get.type == MEDIA_TYPE.MEDIA_KTV && get.mode == MEDIA_INFO_MODE.MEDIA_ME)) Tasks.Did(session, TraceWindowType.MUSEM_WINDOW);
					// The museum asks a page at a time (from 1).
					list.info.AddRange(Page(found, get.pageNo));
					return list;
				case PacketID2.MEDIA_MEDIA_SEARCH:
					// The museum's search: the recordings of the tab's list whose name or uploader's nick holds the text.
					CS_PacketSearchMediaReq search = Serializer.Deserialize<CS_PacketSearchMediaReq>(new MemoryStream(body));
					CS_PacketSearchMediaRes searched = new CS_PacketSearchMediaRes();
					searched.content = search.content;
					searched.type = search.type;
					searched.mode = search.mode;
					searched.res = ret_error_code.SUCCEED;
					searched.info.AddRange(Museum(session, session.Account.Usersn, search.type, search.mode).FindAll(m => !string.IsNullOrEmpty(search.content) && ((m.name ?? "").Contains(search.content) || (m.nick ?? "").Contains(search.content))));
					return searched;
				case PacketID2.MEDIA_MEDIALIST_GET:
					// A role's videos (its page's video tab): its uploaded dance, song and video recordings.
					CS_PacketMediaListReq videosReq = Serializer.Deserialize<CS_PacketMediaListReq>(new MemoryStream(body));
					CS_PacketMediaListRes videos = new CS_PacketMediaListRes();
					videos.usersn = videosReq.usersn;
					videos.res = ret_error_code.SUCCEED;
					videos.info.AddRange(Of(session.State, videosReq.usersn).FindAll(m => m.type == MEDIA_TYPE.MEDIA_DANCE || m.type == MEDIA_TYPE.MEDIA_KTV || m.type == MEDIA_TYPE.MEDIA_VIDEO));
					return videos;
				case PacketID2.MEDIA_MEDIA_EVALUATE:
					// A museum recording played by another player counts the play, a praise the praises; a comment is kept
					// with its media and counted.
					CS_PacketEvaluateMediaReq evaluate = Serializer.Deserialize<CS_PacketEvaluateMediaReq>(new MemoryStream(body));
					CS_PacketEvaluateMediaRes evaluated = new CS_PacketEvaluateMediaRes();
					evaluated.type = evaluate.type;
					evaluated.media_type = evaluate.media_type;
					evaluated.mediaid = evaluate.mediaid;
					evaluated.res = Roles.Refused;
					foreach (List<MEDIA_INFO> role in s_Media.GetOrCreateValue(session.State).Values)
					{
						MEDIA_INFO played = role.Find(m => m.mediaid == evaluate.mediaid);
						if (played != null && evaluate.type != EVALUATE_TYPE.EVALUATE_COMMENT)
						{
							if (evaluate.type == EVALUATE_TYPE.EVALUATE_PLAY) played.plays++;
							else played.praise++;
							evaluated.res = ret_error_code.SUCCEED;
						}
						else if (played != null)
						{
							played.comments++;
							MediaComment comment = new MediaComment();
							comment.usersn = session.Account.Usersn;
							comment.name = session.Account.Nick;
							comment.content = evaluate.content;
							comment.date = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
							comment.type = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
							Comments(session.State, played.mediaid).Insert(0, comment);
							comment.id = played.comments;
							// The comment window reads this success and shows the content the server kept.
							evaluated.content = evaluate.content;
							evaluated.res = ret_error_code.SUCCESS;
						}
					}
					return evaluated;
				case PacketID2.MEDIA_MEDIACOMMENT_GET:
					CS_PacketMediaRecordReq records = Serializer.Deserialize<CS_PacketMediaRecordReq>(new MemoryStream(body));
					CS_PacketMediaRecordRes recorded = new CS_PacketMediaRecordRes();
					recorded.type = records.type;
					recorded.pageno = records.pageno;
					recorded.res = ret_error_code.SUCCEED;
					if (records.type == MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT)
					{
						recorded.info.AddRange(Page(Comments(session.State, (ulong)records.media_id), records.pageno));
					}
					return recorded;
				case PacketID2.MEDIA_MEDIAINFO_GETBYID:
				{
					// A recording by its id (the sing ranking's play): any role's upload; an unknown id is refused.
					CS_PacketMediaGetByIDReq byIdReq = Serializer.Deserialize<CS_PacketMediaGetByIDReq>(new MemoryStream(body));
					CS_PacketMediaGetByIDRes byId = new CS_PacketMediaGetByIDRes { id1 = PacketID.MEDIA_PROTOCOL, id2 = id2, mediaid = byIdReq.mediaid };
					foreach (List<MEDIA_INFO> role in s_Media.GetOrCreateValue(session.State).Values)
					{
						byId.info = byId.info ?? role.Find(m => (long)m.mediaid == byIdReq.mediaid);
					}
					byId.res = byId.info != null ? ret_error_code.SUCCEED : Roles.Refused;
					return byId;
				}
				case PacketID2.GAME_PHOTOS_MEDIAS_UPDATE:
					// The game tells of an upload done (the list is already the web stand-in's): its role's info is told
					// again, for a new head picture.
					Rooms.Push(session, PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_BAG, new CS_PacketUserinfoSelfReq());
					return true;
			}
			return null;
		}
	}
}
