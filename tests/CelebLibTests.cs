/*
 * Exercises celebLib through its public methods on an object that has had Init called: pair scores
 * stay within 1 to 100, a name of one space scores 50 to 100, a headline comes from the word list
 * of its score's band, and a verdict has the expected sentence shape. Scores and words are random,
 * so most checks repeat a call many times and test the range of results, not one value.
 */
using Xunit;

public class CelebLibTests
{
	private celebLib myCelebs = new celebLib();

	public CelebLibTests()
	{
		// xUnit builds this class anew for every test, so each test starts from its own
		// initialised object.
		myCelebs.Init();
	}

	[Fact]
	public void APairScoresFrom1To100()
	{
		// The score varies between calls, so 200 draws are checked, not one.
		for (int i = 0; i < 200; i++)
		{
			int tempScore = myCelebs.FinalProcentValue("Anna Berg", "Zlatan");
			Assert.InRange(tempScore, 1, 100);
		}

		// Half the time a name's odd letters are taken off its random base, which a long name
		// pushes under the floor of 1.
		int tempFloored = 0;
		for (int i = 0; i < 300; i++)
		{
			if (myCelebs.ProcentValue("ZZZZZZZZZZZZZZZZ") == 1)
				tempFloored++;
		}
		// About half of 300 draws should floor to 1; a lower bound of 50 leaves a wide margin, so
		// chance alone seldom fails the test.
		Assert.InRange(tempFloored, 50, 300);
	}

	[Fact]
	public void ASpaceLiftsALowNameScoreTo50OrMore()
	{
		for (int i = 0; i < 200; i++)
			Assert.InRange(myCelebs.ProcentValue(" "), 50, 100);
	}

	[Fact]
	public void TheHeadlineComesFromTheScoresBand()
	{
		string[] tempNinetiesWords = { "Great match", "Fantastic", "Green light", "Goosebumby", "Magnificent", "Superb" };
		string[] tempZeroWords = { "Bummer", "Forget it", "Mismatch", "No!", "Split up!" };

		Assert.Contains(myCelebs.GetString_On_Step1(95), tempNinetiesWords);
		System.Collections.Generic.HashSet<string> tempSeen = new System.Collections.Generic.HashSet<string>();
		for (int i = 0; i < 300; i++)
			tempSeen.Add(myCelebs.GetString_On_Step1(95));
		// Across 300 draws at 95, every one of the six words must turn up at least once.
		Assert.Equal(tempNinetiesWords.Length, tempSeen.Count);
		Assert.Contains(myCelebs.GetString_On_Step1(0), tempZeroWords);
		// Scores above 100 or below 0 give "Error" instead of a word.
		Assert.Equal("Error", myCelebs.GetString_On_Step1(101));
		Assert.Equal("Error", myCelebs.GetString_On_Step1(-1));
	}

	[Fact]
	public void ALowVerdictIsOneSentenceAndAMiddleOneTellsOfOldAgeAndKids()
	{
		string[] tempLowTexts = { "will definitely not cut it as a couple", "as a couple could never work", "have no future together", "will never hit it off", "have no potential as a couple" };

		string tempLow = myCelebs.GetResultMessage(5, "Ann", "Bob");
		Assert.StartsWith("Ann and Bob ", tempLow);
		Assert.EndsWith(". ", tempLow);
		// Substring(12, Length - 14) drops the 12-character "Ann and Bob " at the front and the
		// 2-character ". " at the end, so only the phrase is left to match the list.
		Assert.Contains(tempLow.Substring(12, tempLow.Length - 14), tempLowTexts);

		string tempMiddle = myCelebs.GetResultMessage(50, "Ann", "Bob");
		Assert.Contains(". If you grow old together ", tempMiddle);
		Assert.Contains(" Ann will be ", tempMiddle);
		Assert.Contains(" and Bob will be ", tempMiddle);
		Assert.Contains(" Together you will have ", tempMiddle);
		Assert.EndsWith(".", tempMiddle);
	}
}
