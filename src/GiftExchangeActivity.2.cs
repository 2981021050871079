using DiskData;
using UnityEngine;
using UnityEngine.UI;
using XLua;
public partial class GiftExchangeActivity
{
  private int _assetID;
  private int type;
  private DiskData<GiftData> data;
  private DiskData<GiftPageData> pageData;
  public void Dispose()
  {
    XLuaBehaviour component = this.mySameTypeActivity.GetComponent<XLuaBehaviour>();
    // OnClose and the destroy are both skipped unless the Lua instance exists. OnClose runs first,
    // while the panel is still alive.
    if (!(component == null) && component.luaInstance != null)
    {
      component.CallLuaFunction("OnClose", new object[0]);
      ResourceManager.DestroyUiGameObject(this.mySameTypeActivity, false);
    }
  }
}
