/// <summary>
/// Returns the StringData text for an id, in the language column held by a private static field,
/// Chinese at start.
/// </summary>
public class i18n
{
    //	当前语言，默认中文
    private static int language = StringData.LANGUAGE_Chinese;

    public static string GetString(int id)
    {
        return StringData.data[language, id];
    }
}
