using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// The role creation screen, opened by GameNetHandler when the server entered holds no role for the
/// account. The new role stands on a RoleBoardWindow in its create layout; the player picks the sex, the
/// look (each part's starter items from RoleInitial, and the skin colour), the nick (typed, or drawn
/// from the NickName table), the birthday (its constellation follows) and the city. Create sends
/// GAME_CREATE_CHAR; an empty nick is not sent. The screen closes when the server has made the role
/// (the game then goes on to the hall from FirstWindow).
/// </summary>
public class CreateRoleWindow : UIWindow
{
    static readonly RolePart[] LookParts = { RolePart.Hair, RolePart.Face, RolePart.Coat, RolePart.Pant, RolePart.Shoes };

    Gender m_Gender = Gender.Girl;
    int m_Color;
    Dictionary<RolePart, int> m_Choice = new Dictionary<RolePart, int>();
    DateTime m_Birth = new DateTime(2000, 1, 1);
    string m_City = string.Empty;
    UIInput m_Name;
    UILabel m_LabelBirth;
    UILabel m_LabelConstell;
    UILabel m_LabelCity;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CREATE_CHAR, CreateRoleRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CREATE_CHAR, CreateRoleRes);
    }

    void CreateRoleRes(System.IO.MemoryStream ms)
    {
        if (Helper.CheckServerErrorCode(ProtoBuf.Serializer.Deserialize<CS_PacketCreateCharRes>(ms).res))
        {
            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        m_Name = GetChildComponent<UIInput>("Mask/Name/Name_Input");
        m_LabelBirth = GetChildComponent<UILabel>("Mask/Info/Button_Birthday/Label");
        m_LabelConstell = GetChildComponent<UILabel>("Mask/Info/LabelConstell");
        m_LabelCity = GetChildComponent<UILabel>("Mask/Info/Button_City/Label");
        UIEventListener.Get(GetChild("Mask/Sex/Button_Boy")).onClick = go => SetGender(Gender.Boy);
        UIEventListener.Get(GetChild("Mask/Sex/Button_Girl")).onClick = go => SetGender(Gender.Girl);
        foreach (RolePart part in LookParts)
        {
            RolePart site = part;
            UIEventListener.Get(GetChild("Mask/Look/Button_" + site)).onClick = go => NextLook(site);
        }
        UIEventListener.Get(GetChild("Mask/Look/Button_Skin")).onClick = OnClickSkin;
        UIEventListener.Get(GetChild("Mask/Name/Button_Random")).onClick = go => m_Name.value = RandomName(m_Gender);
        UIEventListener.Get(GetChild("Mask/Info/Button_Birthday")).onClick = go => UIManager.OpenWindow("SelectBrithdayWindow", new MethodCallback2(OnSelectBirthday), m_Birth);
        UIEventListener.Get(GetChild("Mask/Info/Button_City")).onClick = go => UIManager.OpenWindow("SelectCityWindow", new MethodCallback2(OnSelectCity), m_City);
        UIEventListener.Get(GetChild("Mask/Button_Create")).onClick = OnClickCreate;
        OnSelectBirthday(m_Birth);
        SetGender(m_Gender);
        m_Name.value = RandomName(m_Gender);
    }

    protected override void OnClose()
    {
        UIManager.CloseWindow("RoleBoardWindow", true);
        base.OnClose();
    }

    /// <summary>The role as chosen now: the gender's default items with each chosen starter option in its part.</summary>
    public RoleData Data
    {
        get
        {
            int[] avatar = RoleManager.Instance.GetDefaultItems(m_Gender);
            Dictionary<RolePart, List<RoleInitialItem>> initial = RoleManager.Instance.GetInitialItems(m_Gender);
            foreach (KeyValuePair<RolePart, int> choice in m_Choice)
            {
                avatar[(int)choice.Key] = initial[choice.Key][choice.Value].Models[0];
            }
            RoleData data = RoleData.Create(m_Gender, avatar);
            data.Birth = m_Birth;
            data.Address = m_City;
            return data;
        }
    }

    void SetGender(Gender gender)
    {
        m_Gender = gender;
        m_Choice.Clear();
        ShowRole();
    }

    /// <summary>The part's next starter option, back to the first after the last.</summary>
    void NextLook(RolePart part)
    {
        List<RoleInitialItem> options;
        if (!RoleManager.Instance.GetInitialItems(m_Gender).TryGetValue(part, out options))
        {
            return;
        }
        int index;
        m_Choice.TryGetValue(part, out index);
        m_Choice[part] = (index + 1) % options.Count;
        ShowRole();
    }

    void OnClickSkin(GameObject go)
    {
        int count = Singleton<DataManager>.Instance._SkinColorDatas.GetUnits().Count;
        m_Color = count == 0 ? 0 : (m_Color + 1) % count;
        Role role = RoleManager.Instance.Extra;
        if (role != null)
        {
            role.ChangeColor(m_Color);
        }
    }

    void ShowRole()
    {
        UIManager.CloseWindow("RoleBoardWindow", true);
        UIManager.OpenWindow("RoleBoardWindow", Data, false, 1);
        if (m_Color != 0)
        {
            RoleManager.Instance.Extra.ChangeColor(m_Color);
        }
    }

    /// <summary>A first part and a second part of the gender's columns, each from a row drawn at random.</summary>
    public static string RandomName(Gender gender)
    {
        List<NickName> rows = new List<NickName>(Singleton<DataManager>.Instance._nickNameDatas.GetUnits().Values);
        if (rows.Count == 0)
        {
            return string.Empty;
        }
        NickName first = rows[UnityEngine.Random.Range(0, rows.Count)];
        NickName second = rows[UnityEngine.Random.Range(0, rows.Count)];
        return gender == Gender.Boy ? first.male_1 + second.male_2 : first.female_1 + second.female_2;
    }

    void OnSelectBirthday(object date)
    {
        m_Birth = (DateTime)date;
        m_LabelBirth.text = m_Birth.ToString("yyyy-MM-dd");
        int constell = Helper.GetConstell(m_Birth);
        Constell row = Singleton<DataManager>.Instance._constellDatas.GetUnit(constell);
        m_LabelConstell.text = row != null ? row.name : string.Empty;
    }

    void OnSelectCity(object city)
    {
        m_City = (string)city;
        m_LabelCity.text = m_City;
    }

    void OnClickCreate(GameObject go)
    {
        string nick = m_Name.value.Trim();
        if (string.IsNullOrEmpty(nick))
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow, Helper.GetLanguage(1301));
            return;
        }
        GameNetHandler.Instance.CreateRoleReq(nick, (GENDER)m_Gender, m_Color, Data.Avatar, (m_Birth - new DateTime(1970, 1, 1)).Days, Helper.GetConstell(m_Birth), m_City, string.Empty);
    }
}
