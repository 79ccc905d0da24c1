/// <summary>
/// Two worlds of five levels, scenes Level1.1 to Level2.5, as soundScript.UnlockLevels reads them.
/// </summary>
public class LockLevel {

	public static int worlds = 2;
	public static int levels = 5;
}
