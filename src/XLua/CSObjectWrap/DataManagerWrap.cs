/*
 * Exposes DataManager to Lua through the xLua bridge. __Register builds the instance metatable
 * with one method, Load, plus a getter and a setter for each of the 103 fields it lists, then
 * builds a class table whose call creates new instances. Lua invokes each getter and setter with
 * the manager userdata at stack slot 1. The callback recovers the ObjectTranslator for that Lua
 * state and casts slot 1 to DataManager. A getter then pushes the field and returns 1; a setter
 * converts slot 2 to the field's declared type, stores it and returns 0. Any C# exception inside a
 * guarded body is caught and re-raised as a Lua error whose text begins with "c# exception:". The
 * callbacks share no state beyond the manager object and the translator, so the only ordering
 * requirement is that __Register has run for the Lua state first.
 */
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Contains only static members: __Register and the LuaCSFunction callbacks it installs. None
    /// of them keep per-instance state, so one set of callbacks serves every DataManager object in
    /// every Lua state that registered the type.
    /// </summary>
    public class DataManagerWrap
    {
        /// <summary>
        /// Installs the DataManager bindings into Lua state L. Object registration runs first and
        /// class registration second. Each Begin call is closed by its matching End call before the
        /// next Begin, because each pair brackets the tables it fills on the Lua stack.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Finds the translator bound to this Lua state. It is passed into registration so the
            // tables built here know how to marshal DataManager values.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // This Type object keys the registration, so the metatable built below is the one
            // attached to DataManager instances that are pushed to Lua later.
            System.Type type = typeof(DataManager);
            // The counts passed are 0 metamethods, 1 method, 103 getters and 103 setters, which
            // match the RegisterFunc calls below; -1 is the type id argument. Adding or removing a
            // field binding means updating these numbers so they stay in step with the
            // registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 103, 103, -1);

            // Scripts call obj:Load() and reach _m_Load. The string "Load" is the only method name
            // Lua can call on an instance through this wrapper.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);

            // GETTER_IDX entries run when Lua reads a field, such as obj.configDatas. Each string
            // is the exact key Lua code indexes with, and here it is identical to the C# field
            // name. Renaming a DataManager field therefore needs a matching change to this string
            // and to the callback body.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "configDatas", _g_get_configDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clientConfigs", _g_get__clientConfigs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_windowConfigDatas", _g_get__windowConfigDatas);
            // The key keeps the field's spelling, _laguageDatas. Lookups match the literal string,
            // so Lua code must use that spelling.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_laguageDatas", _g_get__laguageDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_soundEffectDatas", _g_get__soundEffectDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_backgroundMusicDatas", _g_get__backgroundMusicDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_loadingTipDatas", _g_get__loadingTipDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_roleInitialDatas", _g_get__roleInitialDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_packetNoteDatas", _g_get__packetNoteDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_nickNameDatas", _g_get__nickNameDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_constellDatas", _g_get__constellDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_errorCodeDatas", _g_get__errorCodeDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_illegalWordDatas", _g_get__illegalWordDatas);
            // _rankRewardInfoDatas holds RankRewardInfo elements. _rankRewardInfo, registered
            // further down, holds RankInfo elements. They are two distinct fields with different
            // element types, despite the similar names.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rankRewardInfoDatas", _g_get__rankRewardInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_throneDatas", _g_get__throneDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_effectDatas", _g_get__effectDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_cityDatas", _g_get__cityDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_windowTracert", _g_get__windowTracert);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_loveNameDatas", _g_get__loveNameDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_weddingPlanningDatas", _g_get__weddingPlanningDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_reverbDatas", _g_get__reverbDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_WeddingnpcDatas", _g_get__WeddingnpcDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_modelExpressions", _g_get__modelExpressions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guideDatas", _g_get__guideDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_pitchDatas", _g_get__pitchDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_videoSoundSets", _g_get__videoSoundSets);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_DanceMovie", _g_get__DanceMovie);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_DanceGuide", _g_get__DanceGuide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_Barrage_info", _g_get__Barrage_info);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_RedBag_info", _g_get__RedBag_info);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_Partner", _g_get__Partner);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_channelConfigDatas", _g_get__channelConfigDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_mountConfigDatas", _g_get__mountConfigDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lockWindowDatas", _g_get__lockWindowDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_SkinColorDatas", _g_get__SkinColorDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BabyMotionDatas", _g_get__BabyMotionDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BabyAvatarDatas", _g_get__BabyAvatarDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_PersonalBoardDatas", _g_get__PersonalBoardDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_PhotoAnimations", _g_get__PhotoAnimations);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_sceneWaitingRooms", _g_get__sceneWaitingRooms);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_levelExpDatas", _g_get__levelExpDatas);
            // _shopDatas, _itemDatas and _rewardDatas are loader objects whose declarations carry
            // no initializer. The same is true of _rechargeDatas, _starDatas and _starRewardDatas.
            // Every DataHash and DataVector field, by contrast, is created in its declaration.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_shopDatas", _g_get__shopDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_itemDatas", _g_get__itemDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rewardDatas", _g_get__rewardDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_giftDatas", _g_get__giftDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_globalConfigDatas", _g_get__globalConfigDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildLevelDatas", _g_get__guildLevelDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildRightDatas", _g_get__guildRightDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_contributeLevelExpDatas", _g_get__contributeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_contributeReturnDatas", _g_get__contributeReturnDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildGiftDatas", _g_get__guildGiftDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildGiftOpenDatas", _g_get__guildGiftOpenDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_coupleLevelExpDatas", _g_get__coupleLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_popularLevelExpDatas", _g_get__popularLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_charmLevelExpDatas", _g_get__charmLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_consumeLevelExpDatas", _g_get__consumeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_singSongDatas", _g_get__singSongDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_danceSongDatas", _g_get__danceSongDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_sceneDatas", _g_get__sceneDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_heartGiftDatas", _g_get__heartGiftDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_questDatas", _g_get__questDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_chatSettingDatas", _g_get__chatSettingDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_signInfoDatas", _g_get__signInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_vipInfoDatas", _g_get__vipInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rechargeDatas", _g_get__rechargeDatas);
            // _rankInfoDatas and _rankRewardInfo are both declared as DataHash<RankInfo>. They are
            // separate fields, so each can hold its own container, and a setter on one does not
            // touch the other.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rankInfoDatas", _g_get__rankInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_buyMoneyDatas", _g_get__buyMoneyDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_buyTiliDatas", _g_get__buyTiliDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_exchangeShopDatas", _g_get__exchangeShopDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lotteryInfoDatas", _g_get__lotteryInfoDatas);
            // The key keeps the field's spelling, _lotterShopInfoDatas, with no "y". Lua must
            // index with exactly this string.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lotterShopInfoDatas", _g_get__lotterShopInfoDatas);
            // _activityInfoDatas is a DataDekeyHash rather than a DataHash; _pinTuTaskInfo is the
            // only other field of that kind. Lua sees whatever members the translator exposes for
            // that type.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_activityInfoDatas", _g_get__activityInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_bannerInfoDatas", _g_get__bannerInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_mysteryShopDatas", _g_get__mysteryShopDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_growTaskDatas", _g_get__growTaskDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_fragmentDatas", _g_get__fragmentDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BadgeDatas", _g_get__BadgeDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_starDatas", _g_get__starDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_starRewardDatas", _g_get__starRewardDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_SevenDaysDatas", _g_get__SevenDaysDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildBadgeDatas", _g_get__guildBadgeDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_petInfoDatas", _g_get__petInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_petStarUpDatas", _g_get__petStarUpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_petLevelListDatas", _g_get__petLevelListDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_partyChallengeBuffDatas", _g_get__partyChallengeBuffDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_friendTaskInfoDatas", _g_get__friendTaskInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_friendGiftInfoDatas", _g_get__friendGiftInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ladderLevellistDatas", _g_get__ladderLevellistDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ladderRewardlistDatas", _g_get__ladderRewardlistDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clawBuyCoinDatas", _g_get__clawBuyCoinDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clawListDatas", _g_get__clawListDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_randomGiftDatas", _g_get__randomGiftDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_loadingBGDatas", _g_get__loadingBGDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_advertisement", _g_get__advertisement);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_wawaExchange", _g_get__wawaExchange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BabyEvoDatas", _g_get__BabyEvoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BabyTaskDatas", _g_get__BabyTaskDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BabyLevelDatas", _g_get__BabyLevelDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_inviteTaskInfo", _g_get__inviteTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_pinTuTaskInfo", _g_get__pinTuTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rankRewardInfo", _g_get__rankRewardInfo);
            // _ServerConfigPath is the only string field. Its getter and setter move the value as
            // a native Lua string rather than as a wrapped C# object.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ServerConfigPath", _g_get__ServerConfigPath);
            // This is the last getter. Counting GETTER_IDX registrations from configDatas to here
            // gives 103, the getter_count passed to BeginObjectRegister.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_serverDataLoaders", _g_get__serverDataLoaders);

            // SETTER_IDX entries run on assignments such as obj.configDatas = value. This list
            // mirrors the getter list entry for entry, so every field Lua can read here it can
            // also overwrite.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "configDatas", _s_set_configDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clientConfigs", _s_set__clientConfigs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_windowConfigDatas", _s_set__windowConfigDatas);
            // Assigning obj._laguageDatas from Lua replaces the whole DataHash<Language>,
            // including the instance built with (int)LanguageEnum.Empty by the field initializer.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_laguageDatas", _s_set__laguageDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_soundEffectDatas", _s_set__soundEffectDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_backgroundMusicDatas", _s_set__backgroundMusicDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_loadingTipDatas", _s_set__loadingTipDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_roleInitialDatas", _s_set__roleInitialDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_packetNoteDatas", _s_set__packetNoteDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_nickNameDatas", _s_set__nickNameDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_constellDatas", _s_set__constellDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_errorCodeDatas", _s_set__errorCodeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_illegalWordDatas", _s_set__illegalWordDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rankRewardInfoDatas", _s_set__rankRewardInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_throneDatas", _s_set__throneDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_effectDatas", _s_set__effectDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_cityDatas", _s_set__cityDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_windowTracert", _s_set__windowTracert);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_loveNameDatas", _s_set__loveNameDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_weddingPlanningDatas", _s_set__weddingPlanningDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_reverbDatas", _s_set__reverbDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_WeddingnpcDatas", _s_set__WeddingnpcDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_modelExpressions", _s_set__modelExpressions);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guideDatas", _s_set__guideDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_pitchDatas", _s_set__pitchDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_videoSoundSets", _s_set__videoSoundSets);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_DanceMovie", _s_set__DanceMovie);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_DanceGuide", _s_set__DanceGuide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_Barrage_info", _s_set__Barrage_info);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_RedBag_info", _s_set__RedBag_info);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_Partner", _s_set__Partner);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_channelConfigDatas", _s_set__channelConfigDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_mountConfigDatas", _s_set__mountConfigDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lockWindowDatas", _s_set__lockWindowDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_SkinColorDatas", _s_set__SkinColorDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BabyMotionDatas", _s_set__BabyMotionDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BabyAvatarDatas", _s_set__BabyAvatarDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_PersonalBoardDatas", _s_set__PersonalBoardDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_PhotoAnimations", _s_set__PhotoAnimations);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_sceneWaitingRooms", _s_set__sceneWaitingRooms);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_levelExpDatas", _s_set__levelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_shopDatas", _s_set__shopDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_itemDatas", _s_set__itemDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rewardDatas", _s_set__rewardDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_giftDatas", _s_set__giftDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_globalConfigDatas", _s_set__globalConfigDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildLevelDatas", _s_set__guildLevelDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildRightDatas", _s_set__guildRightDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_contributeLevelExpDatas", _s_set__contributeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_contributeReturnDatas", _s_set__contributeReturnDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildGiftDatas", _s_set__guildGiftDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildGiftOpenDatas", _s_set__guildGiftOpenDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_coupleLevelExpDatas", _s_set__coupleLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_popularLevelExpDatas", _s_set__popularLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_charmLevelExpDatas", _s_set__charmLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_consumeLevelExpDatas", _s_set__consumeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_singSongDatas", _s_set__singSongDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_danceSongDatas", _s_set__danceSongDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_sceneDatas", _s_set__sceneDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_heartGiftDatas", _s_set__heartGiftDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_questDatas", _s_set__questDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_chatSettingDatas", _s_set__chatSettingDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_signInfoDatas", _s_set__signInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_vipInfoDatas", _s_set__vipInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rechargeDatas", _s_set__rechargeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rankInfoDatas", _s_set__rankInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_buyMoneyDatas", _s_set__buyMoneyDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_buyTiliDatas", _s_set__buyTiliDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_exchangeShopDatas", _s_set__exchangeShopDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lotteryInfoDatas", _s_set__lotteryInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lotterShopInfoDatas", _s_set__lotterShopInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_activityInfoDatas", _s_set__activityInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_bannerInfoDatas", _s_set__bannerInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_mysteryShopDatas", _s_set__mysteryShopDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_growTaskDatas", _s_set__growTaskDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_fragmentDatas", _s_set__fragmentDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BadgeDatas", _s_set__BadgeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_starDatas", _s_set__starDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_starRewardDatas", _s_set__starRewardDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_SevenDaysDatas", _s_set__SevenDaysDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildBadgeDatas", _s_set__guildBadgeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_petInfoDatas", _s_set__petInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_petStarUpDatas", _s_set__petStarUpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_petLevelListDatas", _s_set__petLevelListDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_partyChallengeBuffDatas", _s_set__partyChallengeBuffDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_friendTaskInfoDatas", _s_set__friendTaskInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_friendGiftInfoDatas", _s_set__friendGiftInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ladderLevellistDatas", _s_set__ladderLevellistDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ladderRewardlistDatas", _s_set__ladderRewardlistDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clawBuyCoinDatas", _s_set__clawBuyCoinDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clawListDatas", _s_set__clawListDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_randomGiftDatas", _s_set__randomGiftDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_loadingBGDatas", _s_set__loadingBGDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_advertisement", _s_set__advertisement);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_wawaExchange", _s_set__wawaExchange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BabyEvoDatas", _s_set__BabyEvoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BabyTaskDatas", _s_set__BabyTaskDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BabyLevelDatas", _s_set__BabyLevelDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_inviteTaskInfo", _s_set__inviteTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_pinTuTaskInfo", _s_set__pinTuTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rankRewardInfo", _s_set__rankRewardInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ServerConfigPath", _s_set__ServerConfigPath);
            // Counting SETTER_IDX registrations from configDatas to here gives 103, matching
            // setter_count above.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_serverDataLoaders", _s_set__serverDataLoaders);

            // Closes object registration and binds the filled tables to DataManager. Every
            // optional hook argument is null, so no extra indexer or base-type handler is
            // installed beyond the named members.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Starts the class table. __CreateInstance becomes its call handler, and the table
            // gets 1 class field and 0 static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            // Registers the one class field: DataManager.UnderlyingSystemType in Lua yields the
            // System.Type object captured above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            // Finishes class registration; after this, Lua can use the DataManager class table to
            // create instances.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Runs when Lua calls the DataManager class table. The class table itself arrives as
        /// argument 1, so a stack size of exactly 1 means the caller supplied no constructor
        /// arguments. That is the only form this function accepts.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Static callbacks receive only the Lua state pointer, so the translator is looked up
            // again on every call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Worked case: DataManager() leaves 1 value on the stack and constructs an
                // instance. DataManager(x) leaves 2 values, skips this branch and falls through to
                // the argument error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    // Uses the parameterless constructor, so every field with an initializer gets
                    // its declared container. The loader fields declared without one keep their
                    // default unless a constructor or other code assigns them.
                    DataManager created = new DataManager();
                    // Pushes the new manager as the single result; the return 1 that follows tells
                    // Lua one value is on the stack.
                    translator.Push(L, created);
                    return 1;
                }
            } catch (System.Exception e) {
                // An exception from the constructor becomes a Lua error instead of escaping into
                // native code. The message carries the exception's ToString text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for any argument count other than zero, because the branch above only
            // handles a stack of exactly 1.
            return LuaAPI.luaL_error(L, "invalid arguments to DataManager constructor!");
        }

        /// <summary>
        /// Binds obj:Load(). Colon syntax puts obj at stack index 1, where FastGetCSObj reads the
        /// receiver. Load's bool result goes back to Lua as a boolean, and an exception thrown
        /// inside Load becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
            try {
                // Load runs on the caller's own instance, and its true or false result is passed
                // through unchanged.
                bool loaded = manager.Load();
                // Pushed as a Lua boolean, so scripts test it as true or false rather than as a
                // number.
                LuaAPI.lua_pushboolean(L, loaded);
                return 1;
            } catch (System.Exception e) {
                // Concatenating e calls its ToString, so the Lua error text includes the exception
                // type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Read accessor for configDatas. Lua indexes obj.configDatas with obj at slot 1, and the
        /// Dictionary mapping string keys to LuaTable values is pushed as a single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_configDatas(RealStatePtr L)
        {
            // The translator is looked up per call because nothing but the Lua state pointer
            // reaches this static function.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The cast is inside the try block, so a receiver of another type raises
                // InvalidCastException, which the catch turns into a Lua error.
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                // Push converts the Dictionary for Lua; how a generic dictionary appears on the
                // Lua side is decided by the translator, not here.
                translator.Push(L, manager.configDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returns 1 because exactly one value was pushed. The failure path has already left
            // through the error call in the catch.
            return 1;
        }

        /// <summary>
        /// Read accessor for _clientConfigs, a DataHash&lt;ClientConfig&gt; whose initializer
        /// passes null and DataLoaderBase.EmptyId. Lua receives whatever container is currently in
        /// the field, including a replacement stored by _s_set__clientConfigs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__clientConfigs(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._clientConfigs);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _windowConfigDatas, a DataHash&lt;WindowConfig&gt; built with the same (null,
        /// DataLoaderBase.EmptyId) arguments as _clientConfigs. The receiver at slot 1 selects the
        /// instance, and each new DataManager builds its own container in the initializer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__windowConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._windowConfigDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _laguageDatas, a DataHash&lt;Language&gt;. Its initializer is the only one in
        /// the field list whose second argument is (int)LanguageEnum.Empty instead of
        /// DataLoaderBase.EmptyId.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__laguageDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._laguageDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _soundEffectDatas. The element type is BELROREN.SoundEffect, written fully
        /// qualified in the declaration, and the paired setter casts to the same qualified type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__soundEffectDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._soundEffectDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _backgroundMusicDatas, a DataHash&lt;BackgroundMusic&gt;. Like the other getters
        /// it does no null check, so a null field is handed to Push exactly as it is.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__backgroundMusicDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._backgroundMusicDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _loadingTipDatas, a DataHash&lt;LoadingTips&gt;. Reading it does not load or
        /// refresh anything; it only exposes the object currently stored in the field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__loadingTipDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._loadingTipDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _roleInitialDatas, a DataHash&lt;RoleInitial&gt;, which is among the fields
        /// whose initializer passes (null, DataLoaderBase.EmptyId) explicitly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__roleInitialDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._roleInitialDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _packetNoteDatas. Despite the field name, its element type is MailText, so Lua
        /// code reading entries gets MailText records.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__packetNoteDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._packetNoteDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _nickNameDatas, a DataHash&lt;NickName&gt;. Repeated reads reach the same C#
        /// container until a setter or C# code stores a different one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__nickNameDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._nickNameDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _constellDatas, a DataHash&lt;Constell&gt;, built in its initializer with (null,
        /// DataLoaderBase.EmptyId) like the neighbouring fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__constellDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._constellDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _errorCodeDatas, a DataHash&lt;ErrorCode&gt;. Lua gets the container itself, not
        /// a looked-up entry, so any key lookup happens in a later call on the pushed object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__errorCodeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._errorCodeDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _illegalWordDatas, a DataHash&lt;IllegalWord&gt;. The receiver comes from slot
        /// 1, so calling the getter on another manager object yields that object's container.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__illegalWordDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._illegalWordDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _rankRewardInfoDatas, whose elements are RankRewardInfo. This is not
        /// _rankRewardInfo, the DataHash&lt;RankInfo&gt; field read by _g_get__rankRewardInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rankRewardInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._rankRewardInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _throneDatas, a DataHash&lt;Throne&gt;, which is the last field before
        /// _effectDatas that is initialized with (null, DataLoaderBase.EmptyId).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__throneDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._throneDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _effectDatas, a DataHash&lt;Effects&gt;. The element type is the plural Effects,
        /// which the paired setter also names in its cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__effectDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._effectDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _cityDatas, the first DataVector field in the list. It holds City elements and
        /// is created with a parameterless constructor rather than the (null, EmptyId) form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__cityDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._cityDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _windowTracert, a DataHash&lt;Tracert&gt; initialized with (null,
        /// DataLoaderBase.EmptyId). The Lua key omits the usual Datas suffix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__windowTracert(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._windowTracert);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _loveNameDatas, a DataVector&lt;LoveName&gt; built with no constructor
        /// arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__loveNameDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._loveNameDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _weddingPlanningDatas, a DataVector&lt;WeddingPlanning&gt;. Vector and hash
        /// fields are pushed the same way; only the object type differs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__weddingPlanningDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._weddingPlanningDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _reverbDatas, the first DataHash in the list created with no constructor
        /// arguments, unlike the earlier hashes built with (null, EmptyId).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__reverbDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._reverbDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _WeddingnpcDatas, a DataVector&lt;Weddingnpc&gt;. The capitalised leading W is
        /// part of the Lua key.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__WeddingnpcDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._WeddingnpcDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _modelExpressions, a DataVector&lt;ModelExpression&gt;, which is pushed as one
        /// object for Lua to iterate or index through its own members.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__modelExpressions(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._modelExpressions);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _guideDatas, a DataGuideLoader. Unlike the other loader-typed fields, this one
        /// is created in its declaration.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guideDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._guideDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _pitchDatas, a DataHash&lt;Pitch&gt; built with the parameterless constructor.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__pitchDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._pitchDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _videoSoundSets, a DataHash&lt;VideoSoundSet&gt;. The key ends in Sets rather
        /// than Datas, and Lua must use it as written.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__videoSoundSets(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._videoSoundSets);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _DanceMovie, a DataVector&lt;DanceMovie&gt; whose field name matches its element
        /// type apart from the leading underscore.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__DanceMovie(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._DanceMovie);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _DanceGuide, a DataVector&lt;DanceGuide&gt;; reading it from Lua leaves the
        /// field untouched.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__DanceGuide(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._DanceGuide);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _Barrage_info, a DataVector&lt;Barrage_info&gt;. The underscore inside the name
        /// is part of both the field and the Lua key.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__Barrage_info(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._Barrage_info);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _RedBag_info. The field name ends in _info, but its element type is RedBag, not
        /// a type named RedBag_info.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__RedBag_info(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._RedBag_info);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _Partner, a DataVector&lt;Partner&gt;. It holds a collection, although the name
        /// is singular.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__Partner(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._Partner);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _channelConfigDatas, a DataVector&lt;ChannelConfig&gt;. This is a vector,
        /// whereas the similarly named _clientConfigs is a hash.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__channelConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._channelConfigDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _mountConfigDatas. Its element type is MountAnimations, so the name and the
        /// content type differ.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__mountConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._mountConfigDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _lockWindowDatas, a DataHash&lt;LockWindow&gt;, created without constructor
        /// arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__lockWindowDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._lockWindowDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _SkinColorDatas, a DataVector&lt;SkinColor&gt;. The capital S after the
        /// underscore belongs to the key.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__SkinColorDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._SkinColorDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _BabyMotionDatas, a DataHash&lt;BabyMotion&gt;. This is separate from the later
        /// Baby hashes keyed _BabyEvoDatas, _BabyTaskDatas and _BabyLevelDatas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BabyMotionDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._BabyMotionDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _BabyAvatarDatas, whose element type is BabyAvatarConfig rather than a type
        /// named BabyAvatar.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BabyAvatarDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._BabyAvatarDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _PersonalBoardDatas, a DataHash&lt;PersonalBoard&gt;, pushed as a single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__PersonalBoardDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._PersonalBoardDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _PhotoAnimations, a DataHash&lt;PhotoAnimation&gt;. It is the one field in this
        /// stretch declared without a doc comment, yet it is still bound like the rest.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__PhotoAnimations(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._PhotoAnimations);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _sceneWaitingRooms, whose element type is SceneWaiting. The Lua key carries the
        /// Rooms suffix from the field name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__sceneWaitingRooms(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._sceneWaitingRooms);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _levelExpDatas, a DataVector&lt;PlayerLevelInfo&gt;. It holds records, unlike
        /// the other level-experience fields that are plain DataVector&lt;int&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__levelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._levelExpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _shopDatas, a DataShopLoader. The declaration has no initializer, so what Lua
        /// sees depends on whatever assigned the field, and an unassigned field reaches Push as
        /// null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__shopDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._shopDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _itemDatas, a DataItemLoader that is also declared without an initializer. A Lua
        /// read of it performs no loading of its own.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__itemDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._itemDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _rewardDatas, a DataRewardLoader. This is distinct from _giftDatas, which holds
        /// RewardDetail entries in a plain DataHash.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rewardDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._rewardDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _giftDatas. Its element type is RewardDetail, so the name describes gifts but
        /// the entries are reward details.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__giftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._giftDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _globalConfigDatas, a DataHash&lt;GlobalConfigInfo&gt;, created with no
        /// constructor arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__globalConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._globalConfigDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _guildLevelDatas, a DataVector of GuildLevellist records. The lowercase l in
        /// Levellist comes from the element type name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildLevelDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._guildLevelDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _guildRightDatas, a DataHash&lt;GuildRight&gt;; one object is pushed and 1 is
        /// returned on success.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildRightDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._guildRightDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _contributeLevelExpDatas, a DataVector&lt;int&gt;. Lua gets a vector of plain
        /// integers rather than record objects.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__contributeLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._contributeLevelExpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _contributeReturnDatas, a DataHash&lt;ContributeReturn&gt;. It sits beside
        /// _contributeLevelExpDatas but is a hash of records, not a vector of ints.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__contributeReturnDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._contributeReturnDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _guildGiftDatas, a DataHash&lt;GuildGift&gt;. The companion field
        /// _guildGiftOpenDatas uses a different element type, GuildGiftOpen.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildGiftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._guildGiftDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _guildGiftOpenDatas, a DataHash&lt;GuildGiftOpen&gt;, through the same
        /// translator Push used by every object-typed getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildGiftOpenDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._guildGiftOpenDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _coupleLevelExpDatas, one of four adjacent DataVector&lt;int&gt; fields (couple,
        /// popular, charm, consume) with identical container types.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__coupleLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._coupleLevelExpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _popularLevelExpDatas, a DataVector&lt;int&gt;. Because it shares its type with
        /// the neighbouring int vectors, only the key string tells them apart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__popularLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._popularLevelExpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _charmLevelExpDatas, another DataVector&lt;int&gt;, pushed as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__charmLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._charmLevelExpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _consumeLevelExpDatas, the last of the four adjacent DataVector&lt;int&gt;
        /// level-experience fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__consumeLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._consumeLevelExpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _singSongDatas. Its element type is KSongInfo, so the field name and type name
        /// differ.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__singSongDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._singSongDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _danceSongDatas, a DataHash&lt;DanceSongInfo&gt;, separate from the sing-song
        /// hash above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__danceSongDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._danceSongDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _sceneDatas, a DataHash&lt;SceneInfo&gt;. This is not _sceneWaitingRooms, which
        /// holds SceneWaiting entries.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__sceneDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._sceneDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _heartGiftDatas, a DataHash&lt;HeartGift&gt;, created with no constructor
        /// arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__heartGiftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._heartGiftDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _questDatas, a DataHash&lt;QuestInfo&gt;. It is distinct from the friend, grow,
        /// baby and invite task fields, which have their own element types.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__questDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._questDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _chatSettingDatas, a DataHash&lt;ChatSettingInfo&gt;; a failing cast of the
        /// receiver is reported through the catch as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__chatSettingDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._chatSettingDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _signInfoDatas, the first field inside the Recharge region; it is a
        /// DataHash&lt;SignInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__signInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._signInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _vipInfoDatas. Its element type is VipLevelInfo, not a type named VipInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__vipInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._vipInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _rechargeDatas, a DataRechargeLoader declared without an initializer, the same
        /// as the shop, item and reward loaders.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rechargeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._rechargeDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _rankInfoDatas, a DataHash&lt;RankInfo&gt;. _rankRewardInfo has the very same
        /// declared type, so code must pick the intended field by its key.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rankInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._rankInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _buyMoneyDatas, a DataVector&lt;BuyMoneyInfo&gt;, which is a vector although
        /// most Recharge-region fields are hashes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__buyMoneyDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._buyMoneyDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _buyTiliDatas, a DataVector&lt;BuyTiliInfo&gt;, the other vector in the Recharge
        /// region.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__buyTiliDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._buyTiliDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _exchangeShopDatas, a DataHash&lt;ExchangeShopInfo&gt;, pushed as a single
        /// object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__exchangeShopDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._exchangeShopDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _lotteryInfoDatas, a DataHash&lt;LotteryInfo&gt;. Its partner field carries the
        /// shorter spelling _lotterShopInfoDatas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__lotteryInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._lotteryInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _lotterShopInfoDatas, a DataHash&lt;LotteryShopInfo&gt;. The element type is
        /// spelled Lottery in full even though the field drops the y.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__lotterShopInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._lotterShopInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _activityInfoDatas, a DataDekeyHash&lt;ActivityInfo&gt;. This is a different
        /// container class from DataHash, so Lua code written against DataHash members may not
        /// apply.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__activityInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._activityInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _bannerInfoDatas, a DataHash&lt;BannerInfo&gt;, created without constructor
        /// arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__bannerInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._bannerInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _mysteryShopDatas. Its element type is ShenmiShopDetail, so the key and the type
        /// name differ.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__mysteryShopDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._mysteryShopDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _growTaskDatas, a DataHash&lt;GrowTaskInfo&gt;; reading it has no side effect on
        /// the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__growTaskDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._growTaskDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _fragmentDatas, whose element type is the shorter FragInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__fragmentDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._fragmentDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _BadgeDatas, a DataHash&lt;BadgeInfo&gt;. This is separate from
        /// _guildBadgeDatas, which holds GuildBadge entries.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BadgeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._BadgeDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _starDatas, a DataStarInfoLoader declared without an initializer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__starDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._starDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _starRewardDatas, a DataStarRewardLoader. It is the second star-related loader,
        /// also declared without an initializer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__starRewardDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._starRewardDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _SevenDaysDatas, whose element type is the fully qualified BELROREN.SevenDays.
        /// The paired setter casts to the same qualified name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__SevenDaysDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._SevenDaysDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _guildBadgeDatas, the last field in the Recharge region; it is a
        /// DataHash&lt;GuildBadge&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildBadgeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._guildBadgeDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _petInfoDatas. It is the first Pet-region field, and its element type is
        /// PetDetail.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__petInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._petInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _petStarUpDatas, a DataHash&lt;PetStarUp&gt;, pushed as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__petStarUpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._petStarUpDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _petLevelListDatas, a DataVector&lt;int&gt;. Despite the List in its name, it is
        /// a DataVector like the other integer level tables.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__petLevelListDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._petLevelListDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _partyChallengeBuffDatas. Its element type is ChallengeBuff, without the party
        /// prefix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__partyChallengeBuffDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._partyChallengeBuffDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _friendTaskInfoDatas, whose element type is FriendTask, with no Info suffix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__friendTaskInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._friendTaskInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _friendGiftInfoDatas, a DataHash&lt;FriendGift&gt;; as with the task field, the
        /// Info in the name is not in the type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__friendGiftInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._friendGiftInfoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _ladderLevellistDatas, a DataHash&lt;LadderLevellist&gt;. This is a hash,
        /// whereas _guildLevelDatas holds GuildLevellist records in a vector.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__ladderLevellistDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._ladderLevellistDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _ladderRewardlistDatas, a DataHash&lt;LadderRewardlist&gt;, the second field of
        /// the ladder region.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__ladderRewardlistDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._ladderRewardlistDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _clawBuyCoinDatas, the first of three claw-region DataVector fields; it holds
        /// ClawBuyCoin records.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__clawBuyCoinDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._clawBuyCoinDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _clawListDatas, a DataVector&lt;ClawInfo&gt;. The List in the name reflects a
        /// vector of ClawInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__clawListDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._clawListDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _randomGiftDatas, a DataVector&lt;RandomGiftInfo&gt;, the last claw-region
        /// field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__randomGiftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._randomGiftDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _loadingBGDatas. Its element type is BELROREN.loadingbg, a lowercase name that
        /// appears qualified in both the declaration and the setter's cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__loadingBGDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._loadingBGDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _advertisement, a DataVector&lt;Advertisement&gt;. The Lua key is the bare
        /// singular name, with no Datas suffix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__advertisement(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._advertisement);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _wawaExchange, a DataHash&lt;WawaRewardInfo&gt;, so the key names an exchange
        /// but the entries are reward infos.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__wawaExchange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._wawaExchange);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _BabyEvoDatas, whose element type is BabyEvolInfo; the key has Evo while the
        /// type has Evol.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BabyEvoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._BabyEvoDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _BabyTaskDatas, a DataHash&lt;BabyTaskInfo&gt;, distinct from _questDatas and
        /// the other task tables.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BabyTaskDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._BabyTaskDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _BabyLevelDatas. The element type is BabylevelInfo, with a lowercase l, while
        /// the key has an uppercase L.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BabyLevelDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._BabyLevelDatas);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _inviteTaskInfo, a DataVector&lt;InviteTaskInfo&gt;. The key ends in Info, like
        /// its element type, rather than Datas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__inviteTaskInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._inviteTaskInfo);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _pinTuTaskInfo, the second DataDekeyHash field; its element type is PicTaskInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__pinTuTaskInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._pinTuTaskInfo);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _rankRewardInfo, a DataHash&lt;RankInfo&gt;. It is not _rankRewardInfoDatas,
        /// which holds RankRewardInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rankRewardInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager._rankRewardInfo);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _ServerConfigPath. It is the one getter that pushes through lua_pushstring
        /// instead of translator.Push, so Lua receives a native string value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__ServerConfigPath(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                // The string goes onto the stack directly as a Lua string; it is not wrapped as a
                // C# object.
                LuaAPI.lua_pushstring(L, manager._ServerConfigPath);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Returns _serverDataLoaders, a Dictionary from string keys to lists of ConfigLoaderBase,
        /// pushed through the translator as one object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__serverDataLoaders(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                // The whole dictionary is pushed, so Lua reaches individual loader lists only
                // through further calls on the returned object.
                translator.Push(L, manager._serverDataLoaders);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Write accessor for configDatas, run by obj.configDatas = value. Slot 1 holds the manager
        /// and slot 2 the new value. The whole dictionary reference is replaced, not merged with
        /// the previous contents.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_configDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward Dictionary<string, LuaTable>, and the explicit
                // cast throws if the result is some other type. In that case the assignment never
                // happens and the field keeps its previous value.
                manager.configDatas = (Dictionary<string, LuaTable>)translator.GetObject(L, 2, typeof(Dictionary<string, LuaTable>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returns 0 because an assignment hands no values back to Lua.
            return 0;
        }

        /// <summary>
        /// Replaces _clientConfigs with the value at slot 2 cast to
        /// CWUtils.DataHash&lt;BELROREN.ClientConfig&gt;. C# code that kept a reference to the old
        /// container still holds that old instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__clientConfigs(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._clientConfigs = (CWUtils.DataHash<BELROREN.ClientConfig>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ClientConfig>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _windowConfigDatas. Passing a DataVector or any other type fails the cast to
        /// DataHash&lt;WindowConfig&gt; and raises a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__windowConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._windowConfigDatas = (CWUtils.DataHash<BELROREN.WindowConfig>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.WindowConfig>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _laguageDatas. The instance built by the initializer with
        /// (int)LanguageEnum.Empty is dropped, so any setup those arguments provided comes only
        /// from the replacement.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__laguageDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._laguageDatas = (CWUtils.DataHash<BELROREN.Language>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Language>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _soundEffectDatas with a CWUtils.DataHash&lt;BELROREN.SoundEffect&gt; taken
        /// from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__soundEffectDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._soundEffectDatas = (CWUtils.DataHash<BELROREN.SoundEffect>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.SoundEffect>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _backgroundMusicDatas. The cast happens before the store, so a mismatched value
        /// leaves the field as it was.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__backgroundMusicDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._backgroundMusicDatas = (CWUtils.DataHash<BELROREN.BackgroundMusic>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BackgroundMusic>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _loadingTipDatas with a DataHash&lt;LoadingTips&gt; from slot 2, returning no
        /// values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__loadingTipDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._loadingTipDatas = (CWUtils.DataHash<BELROREN.LoadingTips>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.LoadingTips>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _roleInitialDatas; the new object must be a DataHash&lt;RoleInitial&gt;, or the
        /// cast raises.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__roleInitialDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._roleInitialDatas = (CWUtils.DataHash<BELROREN.RoleInitial>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.RoleInitial>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _packetNoteDatas. The cast target is DataHash&lt;MailText&gt;, matching the
        /// field's real element type rather than its name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__packetNoteDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._packetNoteDatas = (CWUtils.DataHash<BELROREN.MailText>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.MailText>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _nickNameDatas with the slot 2 value cast to DataHash&lt;NickName&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__nickNameDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._nickNameDatas = (CWUtils.DataHash<BELROREN.NickName>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.NickName>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _constellDatas. An exception during conversion or the cast is reported as a Lua
        /// error, and nothing is stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__constellDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._constellDatas = (CWUtils.DataHash<BELROREN.Constell>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Constell>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _errorCodeDatas with a DataHash&lt;ErrorCode&gt;. Later reads through
        /// _g_get__errorCodeDatas return this new object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__errorCodeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._errorCodeDatas = (CWUtils.DataHash<BELROREN.ErrorCode>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ErrorCode>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _illegalWordDatas with the slot 2 value cast to DataHash&lt;IllegalWord&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__illegalWordDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._illegalWordDatas = (CWUtils.DataHash<BELROREN.IllegalWord>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.IllegalWord>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _rankRewardInfoDatas. The cast target is DataHash&lt;RankRewardInfo&gt;, so a
        /// DataHash&lt;RankInfo&gt; meant for _rankRewardInfo is rejected here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rankRewardInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._rankRewardInfoDatas = (CWUtils.DataHash<BELROREN.RankRewardInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.RankRewardInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _throneDatas with a DataHash&lt;Throne&gt;, returning 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__throneDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._throneDatas = (CWUtils.DataHash<BELROREN.Throne>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Throne>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _effectDatas. The value must convert to DataHash&lt;Effects&gt;, with the
        /// plural element type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__effectDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._effectDatas = (CWUtils.DataHash<BELROREN.Effects>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Effects>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _cityDatas. The cast is to DataVector&lt;City&gt;, so a DataHash of City would
        /// raise instead of being stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__cityDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._cityDatas = (CWUtils.DataVector<BELROREN.City>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.City>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _windowTracert with a DataHash&lt;Tracert&gt; from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__windowTracert(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._windowTracert = (CWUtils.DataHash<BELROREN.Tracert>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Tracert>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _loveNameDatas; the expected type is DataVector&lt;LoveName&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__loveNameDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._loveNameDatas = (CWUtils.DataVector<BELROREN.LoveName>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.LoveName>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _weddingPlanningDatas with a DataVector&lt;WeddingPlanning&gt;; any other type
        /// raises through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__weddingPlanningDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._weddingPlanningDatas = (CWUtils.DataVector<BELROREN.WeddingPlanning>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.WeddingPlanning>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _reverbDatas with a DataHash&lt;Reverb&gt;. The parameterless instance from the
        /// initializer is discarded.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__reverbDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._reverbDatas = (CWUtils.DataHash<BELROREN.Reverb>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Reverb>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _WeddingnpcDatas with the slot 2 value cast to DataVector&lt;Weddingnpc&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__WeddingnpcDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._WeddingnpcDatas = (CWUtils.DataVector<BELROREN.Weddingnpc>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.Weddingnpc>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _modelExpressions; the cast target is DataVector&lt;ModelExpression&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__modelExpressions(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._modelExpressions = (CWUtils.DataVector<BELROREN.ModelExpression>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.ModelExpression>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _guideDatas. The cast is to DataGuideLoader without a namespace prefix, unlike
        /// the CWUtils container casts around it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guideDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._guideDatas = (DataGuideLoader)translator.GetObject(L, 2, typeof(DataGuideLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _pitchDatas with a DataHash&lt;Pitch&gt; from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__pitchDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._pitchDatas = (CWUtils.DataHash<BELROREN.Pitch>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.Pitch>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _videoSoundSets with a DataHash&lt;VideoSoundSet&gt;; the key and the field
        /// share the Sets suffix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__videoSoundSets(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._videoSoundSets = (CWUtils.DataHash<BELROREN.VideoSoundSet>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.VideoSoundSet>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _DanceMovie with a DataVector&lt;DanceMovie&gt;, returning no values to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__DanceMovie(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._DanceMovie = (CWUtils.DataVector<BELROREN.DanceMovie>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.DanceMovie>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _DanceGuide. A mismatched object makes the cast throw, and the catch raises it
        /// as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__DanceGuide(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._DanceGuide = (CWUtils.DataVector<BELROREN.DanceGuide>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.DanceGuide>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _Barrage_info with a DataVector&lt;Barrage_info&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__Barrage_info(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._Barrage_info = (CWUtils.DataVector<BELROREN.Barrage_info>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.Barrage_info>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _RedBag_info. The cast target is DataVector&lt;RedBag&gt;, following the
        /// element type and not the _info suffix of the field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__RedBag_info(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._RedBag_info = (CWUtils.DataVector<BELROREN.RedBag>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.RedBag>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _Partner with the slot 2 value cast to DataVector&lt;Partner&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__Partner(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._Partner = (CWUtils.DataVector<BELROREN.Partner>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.Partner>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _channelConfigDatas; the value must be a DataVector&lt;ChannelConfig&gt;, not a
        /// hash.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__channelConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._channelConfigDatas = (CWUtils.DataVector<BELROREN.ChannelConfig>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.ChannelConfig>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _mountConfigDatas. The expected type is DataHash&lt;MountAnimations&gt;,
        /// whatever the name suggests.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__mountConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._mountConfigDatas = (CWUtils.DataHash<BELROREN.MountAnimations>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.MountAnimations>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _lockWindowDatas with a DataHash&lt;LockWindow&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__lockWindowDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._lockWindowDatas = (CWUtils.DataHash<BELROREN.LockWindow>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.LockWindow>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _SkinColorDatas with a DataVector&lt;SkinColor&gt; taken from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__SkinColorDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._SkinColorDatas = (CWUtils.DataVector<BELROREN.SkinColor>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.SkinColor>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _BabyMotionDatas; the cast target is DataHash&lt;BabyMotion&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BabyMotionDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._BabyMotionDatas = (CWUtils.DataHash<BELROREN.BabyMotion>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BabyMotion>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _BabyAvatarDatas with a DataHash&lt;BabyAvatarConfig&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BabyAvatarDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._BabyAvatarDatas = (CWUtils.DataHash<BELROREN.BabyAvatarConfig>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BabyAvatarConfig>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _PersonalBoardDatas, casting slot 2 to DataHash&lt;PersonalBoard&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__PersonalBoardDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._PersonalBoardDatas = (CWUtils.DataHash<BELROREN.PersonalBoard>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.PersonalBoard>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _PhotoAnimations with a DataHash&lt;PhotoAnimation&gt;; the singular element
        /// name differs from the plural field name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__PhotoAnimations(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._PhotoAnimations = (CWUtils.DataHash<BELROREN.PhotoAnimation>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.PhotoAnimation>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _sceneWaitingRooms. The value must convert to DataHash&lt;SceneWaiting&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__sceneWaitingRooms(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._sceneWaitingRooms = (CWUtils.DataHash<BELROREN.SceneWaiting>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.SceneWaiting>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _levelExpDatas. The cast is to DataVector&lt;PlayerLevelInfo&gt;, so a
        /// DataVector&lt;int&gt; like the other level tables raises instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__levelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._levelExpDatas = (CWUtils.DataVector<BELROREN.PlayerLevelInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.PlayerLevelInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Stores a DataShopLoader from slot 2 into _shopDatas. This is one way a field declared
        /// without an initializer can be given a value from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__shopDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._shopDatas = (DataShopLoader)translator.GetObject(L, 2, typeof(DataShopLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Stores a DataItemLoader from slot 2 into _itemDatas, replacing whatever loader was there
        /// before.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__itemDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._itemDatas = (DataItemLoader)translator.GetObject(L, 2, typeof(DataItemLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Stores a DataRewardLoader into _rewardDatas. Only that loader type passes the cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rewardDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._rewardDatas = (DataRewardLoader)translator.GetObject(L, 2, typeof(DataRewardLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _giftDatas with a DataHash&lt;RewardDetail&gt;; the cast follows the element
        /// type, not the gift naming.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__giftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._giftDatas = (CWUtils.DataHash<BELROREN.RewardDetail>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.RewardDetail>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _globalConfigDatas with a DataHash&lt;GlobalConfigInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__globalConfigDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._globalConfigDatas = (CWUtils.DataHash<BELROREN.GlobalConfigInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.GlobalConfigInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _guildLevelDatas, which expects a DataVector&lt;GuildLevellist&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildLevelDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._guildLevelDatas = (CWUtils.DataVector<BELROREN.GuildLevellist>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.GuildLevellist>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _guildRightDatas with the slot 2 value cast to DataHash&lt;GuildRight&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildRightDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._guildRightDatas = (CWUtils.DataHash<BELROREN.GuildRight>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.GuildRight>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _contributeLevelExpDatas with a DataVector&lt;int&gt;. Because four other
        /// fields share this exact type, a vector meant for one of them would pass this cast too.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__contributeLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._contributeLevelExpDatas = (CWUtils.DataVector<int>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<int>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _contributeReturnDatas with a DataHash&lt;ContributeReturn&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__contributeReturnDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._contributeReturnDatas = (CWUtils.DataHash<BELROREN.ContributeReturn>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ContributeReturn>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _guildGiftDatas; only a DataHash&lt;GuildGift&gt; passes, so a GuildGiftOpen
        /// hash is rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildGiftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._guildGiftDatas = (CWUtils.DataHash<BELROREN.GuildGift>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.GuildGift>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _guildGiftOpenDatas with a DataHash&lt;GuildGiftOpen&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildGiftOpenDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._guildGiftOpenDatas = (CWUtils.DataHash<BELROREN.GuildGiftOpen>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.GuildGiftOpen>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _coupleLevelExpDatas with a DataVector&lt;int&gt;, the same type accepted by
        /// the popular, charm and consume setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__coupleLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._coupleLevelExpDatas = (CWUtils.DataVector<int>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<int>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _popularLevelExpDatas. The cast checks only for DataVector&lt;int&gt;, not
        /// which table the values belong to.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__popularLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._popularLevelExpDatas = (CWUtils.DataVector<int>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<int>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _charmLevelExpDatas with a DataVector&lt;int&gt; from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__charmLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._charmLevelExpDatas = (CWUtils.DataVector<int>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<int>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _consumeLevelExpDatas, the last of the adjacent integer-vector setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__consumeLevelExpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._consumeLevelExpDatas = (CWUtils.DataVector<int>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<int>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _singSongDatas with a DataHash&lt;KSongInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__singSongDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._singSongDatas = (CWUtils.DataHash<BELROREN.KSongInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.KSongInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _danceSongDatas; the value must be a DataHash&lt;DanceSongInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__danceSongDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._danceSongDatas = (CWUtils.DataHash<BELROREN.DanceSongInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.DanceSongInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _sceneDatas with a DataHash&lt;SceneInfo&gt;. A SceneWaiting hash is rejected
        /// by the cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__sceneDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._sceneDatas = (CWUtils.DataHash<BELROREN.SceneInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.SceneInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _heartGiftDatas with the slot 2 value cast to DataHash&lt;HeartGift&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__heartGiftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._heartGiftDatas = (CWUtils.DataHash<BELROREN.HeartGift>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.HeartGift>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _questDatas with a DataHash&lt;QuestInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__questDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._questDatas = (CWUtils.DataHash<BELROREN.QuestInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.QuestInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _chatSettingDatas; conversion failures surface as a Lua error that begins with
        /// "c# exception:".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__chatSettingDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._chatSettingDatas = (CWUtils.DataHash<BELROREN.ChatSettingInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ChatSettingInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _signInfoDatas with a DataHash&lt;SignInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__signInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._signInfoDatas = (CWUtils.DataHash<BELROREN.SignInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.SignInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _vipInfoDatas. The cast target is DataHash&lt;VipLevelInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__vipInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._vipInfoDatas = (CWUtils.DataHash<BELROREN.VipLevelInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.VipLevelInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Stores a DataRechargeLoader from slot 2 into _rechargeDatas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rechargeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._rechargeDatas = (DataRechargeLoader)translator.GetObject(L, 2, typeof(DataRechargeLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _rankInfoDatas with a DataHash&lt;RankInfo&gt;. The same object would also pass
        /// the cast in _s_set__rankRewardInfo, since both fields share this type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rankInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._rankInfoDatas = (CWUtils.DataHash<BELROREN.RankInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.RankInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _buyMoneyDatas with a DataVector&lt;BuyMoneyInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__buyMoneyDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._buyMoneyDatas = (CWUtils.DataVector<BELROREN.BuyMoneyInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.BuyMoneyInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _buyTiliDatas; only a DataVector&lt;BuyTiliInfo&gt; passes the cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__buyTiliDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._buyTiliDatas = (CWUtils.DataVector<BELROREN.BuyTiliInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.BuyTiliInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _exchangeShopDatas with a DataHash&lt;ExchangeShopInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__exchangeShopDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._exchangeShopDatas = (CWUtils.DataHash<BELROREN.ExchangeShopInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ExchangeShopInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _lotteryInfoDatas with the slot 2 value cast to DataHash&lt;LotteryInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__lotteryInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._lotteryInfoDatas = (CWUtils.DataHash<BELROREN.LotteryInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.LotteryInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _lotterShopInfoDatas. The key keeps the short spelling, while the cast uses the
        /// full LotteryShopInfo type name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__lotterShopInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._lotterShopInfoDatas = (CWUtils.DataHash<BELROREN.LotteryShopInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.LotteryShopInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _activityInfoDatas. The cast is to CWUtils.DataDekeyHash&lt;ActivityInfo&gt;,
        /// so a plain DataHash of ActivityInfo raises instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__activityInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._activityInfoDatas = (CWUtils.DataDekeyHash<BELROREN.ActivityInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataDekeyHash<BELROREN.ActivityInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _bannerInfoDatas with a DataHash&lt;BannerInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__bannerInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._bannerInfoDatas = (CWUtils.DataHash<BELROREN.BannerInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BannerInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _mysteryShopDatas; the expected type is DataHash&lt;ShenmiShopDetail&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__mysteryShopDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._mysteryShopDatas = (CWUtils.DataHash<BELROREN.ShenmiShopDetail>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ShenmiShopDetail>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _growTaskDatas with a DataHash&lt;GrowTaskInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__growTaskDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._growTaskDatas = (CWUtils.DataHash<BELROREN.GrowTaskInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.GrowTaskInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _fragmentDatas with a DataHash&lt;FragInfo&gt; from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__fragmentDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._fragmentDatas = (CWUtils.DataHash<BELROREN.FragInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.FragInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _BadgeDatas with a DataHash&lt;BadgeInfo&gt;, which is not the GuildBadge hash.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BadgeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._BadgeDatas = (CWUtils.DataHash<BELROREN.BadgeInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BadgeInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Stores a DataStarInfoLoader into _starDatas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__starDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._starDatas = (DataStarInfoLoader)translator.GetObject(L, 2, typeof(DataStarInfoLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Stores a DataStarRewardLoader into _starRewardDatas; a DataStarInfoLoader fails this
        /// cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__starRewardDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._starRewardDatas = (DataStarRewardLoader)translator.GetObject(L, 2, typeof(DataStarRewardLoader));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _SevenDaysDatas with a DataHash&lt;BELROREN.SevenDays&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__SevenDaysDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._SevenDaysDatas = (CWUtils.DataHash<BELROREN.SevenDays>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.SevenDays>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _guildBadgeDatas with the slot 2 value cast to DataHash&lt;GuildBadge&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildBadgeDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._guildBadgeDatas = (CWUtils.DataHash<BELROREN.GuildBadge>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.GuildBadge>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _petInfoDatas; the value must be a DataHash&lt;PetDetail&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__petInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._petInfoDatas = (CWUtils.DataHash<BELROREN.PetDetail>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.PetDetail>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _petStarUpDatas with a DataHash&lt;PetStarUp&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__petStarUpDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._petStarUpDatas = (CWUtils.DataHash<BELROREN.PetStarUp>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.PetStarUp>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _petLevelListDatas with a DataVector&lt;int&gt;, the same type as the guild and
        /// social level tables.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__petLevelListDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._petLevelListDatas = (CWUtils.DataVector<int>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<int>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _partyChallengeBuffDatas with a DataHash&lt;ChallengeBuff&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__partyChallengeBuffDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._partyChallengeBuffDatas = (CWUtils.DataHash<BELROREN.ChallengeBuff>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.ChallengeBuff>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _friendTaskInfoDatas; only a DataHash&lt;FriendTask&gt; is accepted.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__friendTaskInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._friendTaskInfoDatas = (CWUtils.DataHash<BELROREN.FriendTask>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.FriendTask>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _friendGiftInfoDatas with a DataHash&lt;FriendGift&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__friendGiftInfoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._friendGiftInfoDatas = (CWUtils.DataHash<BELROREN.FriendGift>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.FriendGift>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _ladderLevellistDatas with a DataHash&lt;LadderLevellist&gt;. A vector of the
        /// same records is rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__ladderLevellistDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._ladderLevellistDatas = (CWUtils.DataHash<BELROREN.LadderLevellist>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.LadderLevellist>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _ladderRewardlistDatas with the slot 2 value cast to
        /// DataHash&lt;LadderRewardlist&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__ladderRewardlistDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._ladderRewardlistDatas = (CWUtils.DataHash<BELROREN.LadderRewardlist>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.LadderRewardlist>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _clawBuyCoinDatas with a DataVector&lt;ClawBuyCoin&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__clawBuyCoinDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._clawBuyCoinDatas = (CWUtils.DataVector<BELROREN.ClawBuyCoin>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.ClawBuyCoin>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _clawListDatas; the cast target is DataVector&lt;ClawInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__clawListDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._clawListDatas = (CWUtils.DataVector<BELROREN.ClawInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.ClawInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _randomGiftDatas with a DataVector&lt;RandomGiftInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__randomGiftDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._randomGiftDatas = (CWUtils.DataVector<BELROREN.RandomGiftInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.RandomGiftInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _loadingBGDatas with a DataVector&lt;BELROREN.loadingbg&gt;, matching the
        /// lowercase element type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__loadingBGDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._loadingBGDatas = (CWUtils.DataVector<BELROREN.loadingbg>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.loadingbg>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _advertisement with a DataVector&lt;Advertisement&gt; from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__advertisement(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._advertisement = (CWUtils.DataVector<BELROREN.Advertisement>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.Advertisement>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _wawaExchange; the value must be a DataHash&lt;WawaRewardInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__wawaExchange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._wawaExchange = (CWUtils.DataHash<BELROREN.WawaRewardInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.WawaRewardInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _BabyEvoDatas with a DataHash&lt;BabyEvolInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BabyEvoDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._BabyEvoDatas = (CWUtils.DataHash<BELROREN.BabyEvolInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BabyEvolInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _BabyTaskDatas with the slot 2 value cast to DataHash&lt;BabyTaskInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BabyTaskDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._BabyTaskDatas = (CWUtils.DataHash<BELROREN.BabyTaskInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BabyTaskInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _BabyLevelDatas; the cast uses the element name BabylevelInfo exactly as
        /// declared.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BabyLevelDatas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._BabyLevelDatas = (CWUtils.DataHash<BELROREN.BabylevelInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.BabylevelInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _inviteTaskInfo with a DataVector&lt;InviteTaskInfo&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__inviteTaskInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._inviteTaskInfo = (CWUtils.DataVector<BELROREN.InviteTaskInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataVector<BELROREN.InviteTaskInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _pinTuTaskInfo. The cast is to DataDekeyHash&lt;PicTaskInfo&gt;, the second
        /// field of that container kind.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__pinTuTaskInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._pinTuTaskInfo = (CWUtils.DataDekeyHash<BELROREN.PicTaskInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataDekeyHash<BELROREN.PicTaskInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _rankRewardInfo with a DataHash&lt;RankInfo&gt;. A
        /// DataHash&lt;RankRewardInfo&gt;, the type of _rankRewardInfoDatas, fails here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rankRewardInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                manager._rankRewardInfo = (CWUtils.DataHash<BELROREN.RankInfo>)translator.GetObject(L, 2, typeof(CWUtils.DataHash<BELROREN.RankInfo>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Write accessor for _ServerConfigPath. It reads slot 2 with lua_tostring instead of the
        /// translator, so it takes a Lua string directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__ServerConfigPath(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                // Under standard Lua rules lua_tostring also accepts a number and converts it.
                // Example: obj._ServerConfigPath = 5 stores the text "5".
                manager._ServerConfigPath = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Replaces _serverDataLoaders with a whole Dictionary&lt;string,
        /// List&lt;ConfigLoaderBase&gt;&gt;. Any lists that were registered under keys in the
        /// previous dictionary are no longer reachable through this field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__serverDataLoaders(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DataManager manager = (DataManager)translator.FastGetCSObj(L, 1);
                // The cast checks the full generic type, so a dictionary whose value lists use
                // another element type raises instead of being stored.
                manager._serverDataLoaders = (Dictionary<string, List<CWUtils.ConfigLoaderBase>>)translator.GetObject(L, 2, typeof(Dictionary<string, List<CWUtils.ConfigLoaderBase>>));
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
