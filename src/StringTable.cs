/// <summary>
/// Language table rows that the code names instead of numbering (Helper.GetLanguage, TopUI.ShowTip).
/// The code gives no numbers for them: they take a block past the highest row it uses (9664).
/// </summary>
public static class StringTable
{
	public static class STRING_ID
	{
		public const int STR_USE_CLAW_DOLL_STING = 10001;
		public const int STR_CAN_NOT_INVITE_FAR = 10002;
		public const int STR_INVITATION_COOLDOWN = 10003;
		public const int STR_DRIVER_KICK_PASSENGER = 10004;
		public const int STR_INVITATION_TIP = 10005;
		public const int STR_JOYRIDE_ACCEPTED = 10006;
		public const int STR_MOUNTS_FROZEN_STATE = 10007;
		public const int STR_FRIEND_IN_STATE = 10008;
		public const int STR_MY_MOUNTS_FROZEN_STATE = 10009;
		public const int STR_MY_FRIEND_IN_STATE = 10010;
	}
}
