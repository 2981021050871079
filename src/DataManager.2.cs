using BELROREN;
using CWUtils;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LanguageEnum = BELROREN.Language.LanguageEnum;

sealed partial class DataManager
{
    /// <summary>
    /// Lua-side config tables keyed by table name. Lua can replace the whole dictionary through the
    /// setter in DataManagerWrap, so C# code should read this field each time rather than keep the
    /// reference.
    /// </summary>
    public Dictionary<string, LuaTable> configDatas = new Dictionary<string, LuaTable>();
    /// <summary>
    /// The second constructor argument is the id that marks an empty entry. Here it is
    /// DataLoaderBase.EmptyId, the same as most tables below. The language table instead uses
    /// LanguageEnum.Empty cast to int, so its empty id follows that enum.
    /// </summary>
    public DataHash<ClientConfig> _clientConfigs = new DataHash<ClientConfig>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 窗口配置数据
    /// </summary>
    public DataHash<WindowConfig> _windowConfigDatas = new DataHash<WindowConfig>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 语言配置数据
    /// </summary>
    public DataHash<Language> _laguageDatas = new DataHash<Language>(null, (int)LanguageEnum.Empty);
    /// <summary>
    /// 音效配置数据
    /// </summary>
    public DataHash<BELROREN.SoundEffect> _soundEffectDatas = new DataHash<BELROREN.SoundEffect>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 背景音乐配置数据
    /// </summary>
    public DataHash<BackgroundMusic> _backgroundMusicDatas = new DataHash<BackgroundMusic>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 加载tip配置数据
    /// </summary>
    public DataHash<LoadingTips> _loadingTipDatas = new DataHash<LoadingTips>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 角色初始化数据
    /// </summary>
    public DataHash<RoleInitial> _roleInitialDatas = new DataHash<RoleInitial>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 邮件数据
    /// </summary>
    public DataHash<MailText> _packetNoteDatas = new DataHash<MailText>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 昵称配置数据
    /// </summary>
    public DataHash<NickName> _nickNameDatas = new DataHash<NickName>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 星座配置数据
    /// </summary>
    public DataHash<Constell> _constellDatas = new DataHash<Constell>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 错误码配置数据
    /// </summary>
    public DataHash<ErrorCode> _errorCodeDatas = new DataHash<ErrorCode>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 脏话配置数据
    /// </summary>
    public DataHash<IllegalWord> _illegalWordDatas = new DataHash<IllegalWord>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 排行榜
    /// </summary>
    public DataHash<RankRewardInfo> _rankRewardInfoDatas = new DataHash<RankRewardInfo>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 宝座
    /// </summary>
    public DataHash<Throne> _throneDatas = new DataHash<Throne>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 特效
    /// </summary>
    public DataHash<Effects> _effectDatas = new DataHash<Effects>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 城市数据
    /// </summary>
    public DataVector<City> _cityDatas = new DataVector<City>();
    /// <summary>
    /// 窗口埋点数据
    /// </summary>
    public DataHash<Tracert> _windowTracert = new DataHash<Tracert>(null, DataLoaderBase.EmptyId);
    /// <summary>
    /// 甜蜜密语数据
    /// </summary>
    public DataVector<LoveName> _loveNameDatas = new DataVector<LoveName>();
    /// <summary>
    /// 婚礼企划数据
    /// </summary>
    public DataVector<WeddingPlanning> _weddingPlanningDatas = new DataVector<WeddingPlanning>();
    /// <summary>
    /// 音效预设混响参数
    /// </summary>
    public DataHash<Reverb> _reverbDatas = new DataHash<Reverb>();
    /// <summary>
    /// 婚礼npc表数据
    /// </summary>
    public DataVector<Weddingnpc> _WeddingnpcDatas = new DataVector<Weddingnpc>();
    /// <summary>
    /// 模型表情
    /// </summary>
    public DataVector<ModelExpression> _modelExpressions = new DataVector<ModelExpression>();
    /// <summary>
    /// 引导单文件
    /// </summary>
    public DataGuideLoader _guideDatas = new DataGuideLoader();
    /// <summary>
    /// pitch特效表
    /// </summary>
    public DataHash<Pitch> _pitchDatas = new DataHash<Pitch>();
    /// <summary>
    /// 视频音效
    /// </summary>
    public DataHash<VideoSoundSet> _videoSoundSets = new DataHash<VideoSoundSet>();
    /// <summary>
    /// 舞蹈视频表
    /// </summary>
    public DataVector<DanceMovie> _DanceMovie = new DataVector<DanceMovie>();
    /// <summary>
    /// 舞蹈引导表
    /// </summary>
    public DataVector<DanceGuide> _DanceGuide = new DataVector<DanceGuide>();
    /// <summary>
    /// 舞蹈弹幕表
    /// </summary>
    public DataVector<Barrage_info> _Barrage_info = new DataVector<Barrage_info>();
    /// <summary>
    /// 舞蹈红包表
    /// </summary>
    public DataVector<RedBag> _RedBag_info = new DataVector<RedBag>();
    /// <summary>
    /// 舞伴
    /// </summary>
    public DataVector<Partner> _Partner = new DataVector<Partner>();
    /// <summary>
    /// 通道配置
    /// </summary>
    public DataVector<ChannelConfig> _channelConfigDatas = new DataVector<ChannelConfig>();
    /// <summary>
    /// 坐骑动画
    /// </summary>
    public DataHash<MountAnimations> _mountConfigDatas = new DataHash<MountAnimations>();
    /// <summary>
    /// 页面锁
    /// </summary>
    public DataHash<LockWindow> _lockWindowDatas = new DataHash<LockWindow>();
    /// <summary>
    /// 肤色
    /// </summary>
    public DataVector<SkinColor> _SkinColorDatas = new DataVector<SkinColor>();
    /// <summary>
    /// 娃娃动画
    /// </summary>
    public DataHash<BabyMotion> _BabyMotionDatas = new DataHash<BabyMotion>();
    /// <summary>
    /// 娃娃皮肤
    /// </summary>
    public DataHash<BabyAvatarConfig> _BabyAvatarDatas = new DataHash<BabyAvatarConfig>();
    /// <summary>
    /// 个性板
    /// </summary>
    public DataHash<PersonalBoard> _PersonalBoardDatas = new DataHash<PersonalBoard>();
    /// <summary>
    /// This table has no summary, unlike its neighbours. Like every public field here, Lua can read
    /// or replace it through the generated getter and setter pairs.
    /// </summary>
    public DataHash<PhotoAnimation> _PhotoAnimations = new DataHash<PhotoAnimation>();
    /// <summary>
    /// 预加载表
    /// </summary>
    public DataHash<SceneWaiting> _sceneWaitingRooms = new DataHash<SceneWaiting>();
    /// <summary>
    /// 玩家升级表数据
    /// </summary>
    public DataVector<PlayerLevelInfo> _levelExpDatas = new DataVector<PlayerLevelInfo>();
    /// <summary>
    /// 商店
    /// </summary>
    public DataShopLoader _shopDatas;
    /// <summary>
    /// 物品
    /// </summary>
    public DataItemLoader _itemDatas;
    /// <summary>
    /// 奖励
    /// </summary>
    public DataRewardLoader _rewardDatas;
    /// <summary>
    /// 奖励详情
    /// </summary>
    public DataHash<RewardDetail> _giftDatas = new DataHash<RewardDetail>();
    /// <summary>
    /// 工会全局配置表
    /// </summary>
    public DataHash<GlobalConfigInfo> _globalConfigDatas = new DataHash<GlobalConfigInfo>();
    /// <summary>
    /// 公会升级表
    /// </summary>
    public DataVector<GuildLevellist> _guildLevelDatas = new DataVector<GuildLevellist>();
    /// <summary>
    /// 公会权限
    /// </summary>
    public DataHash<GuildRight> _guildRightDatas = new DataHash<GuildRight>();
    /// <summary>
    /// 公会贡献等级经验
    /// </summary>
    public DataVector<int> _contributeLevelExpDatas = new DataVector<int>();
    /// <summary>
    /// 公会贡献返还
    /// </summary>
    public DataHash<ContributeReturn> _contributeReturnDatas = new DataHash<ContributeReturn>();
    /// <summary>
    /// 工会礼包
    /// </summary>
    public DataHash<GuildGift> _guildGiftDatas = new DataHash<GuildGift>();
    /// <summary>
    /// 工会礼包开箱
    /// </summary>
    public DataHash<GuildGiftOpen> _guildGiftOpenDatas = new DataHash<GuildGiftOpen>();
    /// <summary>
    /// CP贡献等级经验
    /// </summary>
    public DataVector<int> _coupleLevelExpDatas = new DataVector<int>();
    /// <summary>
 /// 人气等级经验
 /// </summary>
    public DataVector<int> _popularLevelExpDatas = new DataVector<int>();
    /// <summary>
    /// 魅力等级经验
 /// </summary>
    public DataVector<int> _charmLevelExpDatas = new DataVector<int>();
    /// <summary>
    /// 消费等级经验
    /// </summary>
    public DataVector<int> _consumeLevelExpDatas = new DataVector<int>();
    /// <summary>
    /// 唱歌
    /// </summary>
    public DataHash<KSongInfo> _singSongDatas = new DataHash<KSongInfo>();
    /// <summary>
    /// 舞蹈歌曲数据
    /// </summary>
    public DataHash<DanceSongInfo> _danceSongDatas = new DataHash<DanceSongInfo>();
    /// <summary>
    /// 唱歌场景
    /// </summary>
    public DataHash<SceneInfo> _sceneDatas = new DataHash<SceneInfo>();
    /// <summary>
    /// 爱心礼物配置
    /// </summary>
    public DataHash<HeartGift> _heartGiftDatas = new DataHash<HeartGift>();
    /// <summary>
    /// 任务
    /// </summary>
    public DataHash<QuestInfo> _questDatas = new DataHash<QuestInfo>();
    /// <summary>
    /// 聊天配置表
    /// </summary>
    public DataHash<ChatSettingInfo> _chatSettingDatas = new DataHash<ChatSettingInfo>();
    #region Recharge
    /// <summary>
    /// 签到表
    /// </summary>
    public DataHash<SignInfo> _signInfoDatas = new DataHash<SignInfo>();
    /// <summary>
    /// VIP表
    /// </summary>
    public DataHash<VipLevelInfo> _vipInfoDatas = new DataHash<VipLevelInfo>();
    /// <summary>
    /// 充值表
    /// </summary>
    public DataRechargeLoader _rechargeDatas;
    /// <summary>
    /// 排行表
    /// </summary>
    public DataHash<RankInfo> _rankInfoDatas = new DataHash<RankInfo>();
    /// <summary>
    /// 购金表
    /// </summary>
    public DataVector<BuyMoneyInfo> _buyMoneyDatas = new DataVector<BuyMoneyInfo>();
    /// <summary>
    /// 购买体力表
    /// </summary>
    public DataVector<BuyTiliInfo> _buyTiliDatas = new DataVector<BuyTiliInfo>();
    /// <summary>
    /// 兑换表
    /// </summary>
    public DataHash<ExchangeShopInfo> _exchangeShopDatas = new DataHash<ExchangeShopInfo>();
    /// <summary>
    /// 抽奖表
    /// </summary>
    public DataHash<LotteryInfo> _lotteryInfoDatas = new DataHash<LotteryInfo>();
    /// <summary>
    /// 抽奖商店表
    /// </summary>
    public DataHash<LotteryShopInfo> _lotterShopInfoDatas = new DataHash<LotteryShopInfo>();
    /// <summary>
    /// 活动表
    /// </summary>
    public DataDekeyHash<ActivityInfo> _activityInfoDatas = new DataDekeyHash<ActivityInfo>();
    /// <summary>
    /// 轮播表
    /// </summary>
    public DataHash<BannerInfo> _bannerInfoDatas = new DataHash<BannerInfo>();
    /// <summary>
    /// 神秘商店
    /// </summary>
    public DataHash<ShenmiShopDetail> _mysteryShopDatas = new DataHash<ShenmiShopDetail>();
    /// <summary>
    /// 成长任务
    /// </summary>
    public DataHash<GrowTaskInfo> _growTaskDatas = new DataHash<GrowTaskInfo>();
    /// <summary>
    /// 藏品碎片
    /// </summary>
    public DataHash<FragInfo> _fragmentDatas = new DataHash<FragInfo>();
    /// <summary>
    /// 藏品仓库
    /// </summary>
    public DataHash<BadgeInfo> _BadgeDatas = new DataHash<BadgeInfo>();
    /// <summary>
    /// 关卡
    /// </summary>
    public DataStarInfoLoader _starDatas;
    /// <summary>
    /// 星级宝箱
    /// </summary>
    public DataStarRewardLoader _starRewardDatas;
    /// <summary>
    /// 充值福利
    /// </summary>
    public DataHash<BELROREN.SevenDays> _SevenDaysDatas = new DataHash<BELROREN.SevenDays>();
    /// <summary>
    /// 公会徽章
    /// </summary>
    public DataHash<GuildBadge> _guildBadgeDatas = new DataHash<GuildBadge>();
    #endregion

    #region  Pet
    /// <summary>
    /// 宠物配置
    /// </summary>
    public DataHash<PetDetail> _petInfoDatas = new DataHash<PetDetail>();
    /// <summary>
    /// 宠物升星配置
    /// </summary>
    public DataHash<PetStarUp> _petStarUpDatas = new DataHash<PetStarUp>();
    /// <summary>
    /// 宠物等级配置
    /// </summary>
    public DataVector<int> _petLevelListDatas = new DataVector<int>();
    #endregion

    /// <summary>
    /// 派对挑战
    /// </summary>
    public DataHash<ChallengeBuff> _partyChallengeBuffDatas = new DataHash<ChallengeBuff>();
    /// <summary>
    /// 好友任务表
    /// </summary>
    public DataHash<FriendTask> _friendTaskInfoDatas = new DataHash<FriendTask>();
    /// <summary>
    /// 好友赠礼表
    /// </summary>
    public DataHash<FriendGift> _friendGiftInfoDatas = new DataHash<FriendGift>();
    #region 排行榜
    /// <summary>
    /// 排行榜层级
    /// </summary>
    public DataHash<LadderLevellist> _ladderLevellistDatas = new DataHash<LadderLevellist>();
    /// <summary>
    /// 梯队排行榜奖励
    /// </summary>
    public DataHash<LadderRewardlist> _ladderRewardlistDatas = new DataHash<LadderRewardlist>();
    #endregion
    #region 抓娃娃
    /// <summary>
    /// 抓娃娃 钥匙购买
    /// </summary>
    public DataVector<ClawBuyCoin> _clawBuyCoinDatas = new DataVector<ClawBuyCoin>();
    /// <summary>
    /// 抓娃娃 列表
    /// </summary>
    public DataVector<ClawInfo> _clawListDatas = new DataVector<ClawInfo>();
    /// <summary>
    /// 抓娃娃 随机礼包
    /// </summary>
    public DataVector<RandomGiftInfo> _randomGiftDatas = new DataVector<RandomGiftInfo>();
    #endregion
    /// <summary>
    /// 加载背景
    /// </summary>
    public DataVector<BELROREN.loadingbg> _loadingBGDatas = new DataVector<BELROREN.loadingbg>();
    /// <summary>
    /// 广告表
    /// </summary>
    public DataVector<Advertisement> _advertisement = new DataVector<Advertisement>();
    /// <summary>
    /// 娃娃兑换表
    /// </summary>
    public DataHash<WawaRewardInfo> _wawaExchange = new DataHash<WawaRewardInfo>();
    #region 萌宝
    /// <summary>
    /// 进化表
    /// </summary>
    public DataHash<BabyEvolInfo> _BabyEvoDatas = new DataHash<BabyEvolInfo>();
    /// <summary>
    /// 任务表
    /// </summary>
    public DataHash<BabyTaskInfo> _BabyTaskDatas = new DataHash<BabyTaskInfo>();
    /// <summary>
    /// 等级表
    /// </summary>
    public DataHash<BabylevelInfo> _BabyLevelDatas = new DataHash<BabylevelInfo>();
    #endregion
    /// <summary>
    /// 邀请表
    /// </summary>
    public DataVector<InviteTaskInfo> _inviteTaskInfo = new DataVector<InviteTaskInfo>();
    /// <summary>
    /// 拼图表
    /// </summary>
    public DataDekeyHash<PicTaskInfo> _pinTuTaskInfo = new DataDekeyHash<PicTaskInfo>();
    /// <summary>
    /// 排行榜奖励表
    /// </summary>
    public DataHash<RankInfo> _rankRewardInfo = new DataHash<RankInfo>();
    /// <summary>
    /// 本地服务器配置路径
    /// </summary>
    public string _ServerConfigPath;

    /// <summary>
    /// 服务器配置加载器
    /// </summary>
    public Dictionary<string,List<ConfigLoaderBase> > _serverDataLoaders = new Dictionary<string, List<ConfigLoaderBase>>();
}
