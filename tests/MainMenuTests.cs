using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's GUI, input and console are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainMenuTests
{
	/// <summary>
	/// 360,730 lies inside the 270,669 195x122 button; NewPlayer hits the 25,879 button drawn on
	/// the result screen, and MoreApps hits the 516,850 one.
	/// </summary>
	private const string OK = "tap 360 730";
	private const string NewPlayer = "tap 100 900";
	private const string MoreApps = "tap 600 900";

	private StringWriter myOut = new StringWriter();
	private Player myPlayer;

	public MainMenuTests()
	{
		Console.SetOut(myOut);
		myPlayer = new Player("MainMenu");
		myPlayer.Start();
	}

	// Runs the commands and gives what the last frame drew.
	private string Run(params string[] aCommands)
	{
		foreach (string tempCommand in aCommands)
			myPlayer.Command(tempCommand);

		string tempAll = myOut.ToString();
		// Command prints each frame after a "# frame" header, so the last header begins the frame
		// the last command ended on.
		return tempAll.Substring(tempAll.LastIndexOf("# frame"));
	}

	private string EnterNames(string aFirstName, string aLastName)
	{
		if (aFirstName != null)
			Run("tap 380 515", "type " + aFirstName);
		if (aLastName != null)
			Run("tap 380 600", "type " + aLastName);
		return Run(OK, "wait 0.02");
	}

	[Fact]
	public void TheStartScreenShowsItsTextFieldsAndButtons()
	{
		// With Time.deltaTime at 0.02, this runs exactly one frame.
		string tempFrame = Run("wait 0.02");

		Assert.Contains("Chartboost.CBBinding.init(", myOut.ToString());
		Assert.Contains("DrawTexture 0,0 768x1024 \"texture\"", tempFrame);
		Assert.Contains("Label 234,395 300x250 \"If you played for Brazil\\nyour name would be...\"", tempFrame);
		Assert.Contains("TextField 209,485 350x62 \"Enter first name...\"", tempFrame);
		Assert.Contains("TextField 209,570 350x62 \"...and last name\"", tempFrame);
		Assert.Contains("Button 270,669 195x122 \"\"", tempFrame);
		Assert.Contains("Button 516,850 251x187 \"\"", tempFrame);

		MainMenu tempMenu = (MainMenu)myPlayer.myComponent;
		// The player gives every style a new GUIStyle with fontSize 0, so these sizes must have
		// been set by the menu after it was created.
		Assert.Equal(30, tempMenu.myIntroText.fontSize);
		Assert.Equal(30, tempMenu.myInputTextStyle.fontSize);
		Assert.Equal(50, tempMenu.myNameFeedbackStyle.fontSize);
		Assert.Equal(375, tempMenu.myNumberFeedbackStyle.fontSize);
	}

	[Fact]
	public void AFieldKeepsAtMost18Characters()
	{
		// Of the 26 typed letters, only the first 18 stay in the field.
		string tempFrame = Run("tap 380 515", "type Abcdefghijklmnopqrstuvwxyz", "wait 0.02");

		Assert.Contains("TextField 209,485 350x62 \"Abcdefghijklmnopqr\"", tempFrame);
	}

	[Theory]
	[InlineData(null, "Silva")]
	[InlineData("Pelle", null)]
	[InlineData("P", "Silva")]
	[InlineData("Pelle", "S")]
	public void AWrongEntryAsksForAName(string aFirstName, string aLastName)
	{
		// A skipped field keeps its hint text, and that is refused in the same way as a one-letter
		// name.
		string tempFrame = EnterNames(aFirstName, aLastName);

		Assert.Contains("Label 234,825 300x250 \"Enter a name!\"", tempFrame);
		Assert.DoesNotContain("showInterstitial", myOut.ToString());
	}

	[Theory]
	[InlineData("Pelle", "Silva", "Silvldo", "Label 125,405 300x250 \"1\"\nLabel 300,405 300x250 \"0\"")]
	[InlineData("Bo", "Xu", "Bopecia", "Label 234,405 300x250 \"9\"")]
	[InlineData("Ajax", "Xu", "Ajaxito", "Label 150,405 300x250 \"1\"\nLabel 325,405 300x250 \"1\"")]
	[InlineData("Lulu", "Xu", "Zico", "Label 125,405 300x250 \"1\"\nLabel 300,405 300x250 \"0\"")]
	public void GoodNamesShowTheBrazilianNameAndShirtNumber(string aFirstName, string aLastName, string aName, string aNumberLabels)
	{
		EnterNames(aFirstName, aLastName);
		// wait 1 runs 50 frames, catching the fade while some control is still drawn with alpha
		// below 1; wait 2 then lets the result settle.
		string tempFading = Run("wait 1");
		string tempFrame = Run("wait 2");

		// The interstitial, the sound at the camera's position at volume 0.5, and the vibration
		// must be printed in this order.
		Assert.Contains("Chartboost.CBBinding.showInterstitial(null)\nAudioSource.PlayClipAtPoint(clip, (0, 1, -10), 0.5)\nHandheld.Vibrate()\n", myOut.ToString());
		Assert.Contains(" alpha ", tempFading);
		Assert.Contains("Label 234,400 300x250 \"" + aName + "\"\n" + aNumberLabels + "\n", tempFrame);
		Assert.Contains("Button 25,879 245x122 \"\"", tempFrame);
		// The result screen no longer draws the name fields.
		Assert.DoesNotContain("TextField", tempFrame);
	}

	[Fact]
	public void NewPlayerBringsTheHintsBack()
	{
		EnterNames("Pelle", "Silva");
		Run("wait 3");

		string tempFrame = Run(NewPlayer, "wait 3");

		// After NewPlayer, the fields show hint text again and the previous result name is gone.
		Assert.Contains("TextField 209,485 350x62 \"Enter first name..\"", tempFrame);
		Assert.Contains("TextField 209,570 350x62 \"...and last name\"", tempFrame);
		Assert.DoesNotContain("Silvldo", tempFrame);
	}

	[Fact]
	public void MoreAppsOpensTheAdServicesPageOnEveryView()
	{
		Run(MoreApps);
		EnterNames("Pelle", "Silva");
		Run("wait 3", MoreApps);

		// Splitting on the printed call gives one piece more than there are matches, so 2 means
		// one call from the start screen and one from the result screen.
		Assert.Equal(2, myOut.ToString().Split("Chartboost.CBBinding.showMoreApps()").Length - 1);
	}

	[Theory]
	[InlineData("key Escape")]
	[InlineData("key Menu")]
	public void BackOrEscapeQuits(string aCommand)
	{
		// The first frame must leave the app running, so the false that follows comes from the
		// key.
		Assert.True(myPlayer.Command("wait 0.02"));
		Assert.False(myPlayer.Command(aCommand));
		Assert.Contains("Application.Quit()", myOut.ToString());
	}
}
