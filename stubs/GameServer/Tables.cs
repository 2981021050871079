// Stand-in for the game's table files. Each table's rows are authored as JSON, one file a table, each
// column under its C# member name ([] for no rows): Tables/<key>.json for the server's tables (the keys of
// DataManager._serverDataLoaders) and Tables/Local/<row type>.json for the client's own
// (Data/Install/Data/<row type>.bytes, written by --write-tables). A table file
// is 4 header bytes (the CRC-32 of the rest), then protobuf-net's List<row type>, as ConfigLoader reads it;
// the server sends its tables LZMA-compressed, as GameNetHandler.GetUpdateConfigRes decodes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using BELROREN;
using ProtoBuf;
using SharpCompress.Compressors.LZMA;

namespace GameServer
{
	public static class Tables
	{
		/// <summary>
		/// The row type of each server table, by its configtype (UPDATE_CONFIG, named by the table's key).
		/// </summary>
		private static readonly Dictionary<UPDATE_CONFIG, Type> Server = new Dictionary<UPDATE_CONFIG, Type>
		{
			{ UPDATE_CONFIG.playerlevellist, typeof(PlayerLevelInfo) },
			{ UPDATE_CONFIG.shop, typeof(ShopDetail) },
			{ UPDATE_CONFIG.item, typeof(ItemDetail) },
			{ UPDATE_CONFIG.reward, typeof(RewardDetail) },
			{ UPDATE_CONFIG.config, typeof(GlobalConfigInfo) },
			{ UPDATE_CONFIG.guildlevellist, typeof(GuildLevellist) },
			{ UPDATE_CONFIG.guildright, typeof(GuildRight) },
			{ UPDATE_CONFIG.contributelevellist, typeof(int) },
			{ UPDATE_CONFIG.contributereturn, typeof(ContributeReturn) },
			{ UPDATE_CONFIG.guildgift, typeof(GuildGift) },
			{ UPDATE_CONFIG.guildgiftopen, typeof(GuildGiftOpen) },
			{ UPDATE_CONFIG.couplelevellist, typeof(int) },
			{ UPDATE_CONFIG.popularlevellist, typeof(int) },
			{ UPDATE_CONFIG.charmlevellist, typeof(int) },
			{ UPDATE_CONFIG.consumelevellist, typeof(int) },
			{ UPDATE_CONFIG.ksong, typeof(KSongInfo) },
			{ UPDATE_CONFIG.dancesong, typeof(DanceSongInfo) },
			{ UPDATE_CONFIG.scene, typeof(SceneInfo) },
			{ UPDATE_CONFIG.heartgift, typeof(HeartGift) },
			{ UPDATE_CONFIG.quest, typeof(QuestInfo) },
			{ UPDATE_CONFIG.chat, typeof(ChatSettingInfo) },
			{ UPDATE_CONFIG.dailysign, typeof(SignInfo) },
			{ UPDATE_CONFIG.viplevellist, typeof(VipLevelInfo) },
			{ UPDATE_CONFIG.recharge, typeof(RechargeInfo) },
			{ UPDATE_CONFIG.rankreward, typeof(RankInfo) },
			{ UPDATE_CONFIG.buymoney, typeof(BuyMoneyInfo) },
			{ UPDATE_CONFIG.buytili, typeof(BuyTiliInfo) },
			{ UPDATE_CONFIG.exchangeshop, typeof(ExchangeShopInfo) },
			{ UPDATE_CONFIG.lotterypool, typeof(LotteryInfo) },
			{ UPDATE_CONFIG.lotteryshop, typeof(LotteryShopInfo) },
			{ UPDATE_CONFIG.activity, typeof(ActivityInfo) },
			{ UPDATE_CONFIG.banner, typeof(BannerInfo) },
			{ UPDATE_CONFIG.shenmishop, typeof(ShenmiShopDetail) },
			{ UPDATE_CONFIG.growtask, typeof(GrowTaskInfo) },
			{ UPDATE_CONFIG.frag, typeof(FragInfo) },
			{ UPDATE_CONFIG.badge, typeof(BadgeInfo) },
			{ UPDATE_CONFIG.star, typeof(StarEvaluate) },
			{ UPDATE_CONFIG.starreward, typeof(StarReward) },
			{ UPDATE_CONFIG.sevenday, typeof(SevenDays) },
			{ UPDATE_CONFIG.guildbadge, typeof(GuildBadge) },
			{ UPDATE_CONFIG.petinfo, typeof(PetDetail) },
			{ UPDATE_CONFIG.petstarup, typeof(PetStarUp) },
			{ UPDATE_CONFIG.petlevellist, typeof(int) },
			{ UPDATE_CONFIG.challengebuff, typeof(ChallengeBuff) },
			{ UPDATE_CONFIG.friendtask, typeof(FriendTask) },
			{ UPDATE_CONFIG.friendgift, typeof(FriendGift) },
			{ UPDATE_CONFIG.ladderlevellist, typeof(LadderLevellist) },
			{ UPDATE_CONFIG.ladderreward, typeof(LadderRewardlist) },
			{ UPDATE_CONFIG.clawcoin, typeof(ClawBuyCoin) },
			{ UPDATE_CONFIG.claw, typeof(ClawInfo) },
			{ UPDATE_CONFIG.randgift, typeof(RandomGiftInfo) },
			{ UPDATE_CONFIG.loadingbg, typeof(loadingbg) },
			{ UPDATE_CONFIG.adv, typeof(Advertisement) },
			{ UPDATE_CONFIG.wawarewardinfo, typeof(WawaRewardInfo) },
			{ UPDATE_CONFIG.babyevol, typeof(BabyEvolInfo) },
			{ UPDATE_CONFIG.babytask, typeof(BabyTaskInfo) },
			{ UPDATE_CONFIG.babylevellist, typeof(BabylevelInfo) },
			{ UPDATE_CONFIG.invitetask, typeof(InviteTaskInfo) },
			{ UPDATE_CONFIG.pictask, typeof(PicTaskInfo) },
		};

		private static readonly string Dir = Path.Combine(AppContext.BaseDirectory, "Tables");
		private static readonly JsonSerializerOptions Json = new JsonSerializerOptions
		{
			IncludeFields = true,
			PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true,
		};

		// The server's files, compressed on the first ask.
		private static readonly Lazy<Dictionary<UPDATE_CONFIG, CS_PacketBinFileRes>> Files = new Lazy<Dictionary<UPDATE_CONFIG, CS_PacketBinFileRes>>(Pack);

		/// <summary>The rows of a server table's JSON source, for the areas' answers.</summary>
		public static List<T> Rows<T>(string table)
		{
			return JsonSerializer.Deserialize<List<T>>(File.ReadAllText(Path.Combine(Dir, table + ".json")), Json);
		}

		/// <summary>
		/// protobuf-net's List of the rows of a JSON source.
		/// </summary>
		private static byte[] Rows(string json, Type row)
		{
			object rows = JsonSerializer.Deserialize(File.ReadAllText(json), typeof(List<>).MakeGenericType(row), Json);
			MemoryStream ms = new MemoryStream();
			Serializer.NonGeneric.Serialize(ms, rows);
			return ms.ToArray();
		}

		/// <summary>
		/// --write-tables: every local table file from its JSON source, into dataDir.
		/// </summary>
		public static int WriteLocal(string dataDir)
		{
			Assembly game = typeof(DataManager).Assembly;
			foreach (string json in Directory.GetFiles(Path.Combine(Dir, "Local"), "*.json"))
			{
				string name = Path.GetFileNameWithoutExtension(json);
				Write(json, Array.Find(game.GetTypes(), t => t.Name == name && t.IsDefined(typeof(ProtoContractAttribute), false)), Path.Combine(dataDir, name + ".bytes"));
			}
			// The classic dance's steps of each song: Tables/music/Classic/<song>-<diff>.json, into the data folder's music/.
			foreach (string json in Directory.GetFiles(Path.Combine(Dir, "music", "Classic"), "*.json"))
			{
				Write(json, typeof(DanceStep), Path.Combine(dataDir, "..", "..", "music", "Classic", Path.GetFileNameWithoutExtension(json) + ".bytes"));
			}
			return 0;
		}

		private static void Write(string json, Type row, string path)
		{
			byte[] rows = Rows(json, row);
			MemoryStream file = new MemoryStream();
			file.Write(BitConverter.GetBytes(SevenZip.CRC.CalculateDigest(rows, 0, (uint)rows.Length)), 0, 4);
			file.Write(rows, 0, rows.Length);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, file.ToArray());
			Console.WriteLine("wrote " + path);
		}

		private static Dictionary<UPDATE_CONFIG, CS_PacketBinFileRes> Pack()
		{
			Dictionary<UPDATE_CONFIG, CS_PacketBinFileRes> files = new Dictionary<UPDATE_CONFIG, CS_PacketBinFileRes>();
			foreach (KeyValuePair<UPDATE_CONFIG, Type> table in Server)
			{
				byte[] rows = Rows(Path.Combine(Dir, table.Key + ".json"), table.Value);
				MemoryStream packed = new MemoryStream();
				CS_PacketBinFileRes file = new CS_PacketBinFileRes();
				using (LzmaStream lzma = new LzmaStream(new LzmaEncoderProperties(), false, packed))
				{
					lzma.Write(rows, 0, rows.Length);
					file.prop = lzma.Properties;
				}
				file.configtype = (int)table.Key;
				file.fn = table.Key + ".bin";
				file.orglen = rows.Length;
				file.buf = packed.ToArray();
				file.crc32 = (int)SevenZip.CRC.CalculateDigest(file.buf, 0, (uint)file.buf.Length);
				files[table.Key] = file;
			}
			return files;
		}

		/// <summary>
		/// GAME_BINFILE_VER: each table's configtype, the CRC-32 of its compressed bytes and its file name.
		/// </summary>
		public static CS_PacketBinFileVerRes Versions()
		{
			CS_PacketBinFileVerRes res = new CS_PacketBinFileVerRes();
			foreach (CS_PacketBinFileRes file in Files.Value.Values)
			{
				res.configtype.Add(file.configtype);
				res.crc32.Add(file.crc32);
				res.fn.Add(file.fn);
			}
			return res;
		}

		/// <summary>
		/// GAME_BINFILE_GET: the asked table's file; null for a configtype the server has no table of.
		/// </summary>
		public static CS_PacketBinFileRes Get(int configtype)
		{
			CS_PacketBinFileRes file;
			if (!Files.Value.TryGetValue((UPDATE_CONFIG)configtype, out file))
			{
				return null;
			}
			CS_PacketBinFileRes res = new CS_PacketBinFileRes();
			res.configtype = file.configtype;
			res.fn = file.fn;
			res.crc32 = file.crc32;
			res.prop = file.prop;
			res.orglen = file.orglen;
			res.buf = file.buf;
			return res;
		}
	}
}
