using System;
using BELROREN;
using UnityEngine;

/// <summary>
/// A fragment in the bag: the item it combines into, how many the player has of how many a
/// combine takes, and the combine button, shown when there are enough.
/// </summary>
public class FragmentItem : MonoBehaviour
{
    private BagData _data;
    private FragInfo _fragInfo;
    private Action<object> _onSelect;

    public void SetData(BagData data, Action<object> onSelect)
    {
        _data = data;
        _onSelect = onSelect;
        _fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(data.ID, true);
        Item target = ItemDataManager.Instance.GetItem(_fragInfo.targetid);
        UITexture icon = Helper.GetElement<UITexture>(gameObject, "Texture");
        icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + target.Avatar + ".png"));
        Helper.GetElement<UILabel>(gameObject, "Name").text = target.Name;
        UIEventListener.Get(gameObject).onClick = go => { if (_onSelect != null) _onSelect(_data); };
        UIEventListener.Get(Helper.GetGo(gameObject, "BtnSynthesis")).onClick = OnSynthesis;
        ShowNumber();
    }

    public int getItemId()
    {
        return _data.ID;
    }

    /// <summary>
    /// One combine has used its fragments.
    /// </summary>
    public void afterSynthesis()
    {
        _data.Number -= _fragInfo.number;
        ShowNumber();
    }

    void ShowNumber()
    {
        Helper.GetElement<UILabel>(gameObject, "Num").text = _data.Number + "/" + _fragInfo.number;
        Helper.GetGo(gameObject, "BtnSynthesis").SetActive(_data.Number >= _fragInfo.number);
    }

    void OnSynthesis(GameObject go)
    {
        CS_PacketFragExchangeReq req = new CS_PacketFragExchangeReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_FRAG_EXCHANGE;
        req.itemcode = _data.ID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
}
