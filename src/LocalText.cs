/// <summary>
/// Texts in the player's language. The game ships its texts in one language, so each text is
/// shown as it is written.
/// </summary>
public static class LocalText
{
	public static string Get(string text)
	{
		return text;
	}
}
