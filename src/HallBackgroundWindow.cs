/// <summary>
/// Shows only the child background matching the room kind passed when the window opens.
/// </summary>
public class HallBackgroundWindow : UIWindow {
	protected override void OnOpen(params object[] pars) {
		BELROREN.ROOMKIND level = (BELROREN.ROOMKIND)pars[0];

		// Any other room kind hides all three children.
		GetChild("GameObject").SetActive(level == BELROREN.ROOMKIND.ROOMKIND_NORMAL);
		GetChild("GameObject (1)").SetActive(level == BELROREN.ROOMKIND.ROOMKIND_KTV);
		GetChild("GameObject (2)").SetActive(level == BELROREN.ROOMKIND.ROOMKIND_SNS);

	}
}
