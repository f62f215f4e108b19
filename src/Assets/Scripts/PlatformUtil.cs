/// <summary>
/// Gives the default racer name as a localized string.
/// </summary>
public class PlatformUtil {
	//默认车手名称：职业车手
	public static string GetDefaultHeroName() {
		return i18n.GetString(123);
	}
}
