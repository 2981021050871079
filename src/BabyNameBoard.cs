/*
 * A floating name board for one Baby. SetData captures the baby and the camera that renders it.
 * UpdateData writes the "Lv.level name" text and parks the board far off-screen until a caller
 * places it with UpdatePosition, which also orders the panel depth by camera distance. The name
 * fades in one frame after start or re-show, expressions show a sprite for three seconds, and stat
 * gains spawn rising labels that are destroyed oldest-first a second later. On destroy, the board
 * unregisters from one of two controllers, chosen by mIsExtra.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Collections.Generic;
public class BabyNameBoard:LuaBehaviour
{
	public UILabel nameLabel;
    public UISprite m_Expression;
    public UISprite m_Select;
    public GameObject m_InTask;
	Baby mData;
	
	Transform babyTransform;
	Transform camTransform;
	public UIPanel panel;
	public bool mIsExtra;

	public GameObject add;

	public UILabel labelAddFeed;
	public UILabel labelAddHappy;
	public UILabel labelAddActivity;

	List<GameObject> animlist = new List<GameObject>();

    
    void Awake()
    {
        // The label stays invisible until setAlpha runs, one frame after Start.
        nameLabel.alpha=0f;       
    }
	
	void OnDestroy()
	{
		// mIsExtra is set by setShow, so the controller removed from matches the last setShow
		// call.
		if(mIsExtra)
		{
			NameBoradController2.Instance.Remove(mData);
		}
		else
		{
			NameBoardController.Instance.Remove(mData);
		}
	}
    void Start()
    {
        StartCoroutine(setAlpha());
    }

	public void SetData(Baby data)
	{
		// A null or destroyed Baby leaves the previous data and transforms untouched.
		if(!data)return;

	    mData = data;
		
		babyTransform = mData.transform;
		
		Camera cam = mData.gameObject.GetComponentInParent<Camera>();
		
		// A baby with no camera above it in the hierarchy falls back to the main camera for depth
		// sorting.
		if(!cam)cam = CameraControl.Instance.MainCamera;
		
		camTransform = cam.transform;
		
		UpdateData();
	}
	
	public void UpdateData()
	{
		nameLabel.text = string.Format("Lv.{0} {1}",mData.babyData.level,mData.babyData.name);
		
		// The board stays off-screen until UpdatePosition is called.
		transform.localPosition = new Vector3(-10000,-10000,-10000);
	}
	
	public void UpdatePosition(Vector3 position)
	{
		transform.position = position;
		
		UpdateDepth();
	}
	
	public void UpdateScale(Vector3 scale)
	{
		transform.localScale = scale;
	}
	
	void UpdateDepth()
	{
		if(babyTransform == null)return;
		
		if(camTransform == null)return;
		
		// The distance is scaled by 10000 and negated, so nearer babies get the larger depth; for
		// example, 2.5 units gives a depth of -25000 and 3 units gives -30000.
		int d = (int)((babyTransform.position-camTransform.position).magnitude*10000);
		
		panel.depth = 0-d;
	}

    void onChangeNickRes(MemoryStream ms)
    {       
       
    }

    IEnumerator setAlpha()
    {
        // Yielding 0 waits exactly one frame before the label is revealed.
        yield return 0;
        nameLabel.alpha = 1f;
    }

    public void setShow(bool show,bool isExtra)
    {
        mIsExtra = isExtra;

        bool wasActive = gameObject.activeSelf;
        gameObject.SetActive(show);
        panel.renderQueue = UIPanel.RenderQueue.StartAt;
        panel.startingRenderQueue=0;
        // The fade-in restarts only on a hidden-to-shown change, so repeated show calls don't
        // blink the name.
        if (show && !wasActive)
        {
            nameLabel.alpha = 0f;
            StartCoroutine(setAlpha());
        }
    }
    /// <summary>
    /// 播放表情动画
    /// </summary>
    /// <param name="expression">表情类型枚举值</param>
    public void OnExpression(int expression)
    {
        m_Expression.gameObject.SetActive(true);
        // An unknown expression value hides the sprite, but the hide timer below still restarts.
        switch (expression)
        {
            case (int)BABY_ACTION_TYPE.SICK:
                {
                    m_Expression.spriteName = "biaoqing_002";
                }
                break;
            case (int)BABY_ACTION_TYPE.SLEEP:
                {
                    m_Expression.spriteName = "biaoqing_001";
                }
                break;
            case (int)BABY_ACTION_TYPE.STUDY:
                {
                    m_Expression.spriteName = "biaoqing_003";
                }
                break;
            case (int)BABY_ACTION_TYPE.TASK:
                {
                    m_Expression.spriteName = "biaoqing_004";
                }
                break;
            default:
                {
                    m_Expression.gameObject.SetActive(false);
                }
                break;
        }
        // StopCoroutine(string) only stops coroutines started by name, so both calls use the
        // string form; this resets the three-second timer when expressions arrive back to back.
        this.StopCoroutine("HideExpression");
        this.StartCoroutine("HideExpression");
    }
    //3秒后隐藏表情
    IEnumerator HideExpression()
    {       
        yield return new WaitForSeconds(3);
        m_Expression.gameObject.SetActive(false);
    }

	public void OnAddFeed(int feed)
	{
		// The template label is cloned under add, and its text comes from language entry 8273
		// formatted with the amount.
		GameObject result = PrefabManager.Instantiate(labelAddFeed.gameObject,add.transform);
		result.SetActive(true);
		result.GetComponent<UILabel>().text = string.Format(Helper.GetLanguage(8273),feed);
		iTween.moveTo(result,1f,0f,new Vector3(0f,200f,0f));
		animlist.Add(result);
		// Each gain schedules one AnimEnd a second later; because labels are appended and removed
		// from the front, each call destroys the oldest one.
		Invoke("AnimEnd",1f);
	}

	public void OnAddHappy(int happy)
	{
		GameObject result = PrefabManager.Instantiate(labelAddHappy.gameObject,add.transform);
		result.SetActive(true);
		result.GetComponent<UILabel>().text = string.Format(Helper.GetLanguage(8274),happy);
		iTween.moveTo(result,1f,0f,new Vector3(0f,200f,0f));
		animlist.Add(result);
		Invoke("AnimEnd",1f);
	}

	public void OnAddActivity(int activity)
	{
		GameObject result = PrefabManager.Instantiate(labelAddActivity.gameObject,add.transform);
		result.SetActive(true);
		result.GetComponent<UILabel>().text = string.Format(Helper.GetLanguage(8327),activity);
		iTween.moveTo(result,1f,0f,new Vector3(0f,200f,0f));
		animlist.Add(result);
		Invoke("AnimEnd",1f);
	}

	void AnimEnd()
	{
		if(animlist.Count>0)
		{
			Destroy(animlist[0]);
			Destroy(animlist[0]);
			animlist.RemoveAt(0);
		}
	}
}
