using System;
using UnityEngine;

/// <summary>
/// The customer-service (GM) requests of GMWindow: the player's questions and their replies, the
/// history of a question, image uploads and new questions, each answered through a GMDataBase.
/// The service's address is in none of the game's settings, so no request leaves the client: each
/// one is logged and its callback is not called.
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
		this.Request("GetUserRecords");
	}

	/// <summary> Every record of the question parentId with its replies (GMGetRecordHistory). </summary>
	public void GetRecordHitory(MonoBehaviour mono, Action<GMDataBase> callback, int parentId)
	{
		this.Request("GetRecordHitory");
	}

	/// <summary> Uploads the image at path; the answer's msg is its address (GMSubmitImage). </summary>
	public void SubmitImage(MonoBehaviour mono, Action<GMDataBase> callback, string path)
	{
		this.Request("SubmitImage");
	}

	/// <summary> Submits a question with the ';'-joined addresses of its images (GMSubmitRecord). </summary>
	public void SubmitRecord(MonoBehaviour mono, Action<GMDataBase> callback, string content, string name, string tel, string imgUrl)
	{
		this.Request("SubmitRecord");
	}

	private void Request(string name)
	{
		Debugger.LogError("GMManager." + name + ": no customer-service address is configured");
	}
}
