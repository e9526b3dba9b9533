/// <summary>
/// Language state that the game's scripts share. A script switches language by setting
/// LanguageSelected (1 English, 2 Spanish, 3 Portuguese) and then raising LanguageChanged;
/// LanguageLoader applies it on its next Update and lowers the flag.
/// </summary>
public static class AppCount
{
	public static int LanguageSelected;
	public static bool LanguageChanged;
}
