/// <summary>
/// 路线节点
/// </summary>
public class RouteNode
{
    private bool end;//到路径尽头

    private UnityEngine.Vector3 position;//位置

    private UnityEngine.Vector3 direction;//方向

    /// <summary>
    /// Set only by the callback constructor, so it stays null on nodes built from a position and
    /// direction.
    /// </summary>
    private ActionCallBack callfun;
    /// <summary>
    /// A node built this way carries no callback, and End comes from the caller.
    /// </summary>
    public RouteNode(UnityEngine.Vector3 position, UnityEngine.Vector3 direction, bool end)
    {
        this.end = end;
        this.position = position;
        this.direction = direction;
    }
    /// <summary>
    /// A callback node keeps Position and Direction at Vector3.zero and End at false, so its
    /// Position and Direction carry no route data.
    /// </summary>
    public RouteNode(ActionCallBack _n)
    {
        this.callfun = _n;
    }
    public bool End
    {
        get
        {
            return end;
        }
    }

    public UnityEngine.Vector3 Position
    {
        get
        {
            return position;
        }
    }

    public UnityEngine.Vector3 Direction
    {
        get
        {
            return direction;
        }
    }

    public ActionCallBack Callfun
    {
        get
        {
            return this.callfun;
        }
    }
}
