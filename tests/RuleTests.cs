/*
 * Each test builds its objects through SceneTest's helpers, runs at most one frame, and then reads
 * the result from a SpriteText, the detector's saved StateInts or the caught log.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the scripts rest on: the rank bands' edges, accuracy with no shots, when the win
/// detector saves, the escapes a text may hold, and a display set up without its text.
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
		// The three counts always add up to 100 shots, so each case's accuracy is also its kill
		// count.
		Assert.Equal(rank, Rank(accuracy, 0, 100 - accuracy).Text);
	}

	[Theory]
	[InlineData(9, false)]
	[InlineData(11, true)]
	public void WinDetectorFiresOnceTheKillCountIsReached(int kills, bool fires)
	{
		ZombieWinDetector detector = Detector(kills, 3);
		Frames(1);
		// Eleven kills, three of them head shots, with no body shots or misses, save an accuracy
		// of 100; with nine kills nothing is saved and the level stays "Test", the one the setup
		// loaded.
		Assert.Equal(fires ? new[] { 11, 3, 0, 0, 100, 0, 0 } : new int[7], Saved(detector));
		Assert.Equal(fires, detector.m_setToTrueWhenDone.Value);
		Assert.Equal(fires ? "Next level" : "Test", Application.loadedLevelName);
	}

	[Fact]
	public void NoShotsAtAllGiveZeroAccuracy()
	{
		Assert.Equal("Rank\n10", Rank(0, 0, 0).Text);
		Assert.Equal("0%", KillAccuracy(0, 1, 0).Text);
		ZombieWinDetector detector = Detector();
		detector.m_requiredZombieKills = 0;
		Frames(1);
		Assert.Equal(new int[7], Saved(detector));
		Assert.True(detector.m_setToTrueWhenDone.Value);
	}

	[Fact]
	public void WinDetectorKeepsABestValueThatIsLarger()
	{
		ZombieWinDetector detector = Detector(10, 3, 0, 2);
		detector.m_SaveLevelHeadShot.Value = 4;
		detector.m_SaveLevelAccuracy.Value = 90;
		Frames(1);
		// The saved head shots, 4 against the level's 3, stay, and so does the saved accuracy of
		// 90.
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
		// An escaped backslash is read first, so \\n gives a backslash and an n, not a newline; an
		// unknown escape and a trailing backslash are kept.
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
