/*
 * Runs a support window with an ask tab and an answer tab. GMWindow keeps the tab state in isAsk
 * and builds the ask, answer and rating sub-windows from its children. It loads the player's
 * records from GMManager to decide whether AskWindow may send a new question. AskWindow uploads
 * picked photos one at a time, joins the returned links and submits the record, then calls back so
 * GMWindow reloads. Leaving the answer tab while answerWin.pingJiaID is nonzero opens the rating
 * window first.
 */
using UnityEngine;
using BELROREN;
using System.Collections.Generic;
using System.IO;
using XLua;

[Hotfix]
public class GMWindow : UIWindow
{

    bool isAsk = true;
    GameObject askTag;
    GameObject answerTag;
    GameObject anserRedDot;

    AskWindow askWindow;
    AnswerWindow answerWin;
    ReplyQualityWindow replyQuality;
    MonoBehaviour mono;

    GMGetUserRecords gmDatas;

    protected override void OnOpen(params object[] pars)
    {
        askTag = GetChild("ToggleAsk/Checkmark");
        answerTag = GetChild("ToggleAnswer/Checkmark");
        anserRedDot = GetChild("AnswerRedDot");
        askWindow = new AskWindow(GetChild("Ask"));
        answerWin = new AnswerWindow(GetChild("Answer"));
        replyQuality = new ReplyQualityWindow(GetChild("PingJia"));

        UIEventListener.Get(GetChild("ToggleAsk")).onClick = OnBtnAsk;
        UIEventListener.Get(GetChild("ToggleAnswer")).onClick = OnBtnAnswer;
        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnBtnClose;

        UpdateToggle();
        anserRedDot.SetActive(Singleton<GMManager>.Instance.isUnRead);

        // The root's MonoBehaviour is reused, or added if missing, and passed to every GMManager
        // request made here.
        mono = Root.GetComponent<MonoBehaviour>();
        if (mono == null)
        {
            mono=Root.AddComponent<MonoBehaviour>();
        }
        UpdateGMData();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void UpdateGMData()
    {
        Singleton<GMManager>.Instance.GetUserRecords(mono, (data) =>
        {
            gmDatas = data as GMGetUserRecords;
            bool ask;
            // The first record's reply_state decides whether a question may be sent; with no
            // records, asking is allowed.
            if (gmDatas.userRecordList.Count > 0)
            {
                var userdata = gmDatas.userRecordList[0];
                ask = userdata.reply_state;
            }
            else
            {
                ask = true;
            }
            if(gmDatas.userRecordList.Count > 0)
            {
				// If the latest record counts as replied and nothing is unread, its history is
				// fetched by parent_id. When the matching entry's first reply has no
				// reply_quality_value, AskWindow gets false, which blocks submission.
				// LastQustionReply just overwrites the flag, so whichever call runs last wins.
				if (ask && !Singleton<GMManager>.Instance.isUnRead)
                {
                    Singleton<GMManager>.Instance.GetRecordHitory(mono, (GMDataBase data2) =>
                    {
                        var repGm = data2 as GMGetRecordHistory;
                        for (int i = 0; i < repGm.recordHistorys.Count; i++)
                        {
                            var userdata = repGm.recordHistorys[i];
                            if (userdata.id == gmDatas.userRecordList[0].id)
                            {
                                if (string.IsNullOrEmpty(repGm.recordHistorys[i].reply_infos[0].reply_quality_value))
                                {
                                    askWindow.LastQustionReply(false, OnAskCallBack);
                                }
                            }
                        }
                    }, gmDatas.userRecordList[0].parent_id);
                }
            }
            askWindow.LastQustionReply(ask, OnAskCallBack);
        }, 1);
    }

    /// <summary>
    /// Serves as AskWindow's finishCallback: after a submission it reloads the records for the
    /// answer tab. It leaves the ask flag alone, since AskWindow clears that itself.
    /// </summary>
    private void OnAskCallBack()
    {
        Singleton<GMManager>.Instance.GetUserRecords(mono, (data) =>
        {
            gmDatas = data as GMGetUserRecords;
        }, 1);
    }

    private void OnBtnClose(GameObject a)
    {
        // On the answer tab with a reply awaiting rating, the rating window opens and the window
        // closes only in its callback.
        if (!isAsk && answerWin.pingJiaID != 0)
        {
            replyQuality.Open();
            replyQuality.SetReplyId(answerWin.pingJiaID, () =>
            {
                UIManager.CloseWindow(ConfigData.winName);
            });
            return;
        }
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnBtnAsk(GameObject a)
    {
        // Uses the same rating gate as closing. That callback switches tabs without reloading,
        // while the direct path reloads first.
        if (!isAsk && answerWin.pingJiaID != 0)
        {
            replyQuality.Open();
            replyQuality.SetReplyId(answerWin.pingJiaID, ()=> 
            {
                isAsk = true;
                UpdateToggle();
            });
            return;
        }
        isAsk = true;
        UpdateGMData();
        UpdateToggle();
    }

    private void OnBtnAnswer(GameObject a)
    {
        isAsk = false;
        UpdateToggle();
    }

    /// <summary>
    /// Opening the answer tab passes the last loaded records, hides the local red dot and sends
    /// MA_Hide for MH_GMRedDot through the dispatcher.
    /// </summary>
    private void UpdateToggle()
    {
        askTag.SetActive(isAsk);
        answerTag.SetActive(!isAsk);

        if (isAsk)
        {
            askWindow.Open();
            answerWin.Close();
        }
        else
        {
            askWindow.Close();
            answerWin.Open();
            answerWin.SetData(gmDatas);
            anserRedDot.SetActive(false);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_GMRedDot, MsgAction.MA_Hide);
        }
    }
}

[Hotfix]
public class AskWindow : ChildWindow
{
    UILabel labelInfo;
    UIInput inputInfo;
    UIInput inputName;
    UIInput inputTel;
    MonoBehaviour mono;
    GameObject[] photoItem = new GameObject[3];
    List<string> photo = new List<string>();
    List<string> urls = new List<string>();
    bool lastQustionReply;
    MethodCallback1 finishCallback;


    public AskWindow(GameObject go)
        : base(go)
    {
        labelInfo = this.GetChildComponent<UILabel>("LabelInfo");
        inputInfo = this.GetChildComponent<UIInput>("InputInfo");
        inputName = this.GetChildComponent<UIInput>("InputName");
        inputTel = this.GetChildComponent<UIInput>("InputPhone");
        for (int i = 0; i < 3;i++)
        {
            photoItem[i] = GetChild("Photo" + (i + 1));
            UIEventListener.Get(photoItem[i]).onClick = OnClickPhotoItem;
            UIEventListener.Get(Helper.GetGo(photoItem[i],"DeleteBtn")).onClick = OnClickDeletePhoto;
        }

        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnClickSubmit;

        mono = m_Root.GetComponent<MonoBehaviour>();
        if (mono == null)
        {
            mono = m_Root.AddComponent<MonoBehaviour>();
        }

        UpdatePhotos();
    }

    public void LastQustionReply(bool b,MethodCallback1 callback)
    {
        lastQustionReply = b;
        finishCallback = callback;
    }

    #region 图片
    private void UpdatePhotos()
    {
        for(int i=0;i<photoItem.Length;i++)
        {
            UpdatePhoto(i);
        }
    }

    /// <summary>
    /// A slot is visible when index &lt;= photo.Count, so the filled slots and one empty slot show;
    /// with one photo, slots 0 and 1 show and slot 2 hides. Filled slots load the file into a
    /// texture, and the empty slot is cleared.
    /// </summary>
    private void UpdatePhoto(int index)
    {
        photoItem[index].SetActive(index <= photo.Count);
        if (index < photo.Count)
        {
            var texture = new Texture2D(100,100);
            byte[] filebytes = File.ReadAllBytes(photo[index]);
            texture.LoadImage(filebytes);
            photoItem[index].GetComponentInChildren<UITexture>().mainTexture = texture;
            Helper.GetGo(photoItem[index], "DeleteBtn").SetActive(true);
        }
        else if (index == photo.Count)
        {
            photoItem[index].GetComponentInChildren<UITexture>().mainTexture = null;
            Helper.GetGo(photoItem[index], "DeleteBtn").SetActive(false);
        }
    }

    private void OnClickPhotoItem(GameObject go)
    {
        // Slot names end in a 1-based number, so "Photo2" gives index 1. A filled slot ignores
        // clicks; the empty slot asks the native side for a photo.
        int index = int.Parse(go.name.Substring("Photo".Length)) - 1;
        if (index < photo.Count)
        {
            return;
        }
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getPickPhotoRandomSizeCmd(0, 1, 1), NativeCallBack);
    }

    private void NativeCallBack(Dictionary<string, string> cmd)
    {
        string PickPhotoPath = cmd["filefloder"] + cmd["filename"];
        GetPhotoPath(PickPhotoPath);
    }

    //图片上传编辑回调
    public void GetPhotoPath(string param)
    {
        string path = param;
        if (!File.Exists(path))
        {
            return;
        }

        photo.Add(path);
        UpdatePhotos();
    }

    private void OnClickDeletePhoto(GameObject go)
    {
        // The button's parent is its slot. Removing an entry shifts later photos down one slot.
        int index = int.Parse(go.transform.parent.name.Substring("Photo".Length)) - 1;
        photo.RemoveAt(index);
        UpdatePhotos();
    }
    #endregion

    #region 提交

    private void OnClickSubmit(GameObject a)
    {
        if (string.IsNullOrEmpty(inputInfo.value))
        {
            labelInfo.color = Color.red;
            TopUI.Instance.ShowTip(Helper.GetLanguage(440), 0.5f);
            return;
        }
        labelInfo.color = Color.white;

        // A phone number is optional, but when given it needs at least 11 characters.
        if (!string.IsNullOrEmpty(inputTel.value) && inputTel.value.Length < 11)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(441), 0.5f);
            return;
        }

        // Submission is refused unless the last question is marked replied and nothing is unread.
        if (!lastQustionReply || Singleton<GMManager>.Instance.isUnRead)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(443), 0.5f);
            return;
        }
		
        urls.Clear();
        UploadPhotoOrSubmitRecord();
    }

    /// <summary>
    /// Runs recursively: each call uploads photo[0], and on success the callback removes it, stores
    /// data.msg and calls again, so uploads run in sequence. Once no photos remain, the links are
    /// joined with ';', so two uploads give "a;b", and none gives an empty string.
    /// </summary>
    private void UploadPhotoOrSubmitRecord()
    {
        if (photo.Count > 0)
        {
            string path = photo[0];
            Singleton<GMManager>.Instance.SubmitImage(mono, (data) =>
            {
                photo.RemoveAt(0);
                UpdatePhotos();
                urls.Add(data.msg);
                UploadPhotoOrSubmitRecord();
            }, path);
        }
        else
        {
            string url;
            if (urls.Count > 0)
            {
                url = string.Join(";", urls.ToArray());
            }
            else
            {
                url =string.Empty;
            }
            Singleton<GMManager>.Instance.SubmitRecord(mono, (data) =>
            {
                finishCallback();
                // Clearing the flag blocks further submissions until GMWindow sets it again.
                lastQustionReply = false;
                TopUI.Instance.ShowTip(Helper.GetLanguage(442), 0.5f);
            }, inputInfo.value, inputName.value, inputTel.value, url);
        }
    }
    #endregion
}
