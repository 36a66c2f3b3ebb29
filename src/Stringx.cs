using System.Text.RegularExpressions;

public static class Stringx
{
	/// <summary>
	/// Turns the escape sequences written in a text (\n, \t, \\ and \") into the characters they
	/// stand for; the rest of the text is kept.
	/// </summary>
	public static string InterpretEscapeStrings(string text)
	{
		return Regex.Replace(text, @"\\([nt\\""])", match => match.Value == @"\n" ? "\n" : match.Value == @"\t" ? "\t" : match.Groups[1].Value);
	}
}
