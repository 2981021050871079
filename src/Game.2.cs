using System.Threading;
using UnityEngine;
using XLua;
using XLua.CustomDelegate;
public partial class Game
{
  public static LuaEnv luaenv;
  public static Game Instance;
  private Thread m_Thread;
  private Game.SingleServiceTask m_Task;
  public bool hasOpenCharge;
  /// <summary>
  /// Lua reaches this through GameWrap; the GPS work itself sits in LocationService.
  /// </summary>
  public void StartGetGPS()
  {
    LocationService.Instance.StartGPS();
  }
}
