/// <summary>The scene layers of actors (roles, their name boards).</summary>
public static class MaskLayer
{
	public const int Default = 0;
	public const int Actor = 8;
}

/// <summary>The layers of the UI roots.</summary>
public enum UILayer
{
	UI = 5,
	PopupInner = 30,
}

/// <summary>The entries of the global switches (ClientConfigs.globalSwitch).</summary>
public static class SwitchItem
{
	public const int Vip = 0;
}

/// <summary>Sound effect ids of the sound table played by the lottery.</summary>
public enum SoundConfig
{
	Sound_Effect_LotteryOne = 2041,    // 单抽
	Sound_Effect_LotteryFlve = 2042,   // 五连抽
}

/// <summary>Sound effect ids of the window sounds.</summary>
public enum SoundInWindow
{
	Button_Common_Click01 = 2001,
}
