/*
 * Base window type whose lifecycle hooks (Init, Destroy, OnRefresh) do nothing and whose Open,
 * Close and Update report false by default, so subclasses override only what they need. It also
 * looks up components under Root by child name and hands timed repeats to RepeatActionDone with
 * itself as owner.
 */
using UnityEngine;
using XLua;

public class UIWindow
{
    public GameObject Root { get; set; }
    public BELROREN.WindowConfig ConfigData { get; set; }
    public object[] param { get; set; }
    public virtual void Init(){}
    public virtual void Destroy() {}
    public virtual bool Open(params object[] args) { return false;}
    public virtual bool Close() { return false;}
    public virtual bool Update(float elapseSeconds) { return false;}
    public virtual void OnRefresh() {}

    public virtual bool IsOpen()
    {
        if (this.Root != null)
            return this.Root.activeSelf;
        return false;
    }

    /// <summary>
    /// 获取子组件
    /// </summary>
    /// <param name="name">组件游戏物体名字</param>
    /// <param name="componentType">组件类型</param>
    /// <returns>组件</returns>
    public Component GetChildComponentLua(string name, string componentType)
    {
        if (null != this.Root)
        {
            // Find takes a name relative to Root, so a slash path reaches deeper children; a miss
            // at any step yields null, as does a missing Root or component.
            Transform temp = this.Root.transform.Find(name);
            if (null != temp)
            {
                return temp.GetComponent(componentType);
            }
        }
        return null;
    }

    public void RepeatAction(float intervalTime, RepeatActionDone.RepeatActionNode fun)
    {
        RepeatActionDone.Instance.ExecuteAction(this, intervalTime, fun);
    }
}
