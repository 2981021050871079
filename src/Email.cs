using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;
using ProtoBuf;

/// <summary>
/// The mail box, opened by name from the hall menu (HallMenuWindow's BtnEmail). On opening it asks for the role's
/// mails (EmailManager.RequestEmailList) and lists them as EmailManager keeps them, one row a mail
/// ("Board/Grid/Mail0", ...) with its title, sender and unread mark; a row opens EmailGiftWindow for a mail with
/// attachments, else EmailTextWindow, each given the mail's id and a callback that shows the list again. A mail
/// deleted (the ITEM_NOTE_DEL reply) leaves the list.
/// </summary>
public class Email : UIWindow
{
    private readonly List<GameObject> _rows = new List<GameObject>();

    protected override void OnInit()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_NOTE_LIST, OnEmailListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_NOTE_DEL, OnEmailDelRes);
        UIEventListener.Get(GetChild("Close")).onClick = go => UIManager.ReturnOpenWindow();
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_NOTE_LIST, OnEmailListRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_NOTE_DEL, OnEmailDelRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        EmailManager.Ins.RequestEmailList();
        Fill();
    }

    private void Fill()
    {
        List<PacketNoteInfoLite> notes = EmailManager.Ins.PacketNoteList;
        for (int i = 0; i < notes.Count; i++)
        {
            if (i == _rows.Count)
            {
                _rows.Add(GetChild("Board/Grid/Mail" + i));
            }
            PacketNoteInfoLite note = notes[i];
            GameObject row = _rows[i];
            row.SetActive(true);
            Helper.GetElement<UILabel>(row, "Title").text = EmailManager.Ins.GetTileByNoteInfo(note);
            Helper.GetElement<UILabel>(row, "Sender").text = note.sendernick;
            Helper.GetGo(row, "New").SetActive(!note.readflag);
            UIEventListener.Get(row).onClick = go => OnClickMail(note);
        }
        for (int i = notes.Count; i < _rows.Count; i++)
        {
            _rows[i].SetActive(false);
        }
        GetChild("Empty").SetActive(notes.Count == 0);
    }

    private void OnClickMail(PacketNoteInfoLite note)
    {
        string window = note.pid.Count > 0 ? "EmailGiftWindow" : UINames.EmailTextWindow.ToString();
        UIManager.OpenWindow(window, note.id, new OnBoolChange(b => Fill()));
    }

    private void OnEmailListRes(MemoryStream ms)
    {
        EmailManager.Ins.ParsePacketNoteList(Serializer.Deserialize<CS_PacketNoteListRes>(ms).notelist);
        Fill();
    }

    private void OnEmailDelRes(MemoryStream ms)
    {
        int id = Serializer.Deserialize<CS_PacketNoteDelRes>(ms).noteid;
        PacketNoteInfoLite note = EmailManager.Ins.GetPacketNoteById(id);
        if (note != null)
        {
            EmailManager.Ins.RemovePacketNoteByIdandType(id, (int)note.type);
        }
        Fill();
    }
}
