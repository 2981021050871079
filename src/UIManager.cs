/// <summary>
/// BELROREN.UIManager under the name the files outside BELROREN use.
/// </summary>
public class UIManager : BELROREN.UIManager
{
}
