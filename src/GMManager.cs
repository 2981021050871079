using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The customer-service (GM) requests of GMWindow: the player's questions and their replies, the
/// history of a question, image uploads and new questions, each posted to the service address of
/// the game's settings (ClientConfigs.gamemsgurl, the request's name after it) and answered
/// through a GMDataBase. With no address set no request leaves the client: it is logged and its
/// callback is not called.
/// </summary>
public class GMManager : Singleton<GMManager>
{
	/// <summary> A reply the player has not read yet (the red dot of the answers tab). </summary>
	private bool _isUnRead;
	public bool isUnRead
	{
		get { return this._isUnRead; }
		set { this._isUnRead = value; }
	}

	/// <summary> The player's questions, page by page (GMGetUserRecords). </summary>
	public void GetUserRecords(MonoBehaviour mono, Action<GMDataBase> callback, int page)
	{
		WWWForm form = this.Form();
		form.AddField("page", page);
		this.Request(mono, "GetUserRecords", form, text => callback(new GMGetUserRecords(text)));
	}

	/// <summary> Every record of the question parentId with its replies (GMGetRecordHistory). </summary>
	public void GetRecordHitory(MonoBehaviour mono, Action<GMDataBase> callback, int parentId)
	{
		WWWForm form = this.Form();
		form.AddField("parent_id", parentId);
		this.Request(mono, "GetRecordHistory", form, text => callback(new GMGetRecordHistory(text)));
	}

	/// <summary> Uploads the image at path; the answer's msg is its address (GMSubmitImage). </summary>
	public void SubmitImage(MonoBehaviour mono, Action<GMDataBase> callback, string path)
	{
		WWWForm form = this.Form();
		form.AddBinaryData("image", System.IO.File.ReadAllBytes(path), System.IO.Path.GetFileName(path), "image/jpg");
		this.Request(mono, "SubmitImage", form, text => callback(new GMSubmitImage(text)));
	}

	/// <summary> Submits a question with the ';'-joined addresses of its images (GMSubmitRecord). </summary>
	public void SubmitRecord(MonoBehaviour mono, Action<GMDataBase> callback, string content, string name, string tel, string imgUrl)
	{
		WWWForm form = this.Form();
		form.AddField("content", content);
		form.AddField("name", name);
		form.AddField("tel", tel);
		form.AddField("img_url", imgUrl);
		this.Request(mono, "SubmitRecord", form, text => callback(new GMSubmitRecord(text)));
	}

	/// <summary> Every request names the player (uid: the role's id) and the role's nick. </summary>
	private WWWForm Form()
	{
		WWWForm form = new WWWForm();
		form.AddField("uid", RoleManager.Instance.SelfData.ID.ToString());
		form.AddField("nick", RoleManager.Instance.SelfData.Name);
		return form;
	}

	private void Request(MonoBehaviour mono, string name, WWWForm form, Action<string> answer)
	{
		string url = Singleton<ClientConfigs>.Instance.gamemsgurl;
		if (string.IsNullOrEmpty(url))
		{
			Debugger.LogError("GMManager." + name + ": no customer-service address is configured");
			return;
		}
		mono.StartCoroutine(this.Post(url + name, form, answer));
	}

	private IEnumerator Post(string url, WWWForm form, Action<string> answer)
	{
		WWW www = new WWW(url, form);
		yield return www;
		if (www.error != null)
		{
			Debugger.LogError("GMManager " + url + ": " + www.error);
			yield break;
		}
		answer(www.text);
	}
}
