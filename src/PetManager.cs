/*
 * Keeps the client's list of pets and the equipped pet in step with server replies. The
 * constructor registers one handler for each item-protocol reply. petInfoReq asks for the full
 * list, and onPetInfoRes replaces that list. The upgrade, rename, form-change and feed handlers
 * each patch one entry found by its id. Each patch handler also points RoleManager's own PetInfo
 * at the patched entry when the ids match, and the resolve helpers filter bag items down to pets
 * whose type is already owned.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

using BELROREN;

// 宠物管理类  主要对应宠物的 所有操作 和 对应的分辨实现
public class PetManager
{
    /// <summary>
    /// Rebuilt on every info reply; the other handlers look up entries here by pet id.
    /// </summary>
    public List<PetInfo> pets;

    /// <summary>
    /// The equipped pet, or null when the last info reply had no pets or none of them was marked
    /// equipped.
    /// </summary>
    public PetInfo currentPet;

    /// <summary>
    /// This class only sets these two flags to true and never clears them.
    /// </summary>
    public bool isLevelUp = false;

    public bool needMsgFeed = false;

    private static PetManager mInstance;
    public static PetManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new PetManager();
            }
            return mInstance;
        }
    }

    private PetManager()
    {
        pets = new List<PetInfo>();

        // Each reply is keyed by its protocol and sub-id pair, so each of the five handlers
        // receives one reply type.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, new HandleMsgCallback(onPetInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EVOL, new HandleMsgCallback(onPetUpgradeRes));

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, new HandleMsgCallback(onPetChangeShowRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_RENAME, new HandleMsgCallback(onPetRenameRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_FEED, new HandleMsgCallback(onPetFeedRes));

    }

    // 宠物信息 回应
    private void onPetInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so the reply is deserialized from its start.
        ms.Position = 0;

        CS_PacketPetInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketPetInfoRes>(ms);
        // Compares the old current pet with its new entry before the list is replaced, because the
        // old values are gone after that.
        if (currentPet != null)
        {
            PetInfo tmpPet = res.petinfo.Find(info => (info.id == currentPet.id));
            if (tmpPet != null)
            {
                // A level-up counts only when an earlier level was known (above 0), the new level
                // is higher and the pet is still equipped; e.g. 2 → 3 is reported, but 0 → 3 is
                // not.
                if (currentPet.level > 0 && tmpPet.level > currentPet.level && tmpPet.equiped)
                {
                    isLevelUp = true;
                }

                // Raised when feed drops from positive to zero or below, e.g. 5 → 0, but not 0 →
                // 0.
                if (currentPet.feed > 0 && tmpPet.feed <= 0)
                {
                    needMsgFeed = true;
                }
            }
        }
        pets.Clear();
        if (res.petinfo == null || res.petinfo.Count == 0)
        {
            currentPet = null;
        }
        else
        {
            bool isFind = false;
            foreach (PetInfo info in res.petinfo)
            {
                pets.Add(info);
                // If several entries are equipped, the last one in reply order becomes current.
                if (info.equiped)
                {
                    currentPet = info;
                    isFind = true;
                }
            }
            if (!isFind)
            {
                currentPet = null;
            }
        }
    }
    // 宠物进阶操作 回应
    private void onPetUpgradeRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetEvolRes res = ProtoBuf.Serializer.Deserialize<CS_PacketPetEvolRes>(ms);
        if (res.res == ret_error_code.SUCCEED)//success
        {
            // On success only maxevol changes here; curevol is changed by the form-change reply.
            PetInfo info = pets.Find(pet => pet.id == res.petuid);
            info.maxevol = res.evol;
            if (RoleManager.Instance.SelfData.PetInfo != null && info.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = info;
            }
        }
    }
    // 宠物重命名 回应
    private void onPetRenameRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetRenameRes res = ProtoBuf.Serializer.Deserialize<CS_PacketPetRenameRes>(ms);
        if (res.res == 0)//success
        {
            PetInfo info = pets.Find(pet => pet.id == res.petuid);
            info.name = res.name;
            if (RoleManager.Instance.SelfData.PetInfo != null && info.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = info;
            }
        }
    }
    // 改变形态
    private void onPetChangeShowRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetChangeEvolRes res = ProtoBuf.Serializer.Deserialize<CS_PacketPetChangeEvolRes>(ms);
        // A form change replaces both curevol and itemcode, so lookups by item code, such as
        // getPetByItemCode and getPetSkillDesc, follow the new form.
        if (res.res == 0)//success
        {
            PetInfo info = pets.Find(pet => pet.id == res.petuid);
            info.curevol = res.evol;
            info.itemcode = res.itemcode;
            if (RoleManager.Instance.SelfData.PetInfo != null && info.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = info;
            }
        }
    }


    // 喂养 回应
    private void onPetFeedRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetFeedRes res = ProtoBuf.Serializer.Deserialize<CS_PacketPetFeedRes>(ms);
        if (res.res == ret_error_code.SUCCEED)//success
        {
            Item itemInfo = ItemDataManager.Instance.GetItem(res.itemcode);
            PetInfo info = pets.Find(pet => pet.id == res.petuid);
            // Feed rises by the fed item's Value and is capped at 100; e.g. 80 plus an item worth
            // 30 gives 110, which is stored as 100.
            info.feed += itemInfo.Value;
            if (info.feed > 100)
            {
                info.feed = 100;
            }
            if (RoleManager.Instance.SelfData.PetInfo != null && info.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = info;
            }
        }
    }

    // 宠物信息请求
    public void petInfoReq()
    {
        // Only sends the request; pets changes when the reply reaches onPetInfoRes.
        CS_PacketPetInfoReq req = new CS_PacketPetInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_PET_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    // 判定 是否 存在该宠物
    public bool petExist(int itemCode)
    {

        // Ownership is decided by pet type from the pet table, not by item code, so an unowned
        // item of an owned type still counts.
        PetDetail petCfg2 = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(itemCode) as PetDetail;

        var tmpPet = pets.Find(info =>
        {
            PetDetail petCfg = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(info.itemcode) as PetDetail;
            return petCfg.type == petCfg2.type;
        });

        return tmpPet != null;
    }

    // 获取宠物
    public PetInfo getPet(uint id)
    {
        PetInfo pet = pets.Find(info => info.id == id);
        return pet;
    }
    
    // 宠物分辨
    public void openPetResolve(List<int> allItemCodes, List<int> allNum)
    {

        List<BagData> allDatas = new List<BagData>();
        // allNum is read at the same index as allItemCodes.
        for (int i = 0; i < allItemCodes.Count; i++)
        {
            Item info = ItemDataManager.Instance.GetItem(allItemCodes[i]);
            // Type 15 marks pet items here; other items are skipped, and pet items of an unowned
            // type are left out too.
            if (info.Type == 15)
            {
                if (PetManager.Instance.petExist(info.ID))
                {
                    allDatas.Add(new BagData(allItemCodes[i], allNum[i]));
                }
            }
        }
        
        if (allDatas.Count > 0)
        {
            UIManager.OpenWindow("PetResolveWindow", allDatas);
        }
    }
    /// <summary>
    /// Applies the same filter as the overload above, but reads ID and Number from bag entries
    /// instead of two parallel lists.
    /// </summary>
    public void openPetResolve(List<BagData> allDatas)
    {
        List<BagData> petDatas = new List<BagData>();
        for (int i = 0; i < allDatas.Count; i++)
        {
            Item info = ItemDataManager.Instance.GetItem(allDatas[i].ID);
            if (info.Type == 15)
            {
                if (PetManager.Instance.petExist(info.ID))
                {
                    petDatas.Add(new BagData(allDatas[i].ID, allDatas[i].Number));
                }
            }
        }

        if (petDatas.Count > 0)
        {
            UIManager.OpenWindow("PetResolveWindow", petDatas);
        }
    }
    // 通过item code 获取宠物
    public PetInfo getPetByItemCode(int itemCode)
    {
        PetInfo pet = pets.Find(info => info.itemcode == itemCode);
        return pet;
    }

    // 获取宠物技能描述，目前宠物有两种技能     金币 和 生命
    public string getPetSkillDesc(PetInfo pet)
    {
        // The table text holds {0} for the value at the pet's current level and {1} for the gain
        // per level.
        PetDetail petCfg = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(pet.itemcode) as PetDetail;
        int baseValue = 0;
        if (petCfg.skillbasic > 0)
        {
            // Skill types 2 and 4 use the table values as stored; other types divide them by 100
            // with integer division.
            if (petCfg.skill == 2 || petCfg.skill == 4)
            {
                baseValue = petCfg.skillbasic;
            }
            else
            {
                // e.g. skillbasic 500 gives 5, while a skilllvup of 50 truncates to 0.
                baseValue = petCfg.skillbasic / 100;
            }
        }
        int skillInc = 0;
        if (petCfg.skilllvup > 0)
        {
            if (petCfg.skill == 2 || petCfg.skill == 4)
            {
                skillInc = petCfg.skilllvup;
            }
            else
            {
                skillInc = petCfg.skilllvup / 100;
            }
        }
        // Turns the two characters backslash and n stored in the table into real line breaks.
        string desc = petCfg.skillinfo.Replace(@"\n", "\n");
        // The value is base plus gain times the levels above 1; e.g. base 5, gain 2 and level 3
        // give 5 + 2 × 2 = 9.
        return string.Format(desc, baseValue + skillInc * (pet.level - 1), skillInc);
    }     
}
