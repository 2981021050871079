// Stand-in for the game's server: mail (notes). Keeps per role (by usersn) its mails; a mail is made by another role's
// request: shop items paid for someone (ITEM_SHOP_SEND: a present, a wish fulfilled or an asked-for gift paid, the items
// attached), items asked for (ITEM_SHOP_TAKE, the asked role gets the list to pay) and such an ask refused
// (ITEM_SHOP_REFUSE). The role lists (ITEM_NOTE_LIST), reads (ITEM_NOTE_READ: the mail is marked read), takes the
// attachment into its bag (ITEM_NOTE_FETCH: the mail is gone) and deletes (ITEM_NOTE_DEL) its mails.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class Note
	{
		public PacketNoteInfoLite Info;
		public string Content;
	}

	public static class Mail
	{
		// Not SUCCESS: no such mail, nothing to take, a full bag (ret_error_code names none of these).
		private const ret_error_code Refused = ret_error_code.NONE;
		// The mail windows read two codes of success: EmailTextWindow SUCCESS, EmailGiftWindow (and WishListWindow)
		// SUCCEED through Helper.CheckServerErrorCode; a mail with an attachment is read in the second.
		private const ret_error_code Done = ret_error_code.SUCCEED;
		private static readonly ConditionalWeakTable<State, Dictionary<int, List<Note>>> s_Data = new ConditionalWeakTable<State, Dictionary<int, List<Note>>>();
		private static int s_NextId;

		public static List<Note> Of(State state, int usersn)
		{
			Dictionary<int, List<Note>> all = s_Data.GetOrCreateValue(state);
			List<Note> notes;
			if (!all.TryGetValue(usersn, out notes))
			{
				all[usersn] = notes = new List<Note>();
			}
			return notes;
		}

		/// <summary>A mail from a role to another, its attachment the shop rows of the batch (none when null).</summary>
		public static void Send(State state, Account from, int to, NOTE_TYPE type, ShopBatch batch, string title, string content)
		{
			Note note = new Note();
			note.Info = new PacketNoteInfoLite();
			note.Info.id = System.Threading.Interlocked.Increment(ref s_NextId);
			note.Info.sendersn = from.Usersn;
			note.Info.sendernick = from.Nick;
			note.Info.senderlevel = 1;
			note.Info.type = type;
			note.Info.titile = title ?? "";
			note.Info.sec = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			note.Content = content ?? "";
			if (batch != null)
			{
				note.Info.pid.AddRange(batch.shopid);
				note.Info.pidcnt.AddRange(batch.buycnt);
				foreach (int id in batch.shopid)
				{
					note.Info.isitem.Add(false);
				}
			}
			Of(state, to).Add(note);
		}

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			State state = session.State;
			Account acc = session.Account;
			List<Note> mine = Of(state, acc.Usersn);
			switch (id2)
			{
				case PacketID2.ITEM_NOTE_LIST:
				{
					CS_PacketNoteListRes res = new CS_PacketNoteListRes();
					mine.ForEach(n => res.notelist.Add(n.Info));
					return res;
				}
				case PacketID2.ITEM_NOTE_READ:
				{
					CS_PacketNoteReadReq req = Serializer.Deserialize<CS_PacketNoteReadReq>(new MemoryStream(body));
					CS_PacketNoteReadRes res = new CS_PacketNoteReadRes();
					Note note = mine.Find(n => n.Info.id == req.noteid);
					res.noteid = req.noteid;
					res.res = note == null ? Refused : note.Info.pid.Count > 0 ? Done : ret_error_code.SUCCESS;
					if (note != null)
					{
						// The answer shows the mail as it was before this reading (an ask not yet handled is unread).
						res.noteinfo = Serializer.DeepClone(note.Info);
						res.content = note.Content;
						note.Info.readflag = true;
					}
					return res;
				}
				case PacketID2.ITEM_NOTE_FETCH:
				{
					CS_PacketNoteFetchReq req = Serializer.Deserialize<CS_PacketNoteFetchReq>(new MemoryStream(body));
					CS_PacketNoteFetchRes res = new CS_PacketNoteFetchRes();
					Note note = mine.Find(n => n.Info.id == req.noteid);
					res.res = Refused;
					if (note != null && note.Info.pid.Count > 0 && Give(Shop.Of(state, acc.Usersn), note.Info) == ret_error_code.SUCCESS)
					{
						mine.Remove(note);
						res.res = Done;
						BagChanged(session);
					}
					return res;
				}
				case PacketID2.ITEM_NOTE_DEL:
				{
					CS_PacketNoteDelReq req = Serializer.Deserialize<CS_PacketNoteDelReq>(new MemoryStream(body));
					CS_PacketNoteDelRes res = new CS_PacketNoteDelRes();
					mine.RemoveAll(n => n.Info.id == req.noteid);
					res.noteid = req.noteid;
					return res;
				}
				case PacketID2.ITEM_SHOP_SEND:
				{
					CS_PacketItemShopSendReq req = Serializer.Deserialize<CS_PacketItemShopSendReq>(new MemoryStream(body));
					CS_PacketItemShopSendRes res = new CS_PacketItemShopSendRes();
					Note asked = mine.Find(n => n.Info.id == req.noteid && n.Info.type == NOTE_TYPE.NOTE_TYPE_TAKE);
					res.res = Refused;
					if (Find(state, req.targetsn) != null && req.targetsn != acc.Usersn && (req.noteid == 0 || asked != null))
					{
						res.res = Pay(Shop.Of(state, acc.Usersn), req.shopbatch);
					}
					if (res.res == ret_error_code.SUCCESS)
					{
						res.res = Done;
						mine.Remove(asked);
						Send(state, acc, req.targetsn, req.wishid != 0 ? NOTE_TYPE.NOTE_TYPE_WISHSEND : NOTE_TYPE.NOTE_TYPE_SEND, req.shopbatch, req.title, req.content);
						BagChanged(session);
					}
					return res;
				}
				case PacketID2.ITEM_SHOP_TAKE:
				{
					// AskForGift reads nothing of the answer but its arrival; no message is named for it.
					CS_PacketItemShopTakeReq req = Serializer.Deserialize<CS_PacketItemShopTakeReq>(new MemoryStream(body));
					CS_PacketItemShopSendRes res = new CS_PacketItemShopSendRes();
					res.res = Refused;
					if (Find(state, req.targetsn) != null && req.targetsn != acc.Usersn && req.shopbatch != null && req.shopbatch.shopid.Count > 0)
					{
						Send(state, acc, req.targetsn, NOTE_TYPE.NOTE_TYPE_TAKE, req.shopbatch, req.title, req.content);
						res.res = Done;
					}
					return res;
				}
				case PacketID2.ITEM_SHOP_REFUSE:
				{
					CS_PacketItemShopRefuseReq req = Serializer.Deserialize<CS_PacketItemShopRefuseReq>(new MemoryStream(body));
					CS_PacketItemShopRefuseRes res = new CS_PacketItemShopRefuseRes();
					Note asked = mine.Find(n => n.Info.id == req.noteid && n.Info.type == NOTE_TYPE.NOTE_TYPE_TAKE);
					res.res = asked == null ? Refused : Done;
					if (asked != null)
					{
						mine.Remove(asked);
						Send(state, acc, asked.Info.sendersn, NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE, null, "", "");
					}
					return res;
				}
			}
			return null;
		}

		/// <summary>Takes the price of the batch from the payer's money (the shop's own pricing), adding nothing to its bag.</summary>
		private static ret_error_code Pay(Wallet payer, ShopBatch batch)
		{
			Wallet price = new Wallet { Gold = payer.Gold, Diamond = payer.Diamond, BagLimit = int.MaxValue };
			ret_error_code res = Shop.Buy(price, batch);
			if (res == ret_error_code.SUCCESS)
			{
				payer.Gold = price.Gold;
				payer.Diamond = price.Diamond;
			}
			return res;
		}

		/// <summary>Adds the mail's shop rows to the bag as a purchase adds them, at no price.</summary>
		private static ret_error_code Give(Wallet to, PacketNoteInfoLite info)
		{
			ShopBatch batch = new ShopBatch();
			batch.shopid.AddRange(info.pid);
			batch.buycnt.AddRange(info.pidcnt);
			return Shop.Buy(new Wallet { Gold = int.MaxValue, Diamond = int.MaxValue, BagLimit = to.BagLimit, Bag = to.Bag }, batch);
		}

		private static Account Find(State state, int usersn)
		{
			foreach (Account a in state.Accounts.Values)
			{
				if (a.Usersn == usersn)
				{
					return a;
				}
			}
			return null;
		}

		private static void BagChanged(Session session)
		{
			Shop.BagChanged(session);
		}
	}
}
