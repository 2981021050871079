using System.IO;
using System.Collections.Generic;
using UnityEngine;
using CWUtils;
using BELROREN;

using Request = System.Collections.Generic.Dictionary<string, string>;
using Response = System.Collections.Generic.Dictionary<string, object>;
using BELROREN.Lua;
using XLua;

/// <summary>
/// 配置数据管理器
/// Config data manager
/// 
/// 管理客户端游戏配置，提供配置信息的使用接口，包括：
/// Mainly host all client configurations，and offer external interface 
/// 
/// _clientConfigs          :  杂项客户端配置 / miscellaneous of client
/// _windowConfigDatas      :  窗体配置 / window config data
/// _laguageDatas           :  语言配置 / language config data
/// _soundEffectDatas       :  攻击特效，技能特效，粒子特效 / just effect config data
/// </summary>
public class DataManager : Singleton<DataManager>
{
    /// <summary>
    /// Lua tables by name. The constructor creates this dictionary empty.
    /// </summary>
    public Dictionary<string, LuaTable> configDatas;

    #region 配置数据列表

    public DataHash<ClientConfig> _clientConfigs;

    public DataHash<WindowConfig> _windowConfigDatas;

    public DataHash<Language> _laguageDatas;

    /// <summary>
    /// 音效配置 / sound effect config data
    /// </summary>
    public DataHash<BELROREN.SoundEffect> _soundEffectDatas;

    /// <summary>
    /// 背景音乐配置 / background music config data
    /// </summary>
    public DataHash<BackgroundMusic> _backgroundMusicDatas;

    /// <summary>
    /// 加载界面提示信息 / loading tips 
    /// </summary>
    public DataHash<LoadingTips> _loadingTipDatas;

    /// <summary>
    /// 初始角色 / initial character config data
    /// </summary>
    public DataHash<RoleInitial> _roleInitialDatas;


    /// <summary>
    /// 邮件文本 / mail text config data
    /// </summary>
    public DataHash<MailText> _packetNoteDatas;

    /// <summary>
    /// 昵称 / nickname config data
    /// </summary>
    public DataHash<NickName> _nickNameDatas;

    /// <summary>
    /// 角色星座 / constellation config data
    /// </summary>
    public DataHash<Constell> _constellDatas;

    /// <summary>
    /// 错误码与提示 / error code with message
    /// </summary>
    public DataHash<ErrorCode> _errorCodeDatas;

    /// <summary>
    /// 非法字符 / illegal word data
    /// </summary>
    public DataHash<IllegalWord> _illegalWordDatas;

    /// <summary>
    /// 排行榜奖励配置表 / rank-rerward config
    /// </summary>
    public DataHash<RankRewardInfo> _rankRewardInfoDatas;

    /// <summary>
    /// 宝座数据 / Throne data
    /// </summary>
    public DataHash<Throne> _throneDatas;

    /// <summary>
    /// 特效数据 / effects data
    /// </summary>
    public DataHash<Effects> _effectDatas;

    /// <summary>
    /// 城市定位数据 / city data
    /// </summary>
    public DataVector<City> _cityDatas;

    /// <summary>
    /// 窗体层级数据 / window tracert data
    /// </summary>
    public DataHash<Tracert> _windowTracert;

    /// <summary>
    /// 恋人称谓数据 / lovename data
    /// </summary>
    public DataVector<LoveName> _loveNameDatas;

    /// <summary>
    /// 婚礼策划数据 / weddingplan data
    /// </summary>
    public DataVector<WeddingPlanning> _weddingPlanningDatas;
    

    /// <summary>
    /// 婚礼回响数据 / reverb data
    /// </summary>
    public DataHash<Reverb> _reverbDatas;

    /// <summary>
    /// 婚礼npc数据 / WeddingnpcDatas data
    /// </summary>
    public DataVector<Weddingnpc> _WeddingnpcDatas;

    /// <summary>
    /// 3d换装表情数据 / 3d dress change expression data
    /// </summary>
    public DataVector<ModelExpression> _modelExpressions;

    /// <summary>
    /// 引导数据 / Guide data
    /// </summary>
    public DataGuideLoader _guideDatas;

    /// <summary>
    /// 基调表 / pitch data
    /// </summary>
    public DataHash<Pitch> _pitchDatas;

    /// <summary>
    /// 视频音效 / video sound config data
    /// </summary>
    public DataHash<VideoSoundSet> _videoSoundSets;

    /// <summary>
    /// 舞蹈视频 / Dance ＭＶ　＆　Gif　ｉｎｆｏ
    /// </summary>
    public DataVector<DanceMovie> _DanceMovie;


    public DataVector<DanceGuide> _DanceGuide;

    /// <summary>
    /// 弹幕信息 Barrage_info / Danmu info
    /// </summary>
    public DataVector<Barrage_info> _Barrage_info;

    /// <summary>
    /// 弹幕信息 RedBag_Info / RedBag info
    /// </summary>
    public DataVector<RedBag> _RedBag_info;

    /// <summary>
    /// 舞蹈对应师傅 / Dance MV => system
    /// </summary>
    public DataVector<Partner> _Partner;

    /// <summary>
    /// 聊天频道 / chat channel info
    /// </summary>
    public DataVector<ChannelConfig> _channelConfigDatas;

    /// <summary>
    /// 摩托车 / mount bike info
    /// </summary>
    public DataHash<MountAnimations> _mountConfigDatas;

    /// <summary>
    /// 上锁窗口 / Lock window info
    /// </summary>
    public DataHash<LockWindow> _lockWindowDatas;

    /// <summary>
    /// 皮肤颜色配置 / SkinColor'offsetColor
    /// </summary>
    public DataVector<SkinColor> _SkinColorDatas;

    /// <summary>
    /// 宝宝动作 / Baby motion
    /// </summary>
    public DataHash<BabyMotion> _BabyMotionDatas;

    /// <summary>
    /// 宝宝怪物类型
    /// </summary>
    public DataHash<BabyAvatarConfig> _BabyAvatarDatas;

    /// <summary>
    /// 聊天个性名片
    /// </summary>
    public DataHash<PersonalBoard> _PersonalBoardDatas;

    /// <summary>
    /// 摆拍结婚动作
    /// </summary>
    public DataHash<PhotoAnimation> _PhotoAnimations;

    /// <summary>
    /// 进入场景模式候场队列最大值
    /// </summary>
    public DataHash<SceneWaiting> _sceneWaitingRooms;

    /// <summary>
    /// 服务器配置 / config from server
    /// 等级表 / playerlevel list
    /// </summary>
    public DataVector<PlayerLevelInfo> _levelExpDatas;

    /// <summary>
    /// 商店道具表 / shop item list
    /// </summary>
    public DataShopLoader _shopDatas;

    /// <summary>
    /// 道具表,仓库 / model item list, warehouse item list
    /// </summary>
    public DataItemLoader _itemDatas;

    /// <summary>
    /// 奖励列表 / reward list
    /// </summary>
    public DataRewardLoader _rewardDatas;

    /// <summary>
    /// 赠送道具列表 / gift item list
    /// </summary>
    public DataHash<RewardDetail> _giftDatas;

    /// <summary>
    /// 公会配置表 / GlobalConfigInfo list
    /// </summary>
    public DataHash<GlobalConfigInfo> _globalConfigDatas;

    /// <summary>
    /// 公会等级表 / GuildLevellist list
    /// </summary>
    public DataVector<GuildLevellist> _guildLevelDatas;

    /// <summary>
    /// 公会特权表 / GuildRight list
    /// </summary>
    public DataHash<GuildRight> _guildRightDatas;

    /// <summary>
    /// 公会贡献角色等级表 / ContributeLevellist list
    /// </summary>
    public DataVector<int> _contributeLevelExpDatas;

    /// <summary>
    /// 贡献返还表 / contribute return list
    /// </summary>
    public DataHash<ContributeReturn> _contributeReturnDatas;

    /// <summary>
    /// 公会礼包表 / Guildgift list
    /// </summary>
    public DataHash<GuildGift> _guildGiftDatas;

    /// <summary>
    /// 公会礼包开启条件表 / GuildGiftOpen list
    /// </summary>
    public DataHash<GuildGiftOpen> _guildGiftOpenDatas;

    /// <summary>
    /// 情侣等级表 / couple level list
    /// </summary>
    public DataVector<int> _coupleLevelExpDatas;

    /// <summary>
    /// 人气等级表 / popular level list
    /// </summary>
    public DataVector<int> _popularLevelExpDatas;

    /// <summary>
    /// 魅力等级表 / charm level list
    /// </summary>
    public DataVector<int> _charmLevelExpDatas;

    /// <summary>
    /// 赠送等级表 / consume level list
    /// </summary>
    public DataVector<int> _consumeLevelExpDatas;

    /// <summary>
    /// 唱歌歌曲配置 / sing song list
    /// </summary>
    public DataHash<KSongInfo> _singSongDatas;

    /// <summary>
    /// 舞蹈游戏歌曲配置 / dance ksong list
    /// </summary>
    public DataHash<DanceSongInfo> _danceSongDatas;

    /// <summary>
    /// 场景配置 / scene list
    /// </summary>
    public DataHash<SceneInfo> _sceneDatas;

    /// <summary>
    /// 爱心礼物配置 / heartgift
    /// </summary>
    public DataHash<HeartGift> _heartGiftDatas;

    /// <summary>
    /// 场任务配置 / quest
    /// </summary>
    public DataHash<QuestInfo> _questDatas;

    /// <summary>
    /// 聊天频道配置 / chat setting
    /// </summary>
    public DataHash<ChatSettingInfo> _chatSettingDatas;

    /// <summary>
    /// 签到配置 / sign in setting
    /// </summary>
    public DataHash<SignInfo> _signInfoDatas;

    /// <summary>
    /// VIP数据 / vip level
    /// </summary>
    public DataHash<VipLevelInfo> _vipInfoDatas;

    /// <summary>
    /// 充值数据 / recharge
    /// </summary>
    public DataRechargeLoader _rechargeDatas;

    /// <summary>
    /// 排行榜数据 / rank list
    /// </summary>
    public DataHash<RankInfo> _rankInfoDatas;

    /// <summary>
    /// 买东西花钱 / buy money list
    /// </summary>
    public DataVector<BuyMoneyInfo> _buyMoneyDatas;

    /// <summary>
    /// 买东西花钱 / buy tili list
    /// </summary>
    public DataVector<BuyTiliInfo> _buyTiliDatas;

    /// <summary>
    /// 兑换商店 / exchange shop call
    /// </summary>
    public DataHash<ExchangeShopInfo> _exchangeShopDatas;

    /// <summary>
    /// 奖池 / lucky number
    /// </summary>
    public DataHash<LotteryInfo> _lotteryInfoDatas;
    public DataHash<LotteryShopInfo> _lotterShopInfoDatas;

    /// <summary>
    /// 活动 / activity list
    /// </summary>
    public DataDekeyHash<ActivityInfo> _activityInfoDatas;

    /// <summary>
    /// 新奖励配置信息 / new reward list info
    /// </summary>
    public DataHash<BannerInfo> _bannerInfoDatas;

    /// <summary>
    /// 神秘商店
    /// </summary>
    public DataHash<ShenmiShopDetail> _mysteryShopDatas;

    /// <summary>
    /// 成长任务
    /// </summary>
    public DataHash<GrowTaskInfo> _growTaskDatas;
    

    /// <summary>
    /// 碎片配置 / fragment info
    /// </summary>
    public DataHash<FragInfo> _fragmentDatas;

    /// <summary>
    /// 徽章配置 / badge info
    /// </summary>
    public DataHash<BadgeInfo> _BadgeDatas;

    /// <summary>
    /// 角色衣服明星度信息
    /// </summary>
    public DataStarInfoLoader _starDatas;

    /// <summary>
    /// 角色衣服明星度奖励信息
    /// </summary>
    public DataStarRewardLoader _starRewardDatas;
    
    /// <summary>
    /// 7日活动
    /// </summary>
    public DataHash<SevenDays> _SevenDaysDatas;
    
    /// <summary>
    /// 公会配饰
    /// </summary>
    public DataHash<GuildBadge> _guildBadgeDatas;
    
    /// <summary>
    /// 宠物配置
    /// </summary>
    public DataHash<PetDetail> _petInfoDatas;
    
    /// <summary>
    /// 宠物升级信息
    /// </summary>
    public DataHash<PetStarUp> _petStarUpDatas;

    /// <summary>
    /// 宠物升阶影响宠物最高等级
    /// </summary>
    public DataVector<int> _petLevelListDatas;

    /// <summary>
    /// 竞选Buff
    /// </summary>
    public DataHash<ChallengeBuff> _partyChallengeBuffDatas;

    /// <summary>
    /// 好友任务
    /// </summary>
    public DataHash<FriendTask> _friendTaskInfoDatas;

    /// <summary>
    /// 好友礼品
    /// </summary>
    public DataHash<FriendGift> _friendGiftInfoDatas;

    public DataHash<LadderLevellist> _ladderLevellistDatas;

    public DataHash<LadderRewardlist> _ladderRewardlistDatas;

    public DataVector<ClawBuyCoin> _clawBuyCoinDatas;

    public DataVector<ClawInfo> _clawListDatas;

    public DataVector<RandomGiftInfo> _randomGiftDatas;

    public DataVector<loadingbg> _loadingBGDatas;

    public DataVector<Advertisement> _advertisement;

    public DataHash<WawaRewardInfo> _wawaExchange;

    public DataHash<BabyEvolInfo> _BabyEvoDatas;

    public DataHash<BabyTaskInfo> _BabyTaskDatas;

    public DataHash<BabylevelInfo> _BabyLevelDatas;

    public DataVector<InviteTaskInfo> _inviteTaskInfo;

    public DataDekeyHash<PicTaskInfo> _pinTuTaskInfo;

    public DataHash<RankInfo> _rankRewardInfo;
    #endregion

    /// <summary>
    /// 服务器配置文件存放路径
    /// </summary>
    public string _ServerConfigPath = Application.persistentDataPath + "/serverfiles/";

    /// <summary>
    /// Holds the local tables in the order Load walks them.
    /// </summary>
    List<ConfigLoaderBase> _dataLoaders = new List<ConfigLoaderBase>();
    //服务器下发配置对应loader
    public Dictionary<string, List<ConfigLoaderBase>> _serverDataLoaders = new Dictionary<string, List<ConfigLoaderBase>>();

    public DataManager()
    {
        // Starts empty, and nothing in this constructor fills it.
        configDatas = new Dictionary<string, LuaTable>();
        #region 加载客户端配置数据
        _clientConfigs = new DataHash<ClientConfig>("id");
        // Window configs are keyed by window name rather than a numeric id.
        _windowConfigDatas = new DataHash<WindowConfig>("winName");
        _laguageDatas = new DataHash<Language>("id");
        _soundEffectDatas = new DataHash<BELROREN.SoundEffect>("id");
        _backgroundMusicDatas = new DataHash<BackgroundMusic>("id");
        _loadingTipDatas = new DataHash<LoadingTips>("id");
        _roleInitialDatas = new DataHash<RoleInitial>("id");
        _packetNoteDatas = new DataHash<MailText>("id");
        _nickNameDatas = new DataHash<NickName>("id");
        _constellDatas = new DataHash<Constell>("id");
        _errorCodeDatas = new DataHash<ErrorCode>("id");
        _illegalWordDatas = new DataHash<IllegalWord>("id");
        _windowTracert = new DataHash<Tracert>("id");
        _rankRewardInfoDatas = new DataHash<RankRewardInfo>("id");
        _throneDatas = new DataHash<Throne>("type");
        _effectDatas = new DataHash<Effects>("id");
        _cityDatas = new DataVector<City>();
        _loveNameDatas = new DataVector<LoveName>();
        _weddingPlanningDatas = new DataVector<WeddingPlanning>();
        _reverbDatas = new DataHash<Reverb>("id");
        _WeddingnpcDatas = new DataVector<Weddingnpc>();
        _modelExpressions = new DataVector<ModelExpression>();
        _guideDatas = new DataGuideLoader();   
        _pitchDatas = new DataHash<Pitch>("id");
        _videoSoundSets = new DataHash<VideoSoundSet>("id");
        _DanceMovie = new DataVector<DanceMovie>();
        _DanceGuide = new DataVector<DanceGuide>();
        _Barrage_info = new DataVector<Barrage_info>();
        _RedBag_info = new DataVector<RedBag>();
        _Partner = new DataVector<Partner>();
        _channelConfigDatas = new DataVector<ChannelConfig>();
        _mountConfigDatas = new DataHash<MountAnimations>("id");
        _SkinColorDatas = new DataVector<SkinColor>();
        // Locked windows are also keyed by window name.
        _lockWindowDatas = new DataHash<LockWindow>("windowName");
        _BabyMotionDatas = new DataHash<BabyMotion>("id");
        // These two tables use an upper-case "ID" column name, unlike the "id" used elsewhere.
        _BabyAvatarDatas = new DataHash<BabyAvatarConfig>("ID");
        _PersonalBoardDatas = new DataHash<PersonalBoard>("ID");
        _PhotoAnimations = new DataHash<PhotoAnimation>("id");
        _sceneWaitingRooms = new DataHash<SceneWaiting>("id");
        // Tables load in list order, so language is first and the rest follow. Only tables in this
        // list load at startup. A table created above but not added here stays empty.
        _dataLoaders.Clear();
        _dataLoaders.Add(_laguageDatas);
        _dataLoaders.Add(_clientConfigs);
        _dataLoaders.Add(_windowConfigDatas);
        _dataLoaders.Add(_soundEffectDatas);
        _dataLoaders.Add(_backgroundMusicDatas);
        _dataLoaders.Add(_loadingTipDatas);
        _dataLoaders.Add(_roleInitialDatas);
        _dataLoaders.Add(_packetNoteDatas);
        _dataLoaders.Add(_nickNameDatas);
        _dataLoaders.Add(_constellDatas);
        _dataLoaders.Add(_errorCodeDatas);
        _dataLoaders.Add(_illegalWordDatas);
        _dataLoaders.Add(_rankRewardInfoDatas);
        _dataLoaders.Add(_throneDatas);
        _dataLoaders.Add(_windowTracert);
        _dataLoaders.Add(_effectDatas);
        _dataLoaders.Add(_cityDatas);
        _dataLoaders.Add(_loveNameDatas);
        _dataLoaders.Add(_weddingPlanningDatas);
        _dataLoaders.Add(_reverbDatas);
        _dataLoaders.Add(_WeddingnpcDatas);
        _dataLoaders.Add(_modelExpressions);
        _dataLoaders.Add(_guideDatas);
        _dataLoaders.Add(_pitchDatas);
        _dataLoaders.Add(_videoSoundSets);
        _dataLoaders.Add(_DanceMovie);
        _dataLoaders.Add(_DanceGuide);
        _dataLoaders.Add(_Barrage_info);
        _dataLoaders.Add(_RedBag_info);
        _dataLoaders.Add(_Partner);
        _dataLoaders.Add(_channelConfigDatas);
        _dataLoaders.Add(_mountConfigDatas);
        _dataLoaders.Add(_lockWindowDatas);
        _dataLoaders.Add(_SkinColorDatas);
        _dataLoaders.Add(_BabyMotionDatas);
        _dataLoaders.Add(_BabyAvatarDatas);
        _dataLoaders.Add(_PersonalBoardDatas);
        _dataLoaders.Add(_PhotoAnimations);
        _dataLoaders.Add(_sceneWaitingRooms);
        #endregion 加载客户端配置数据

        #region 加载服务器配置数据

        _levelExpDatas = new DataVector<PlayerLevelInfo>();
        _shopDatas = new DataShopLoader();
        _itemDatas = new DataItemLoader();
        _rewardDatas = new DataRewardLoader();
        _giftDatas = new DataHash<RewardDetail>("id");
        // Global configs are keyed by their configtype column.
        _globalConfigDatas = new DataHash<GlobalConfigInfo>("configtype");
        _guildLevelDatas = new DataVector<GuildLevellist>();
        // Guild rights are keyed by duty.
        _guildRightDatas = new DataHash<GuildRight>("duty");
        _contributeLevelExpDatas = new DataVector<int>();
        _contributeReturnDatas = new DataHash<ContributeReturn>("id");
        _guildGiftDatas = new DataHash<GuildGift>("id");
        _guildGiftOpenDatas = new DataHash<GuildGiftOpen>("gift_level");
        _coupleLevelExpDatas = new DataVector<int>();
        _popularLevelExpDatas = new DataVector<int>();
        _charmLevelExpDatas = new DataVector<int>();
        _consumeLevelExpDatas = new DataVector<int>();
        _singSongDatas = new DataHash<KSongInfo>("id");
        _danceSongDatas = new DataHash<DanceSongInfo>("id");
        _sceneDatas = new DataHash<SceneInfo>("id");
        _heartGiftDatas = new DataHash<HeartGift>("id");
        _questDatas = new DataHash<QuestInfo>("id");
        _chatSettingDatas = new DataHash<ChatSettingInfo>("id");
        _signInfoDatas = new DataHash<SignInfo>("id");
        // VIP entries are keyed by level.
        _vipInfoDatas = new DataHash<VipLevelInfo>("level");
        // Recharge entries are keyed by "pid". Before any entry reaches the base hash, OnGetUnit
        // is applied to it.
        _rechargeDatas = new DataRechargeLoader("pid");
        // Keyed by the "rank1" column, so entries that share a rank1 value share a key.
        _rankInfoDatas = new DataHash<RankInfo>("rank1");
        _buyMoneyDatas = new DataVector<BuyMoneyInfo>();
        _buyTiliDatas = new DataVector<BuyTiliInfo>();
        _exchangeShopDatas = new DataHash<ExchangeShopInfo>("shopid");
        _lotteryInfoDatas = new DataHash<LotteryInfo>("id");
        _lotterShopInfoDatas = new DataHash<LotteryShopInfo>("id");
        // Two key fields, "id" and "getid", index each activity entry.
        _activityInfoDatas = new DataDekeyHash<ActivityInfo>("id", "getid");
        _bannerInfoDatas = new DataHash<BannerInfo>("id");
        _mysteryShopDatas = new DataHash<ShenmiShopDetail>("pid");
        _growTaskDatas = new DataHash<GrowTaskInfo>("id");
        _fragmentDatas = new DataHash<FragInfo>("itemcode");
        _BadgeDatas = new DataHash<BadgeInfo>("badgeid");
        _starDatas = new DataStarInfoLoader();
        _starRewardDatas = new DataStarRewardLoader();
        _SevenDaysDatas = new DataHash<SevenDays>("taskid");
        _guildBadgeDatas = new DataHash<GuildBadge>("id");
        _petInfoDatas = new DataHash<PetDetail>("itemcode");
        _petStarUpDatas = new DataHash<PetStarUp>("evol");
        _petLevelListDatas = new DataVector<int>();//宠物升阶影响宠物最高等级
        _partyChallengeBuffDatas = new DataHash<ChallengeBuff>("id");
        _friendTaskInfoDatas = new DataHash<FriendTask>("id");
        _friendGiftInfoDatas = new DataHash<FriendGift>("id");
        _ladderLevellistDatas = new DataHash<LadderLevellist>("level");
        _ladderRewardlistDatas = new DataHash<LadderRewardlist>("id");
        _clawBuyCoinDatas = new DataVector<ClawBuyCoin>();
        _clawListDatas = new DataVector<ClawInfo>();
        _randomGiftDatas = new DataVector<RandomGiftInfo>();
        _loadingBGDatas = new DataVector<loadingbg>();
        _advertisement = new DataVector<Advertisement>();
        _wawaExchange = new DataHash<WawaRewardInfo>("wcash");
        _BabyEvoDatas = new DataHash<BabyEvolInfo>("star");
        _BabyTaskDatas = new DataHash<BabyTaskInfo>("id");
        _BabyLevelDatas = new DataHash<BabylevelInfo>("level");
        // Puzzle tasks are indexed by both "puznum" and "id".
        _pinTuTaskInfo = new DataDekeyHash<PicTaskInfo>("puznum", "id");
        _rankRewardInfo = new DataHash<RankInfo>("rank1");
        _inviteTaskInfo = new DataVector<InviteTaskInfo>();

        // Clearing first means the registry holds only what this constructor adds.
        _serverDataLoaders.Clear();
        AddServerDataLoader("playerlevellist", _levelExpDatas);//角色等级表 role level list
        AddServerDataLoader("shop", _shopDatas);//商店物品列表 shop item list
        AddServerDataLoader("item", _itemDatas);//道具表 /model item list
        AddServerDataLoader("reward", _rewardDatas);//奖励表(排行榜) /reward list
        // "reward" is registered twice, so one server file under this key feeds both the reward
        // loader and the gift hash, in that order. AddServerDataLoader appends to a list rather
        // than replacing the first entry.
        AddServerDataLoader("reward", _giftDatas);//赠送道具列表 gift item list
        AddServerDataLoader("config", _globalConfigDatas);//公会配置表 guild config list
        AddServerDataLoader("guildlevellist", _guildLevelDatas);//公会等级表 guild level list
        AddServerDataLoader("guildright", _guildRightDatas);//公会特权表 guild right list
        AddServerDataLoader("contributelevellist", _contributeLevelExpDatas);//公会贡献角色等级表 contribute level list
        AddServerDataLoader("contributereturn", _contributeReturnDatas);//公会贡献返还表 contribute return list
        AddServerDataLoader("guildgift", _guildGiftDatas);//公会礼包house list
        AddServerDataLoader("guildgiftopen", _guildGiftOpenDatas);//公会礼包开启条件表 guild open gift list
        AddServerDataLoader("couplelevellist", _coupleLevelExpDatas);//情侣等级表 couple level list
        AddServerDataLoader("popularlevellist", _popularLevelExpDatas);//人气等级表 popular level list
        AddServerDataLoader("charmlevellist", _charmLevelExpDatas);//魅力等级表 charm level list
        AddServerDataLoader("consumelevellist", _consumeLevelExpDatas);//赠送等级表 consume level list
        AddServerDataLoader("ksong", _singSongDatas);//唱歌歌曲配置 sing song list
        AddServerDataLoader("dancesong", _danceSongDatas);//舞蹈游戏歌曲配置 dance song list
        AddServerDataLoader("scene", _sceneDatas);//场景配置 scene list
        AddServerDataLoader("heartgift", _heartGiftDatas);//亲密度赠品配置 heartgift list
        AddServerDataLoader("quest", _questDatas);//场景任务 scene quest list
        AddServerDataLoader("chat", _chatSettingDatas);//聊天频道配置 chat list
        AddServerDataLoader("dailysign", _signInfoDatas);//每日签到配置 daily sign in list
        AddServerDataLoader("viplevellist", _vipInfoDatas);//VIP数据 vip list
        AddServerDataLoader("recharge", _rechargeDatas);//充值物品 recharge list
        AddServerDataLoader("rankreward", _rankInfoDatas);//排行榜 rank list
        AddServerDataLoader("buymoney", _buyMoneyDatas);//购买开销 buy money list
        AddServerDataLoader("buytili", _buyTiliDatas);//体力购买 buy tili list
        AddServerDataLoader("exchangeshop", _exchangeShopDatas);//兑换商店 exchangeshop list
        AddServerDataLoader("lotterypool", _lotteryInfoDatas);//奖池 lotterypool list
        AddServerDataLoader("lotteryshop", _lotterShopInfoDatas);//商店 lotteryshop list
        AddServerDataLoader("activity", _activityInfoDatas);//活动配置
        AddServerDataLoader("banner", _bannerInfoDatas);//新奖励配置信息
        AddServerDataLoader("shenmishop", _mysteryShopDatas);//神秘商店
        AddServerDataLoader("growtask", _growTaskDatas);//成长任务
        AddServerDataLoader("frag", _fragmentDatas);//碎片
        AddServerDataLoader("badge", _BadgeDatas);//徽章
        AddServerDataLoader("star", _starDatas);//角色衣服明星度信息
        AddServerDataLoader("starreward", _starRewardDatas);//角色衣服星级奖励
        AddServerDataLoader("sevenday", _SevenDaysDatas);//7日活动
        AddServerDataLoader("guildbadge", _guildBadgeDatas);//公会饰品配置
        AddServerDataLoader("petinfo", _petInfoDatas);//宠物配置
        AddServerDataLoader("petstarup", _petStarUpDatas);//宠物升级配置
        AddServerDataLoader("petlevellist", _petLevelListDatas);//宠物升阶影响宠物最高等级
        AddServerDataLoader("challengebuff", _partyChallengeBuffDatas);//竞选Buff
        AddServerDataLoader("friendtask", _friendTaskInfoDatas);//好友任务
        AddServerDataLoader("friendgift", _friendGiftInfoDatas);//好友礼品
        AddServerDataLoader("ladderlevellist", _ladderLevellistDatas);//节日-天梯等级
        AddServerDataLoader("ladderreward", _ladderRewardlistDatas);//天梯奖励
        AddServerDataLoader("clawcoin", _clawBuyCoinDatas);//节日-抓抓乐-抓币获取
        AddServerDataLoader("claw", _clawListDatas);//节日-抓抓乐-抓取内容
        AddServerDataLoader("randgift", _randomGiftDatas);//常规送礼配置//内容来自客户端固定礼物，和随机礼物。
        AddServerDataLoader("loadingbg", _loadingBGDatas);//进场的loadingbg
        AddServerDataLoader("adv", _advertisement);//进入界面广告位置
        AddServerDataLoader("wawarewardinfo", _wawaExchange);//通用兑换礼包
        AddServerDataLoader("babyevol", _BabyEvoDatas);//宝宝换蛋数据 BabyEggChangeDatas
        AddServerDataLoader("babytask", _BabyTaskDatas);//宝宝任务 BabyTask
        AddServerDataLoader("babylevellist", _BabyLevelDatas);//宝宝等级 BabyLevel
        AddServerDataLoader("invitetask", _inviteTaskInfo);//邀请任务信息
        AddServerDataLoader("pictask", _pinTuTaskInfo);//拼图任务
        // "rankreward" already maps to _rankInfoDatas, so this appends a second loader. Both are
        // DataHash<RankInfo> keyed by "rank1" and receive the same server file.
        AddServerDataLoader("rankreward", _rankRewardInfo);//排行奖励

        #endregion 加载服务器配置数据

        // The folder must exist before any server file is written under _ServerConfigPath.
        // CreateDirectory also builds any missing parent folders.
        if (!Directory.Exists(_ServerConfigPath))
            Directory.CreateDirectory(_ServerConfigPath);

        // Load runs last in the constructor. Every local loader must already be in _dataLoaders by
        // then, or it is never loaded at startup.
        Load();
    }

    /// <summary>
    /// 添加一个服务器配置数据loader 记录HotPatch中指定连接需要下发的配置
    /// </summary>
    /// <param name="uc">唯一码</param>
    /// <param name="loader">loader实例</param>
    void AddServerDataLoader(string uc, ConfigLoaderBase loader)
    {
        // One key can own several loaders, so the list is created on first use and later calls
        // only append. Registration order is the order kept in the list.
        if (!_serverDataLoaders.ContainsKey(uc))
            _serverDataLoaders.Add(uc, new List<ConfigLoaderBase>());

        // Duplicate registrations of the same loader under one key are not filtered and would add
        // it twice.
        _serverDataLoaders[uc].Add(loader);
    }

    /// <summary>
    /// 初始化加载配置
    /// </summary>
    public  bool Load()
    {
        // Start and finish times come from realtimeSinceStartup, so the two log lines show how
        // long loading took.
        Debugger.Log("Start load config : " + Time.realtimeSinceStartup);

        // A failed loader does not stop the loop. Every table still gets its turn, and the result
        // reports false if any one failed.
        bool _loader = true;
        for (int i = 0; i < _dataLoaders.Count; i++)
        {
            ConfigLoaderBase loader = _dataLoaders[i];
            if (!loader.Load())
            {
                _loader = false;
                continue;
            }
        }
        
        // Extra local configs on the Lua side load after all C# tables, whether or not any of them
        // failed.
        CSharpCallLuaFunctions.LoadExtraLocalConfigs();

        Debugger.Log("Finish load config : " + Time.realtimeSinceStartup);
        // Returns true only when every loader in _dataLoaders reported success. An empty list
        // would also give true.
        return _loader;
    }
}

/// <summary>
/// Holds the recharge table. Each entry passes through the platform and sdk check in OnGetUnit
/// before the base DataHash handling.
/// </summary>
public class DataRechargeLoader : DataHash<RechargeInfo>
{
    public DataRechargeLoader(string key)
        : base(key)
    {

    }

    protected override bool OnGetUnit(RechargeInfo metaUnit)
    {
        bool Check = false;
        // param stays 0, so it is the plantform value that always falls through to the base
        // handling.
        int param = 0;
        // Check is set only when the sdk string is exactly "taiguo", and the comparison is
        // case-sensitive.
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            Check = true;
        }

        // The base lookup runs only when the short-circuit fails. With an sdk other than "taiguo",
        // any entry whose plantform is not 0 returns true at once. With "taiguo", only plantform 1
        // returns true at once. For example, plantform 2 returns true directly elsewhere but goes
        // to base.OnGetUnit under "taiguo", and plantform 0 always goes to base.
        return (metaUnit.plantform != param && (!Check || metaUnit.plantform == 1)) || base.OnGetUnit(metaUnit);
    }
}

/// <summary>
/// Reward rows go straight into ItemDataManager as Items instead of being kept by this loader.
/// </summary>
public class DataRewardLoader : ConfigLoader<RewardDetail>
{
    public DataRewardLoader()
    {
    }

    protected override bool OnGetUnit(RewardDetail metaUnit)
    {
        // Each reward row is turned into an Item and handed to ItemDataManager instead of being
        // stored here. Returning true reports success for every row.
        ItemDataManager.Instance.AddItem(new Item(metaUnit));
        return true;
    }

    protected override void GetUnitsFromLua()
    {
        // Left empty on purpose, so this loader never reads its rows from Lua.
        return;
    }
}

/// <summary>
/// Shop rows are accepted as they come, and clearing is passed on to ShopDataManager.
/// </summary>
public class DataShopLoader : ConfigLoader<ShopDetail>
{
    public DataShopLoader()
    {
    }

    protected override bool OnGetUnit(ShopDetail metaUnit)
    {
        // Every shop row reports success and nothing is kept in this loader itself.
        return true;
    }

    protected override void Clear()
    {
        // Clearing this loader clears ShopDataManager's data instead.
        ShopDataManager.Instance.Clear();
    }

    protected override void GetUnitsFromLua()
    {
        // Left empty, so shop rows are never read from Lua here.
        return;
    }
}
