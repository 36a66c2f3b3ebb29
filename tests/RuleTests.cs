using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on: the rank bands' edges, when the win detector saves, the escapes a
/// text may hold, and a display set up without its text.
/// </summary>
public class RuleTests : SceneTest
{
	[Theory]
	[InlineData(100, "Rank\n1")]
	[InlineData(95, "Rank\n2")]
	[InlineData(94, "Rank\n3")]
	[InlineData(25, "Rank\n9")]
	[InlineData(24, "Rank\n10")]
	public void RankBandsEndWhereTheyShould(int accuracy, string rank)
	{
		Assert.Equal(rank, Rank(accuracy, 0, 100 - accuracy).Text);
	}

	[Theory]
	[InlineData(9)]
	[InlineData(11)]
	public void WinDetectorFiresOnlyAtTheExactKillCount(int kills)
	{
		ZombieWinDetector detector = Detector(kills, 3);
		Frames(1);
		Assert.Equal(new int[7], Saved(detector));
		Assert.False(detector.m_setToTrueWhenDone.Value);
		Assert.Equal("Test", Application.loadedLevelName);
	}

	[Fact]
	public void WinDetectorKeepsABestValueThatIsLarger()
	{
		ZombieWinDetector detector = Detector(10, 3, 0, 2);
		detector.m_SaveLevelHeadShot.Value = 4;
		detector.m_SaveLevelAccuracy.Value = 90;
		Frames(1);
		Assert.Equal(new[] { 10, 4, 0, 2, 90, 0, 0 }, Saved(detector));
	}

	[Theory]
	[InlineData(@"Zombies\nleft", "Zombies\nleft")]
	[InlineData(@"a\tb", "a\tb")]
	[InlineData(@"back\\slash\\n", "back\\slash\\n")]
	[InlineData(@"say \""hi\""", "say \"hi\"")]
	[InlineData(@"kept \x as it is\", @"kept \x as it is\")]
	public void EscapesInATextBecomeTheirCharacters(string written, string shown)
	{
		Assert.Equal(shown, Stringx.InterpretEscapeStrings(written));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void DisplayWithoutItsSpriteTextOrTextWarnsAndSetsNothing(bool withSpriteText)
	{
		SpriteText text = Show<DisplayStateVarAsText>(display => display.m_stateIntToBeDisplayed = new StateInt { Value = 5 }, withSpriteText);
		Assert.Null(text?.Text);
		Assert.Equal(new[] { "Warning: Can't set text, missing SpriteText component or text object" }, Log);
	}
}
