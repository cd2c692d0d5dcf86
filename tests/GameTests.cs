/*
 * Drives new scenes through taps and the clock, then checks the printed console lines, each led by
 * its time, along with the state of objects. The constructor sets the culture, sends console
 * output to a string and builds the scene, which resets the clock. A test then taps and runs the
 * clock, either fully or in slices, and reads what was printed. Running the clock in slices lets a
 * test look at the moment just before and just after a coroutine is due.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-ins keep static state (the clock, the analytics instance, the console), so these run one after
// another, each on a new scene at time 0 on an English system.
public class GameTests
{
	readonly StringWriter console = new StringWriter();
	Scene scene;

	public GameTests()
	{
		CultureInfo.CurrentCulture = new CultureInfo("en-US");
		Console.SetOut(console);
		scene = new Scene();
	}

	string Printed => console.ToString();

	/// <summary>
	/// Splitting on the text gives one more piece than it has occurrences: "a b a" split on "a"
	/// gives three pieces, so the count is 2.
	/// </summary>
	int Count(string text) => Printed.Split(text).Length - 1;

	[Fact]
	public void IntroShowsTheMenuAfterThreeSeconds()
	{
		// Stops just before the 3-second resume and leaves the clock at 2.9.
		Time.Run(2.9f);
		Assert.False(scene.objects["menu"].activeSelf);
		Time.Run();
		Assert.True(scene.objects["menu"].activeSelf);
		Assert.Contains("3.00 menu plays menu_poka", Printed);
	}

	[Fact]
	public void PolishSystemShowsTheSubtitleAndPolishTexts()
	{
		// Set before building the scene, because the language is read from the current culture and
		// Awake and Start run inside the constructor.
		CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
		scene = new Scene();
		Assert.True(scene.objects["podtytul"].activeSelf);
		Assert.Equal("ROZPOCZNIJ", scene.Get<GUIText>("start").text);
		Assert.Equal("JEŚLI WCIĄŻ TAM JESTEŚ..\nZACHOWAJ SPOKÓJ\nTEST ZALICZONY!", scene.Get<GUIText>("keep").text);
	}

	[Fact]
	public void OtherSystemsHideTheSubtitleAndKeepTheSceneTexts()
	{
		Assert.False(scene.objects["podtytul"].activeSelf);
		Assert.Null(scene.Get<GUIText>("start").text);
		Assert.DoesNotContain(" text: ", Printed);
	}

	[Fact]
	public void MenuReportsAfterTwoSeconds()
	{
		Time.Run();
		Assert.Contains("2.00 analytics reports screen ET Main Menu (LN: English)", Printed);
		Assert.Equal(1, Count("ET Main Menu"));
	}

	[Fact]
	public void MenuRetriesOnceAtFourSecondsAndNoMore()
	{
		GoogleAnalytics analytics = GoogleAnalytics.instance;
		// With no instance at 2 s the report is dropped; restoring it before 4 s lets the retry
		// report.
		GoogleAnalytics.instance = null;
		Time.Run(3f);
		GoogleAnalytics.instance = analytics;
		Time.Run();
		Assert.Contains("4.00 analytics reports screen ET Main Menu", Printed);
		Assert.Equal(1, Count("ET Main Menu"));
		// The second scene has no instance past both the 2 s and 4 s tries, so it prints nothing
		// and the count keeps the first scene's one.
		scene = new Scene();
		GoogleAnalytics.instance = null;
		Time.Run(4.5f);
		GoogleAnalytics.instance = analytics;
		Time.Run();
		Assert.Equal(1, Count("ET Main Menu"));
	}

	[Fact]
	public void ReportsAreDroppedWithoutAnAnalyticsInstance()
	{
		GoogleAnalytics.instance = null;
		// Taps every button on one line; share shows twit and face before their names are reached,
		// so their handlers run too.
		scene.Tap("start gotomenu about share twit face more rate");
		Time.Run();
		Assert.Contains("opens", Printed);
		Assert.DoesNotContain("analytics", Printed);
	}

	[Fact]
	public void StartHidesTheMenuThenShowsLevelOne()
	{
		scene.Tap("start");
		Time.Run();
		Assert.Contains("0.00 menu plays menu_ukryj", Printed);
		Assert.Contains("5.50 lvl1 plays lvl_poka", Printed);
		Assert.Contains("0.00 analytics reports screen ET Started (LN: English)", Printed);
	}

	[Fact]
	public void RightAnswerShowsTheNextLevelWithoutAScare()
	{
		scene.Tap("odp11");
		Time.Run();
		foreach (string line in new[] { "0.00 lvl1 plays lvl_odp", "1.00 lvl1 plays lvl_ok", "1.00 odp11 plays its sound", "2.00 lvl1 plays lvl_ukryj", "3.00 lvl2 plays lvl_poka" })
			Assert.Contains(line, Printed);
		Assert.DoesNotContain("scary", Printed);
		Assert.DoesNotContain("vibrates", Printed);
	}

	[Fact]
	public void BlokIgnoresTapsDuringTheAnswer()
	{
		// The same answer twice at once, then again at 2.5 s, counts once. Only after the clock
		// drains does a tap count again, and that tap prints without running the clock.
		scene.Tap("odp22 odp22");
		Time.Run(2.5f);
		scene.Tap("odp22");
		Time.Run();
		Assert.Equal(1, Count("lvl2 plays lvl_odp"));
		scene.Tap("odp22");
		Assert.Equal(2, Count("lvl2 plays lvl_odp"));
	}

	[Fact]
	public void LastRightAnswerScaresThenMovesToTheFinish()
	{
		scene.Tap("odp41");
		Time.Run();
		Assert.Contains("3.00 lvl5 plays lvl_poka", Printed);
		Assert.Contains("5.00 scary shown", Printed);
		Assert.Equal(3, Count("5.50 the device vibrates"));
		Assert.Contains("6.50 the device vibrates", Printed);
		// The two lines must be adjacent: reklama plays and scary hides at the same moment, in
		// that order.
		Assert.Contains("11.50 reklama plays reklama\n 11.50 scary hidden", Printed);
		Assert.False(scene.objects["scary"].activeSelf);
		Assert.Equal(-1f, scene.objects["lvl5"].transform.position.y);
		Assert.Equal(-0.72f, scene.objects["finish"].transform.position.y);
	}

	[Fact]
	public void WrongAnswerOnlyPlaysItsSound()
	{
		scene.Tap("odp12");
		Time.Run();
		Assert.Contains("0.00 odp12 plays its sound", Printed);
		Assert.DoesNotContain("lvl", Printed);
	}

	[Fact]
	public void BackToMenuResetsTheLevels()
	{
		// An odd starting position shows that the reset changes only y, so (1, 2, 3) becomes (1,
		// 0.28, 3).
		scene.objects["odp12"].transform.localPosition = new Vector3(1f, 2f, 3f);
		scene.Tap("gotomenu");
		Time.Run(0.9f);
		Assert.Contains("0.00 finish plays finish_ukryj", Printed);
		Assert.Contains("0.00 analytics reports screen ET Main Menu (LN: English)", Printed);
		Assert.DoesNotContain("menu_poka", Printed);
		Time.Run(0.1f);
		Assert.Contains("1.00 menu plays menu_poka", Printed);
		Assert.Equal(new Vector3(0f, 0f, 0f), scene.objects["ok4"].transform.localScale);
		Assert.Equal(new Vector3(1f, 0.28f, 3f), scene.objects["odp12"].transform.localPosition);
		// Twelve moves to y 0.28, the same number as the odp objects the scene builds: four levels
		// of three.
		Assert.Equal(12, Count(", 0.28, "));
	}

	/// <summary>
	/// The strings after the taps fill printed; with no clock run, only lines logged at 0.00 during
	/// the taps can match.
	/// </summary>
	[Theory]
	[InlineData("about", "0.00 abouttext plays about", "ET About (LN: English)")]
	[InlineData("share", "0.00 twit shown", "0.00 face shown", "0.00 share hidden")]
	[InlineData("share face", "0.00 opens https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.BrisaFen.EyeTest", "ET Share: Facebook (LN: English)")]
	[InlineData("share twit", "0.00 opens http://twitter.com/home?status=Eye Test! Examine your eyes: https://play.google.com/store/apps/details?id=com.BrisaFen.EyeTest", "ET Share: Twitter (LN: English)")]
	[InlineData("more", "0.00 opens https://play.google.com/store/apps/developer?id=BrisaFen", "ET More Games (LN: English)")]
	[InlineData("rate", "0.00 opens https://play.google.com/store/apps/details?id=com.BrisaFen.EyeTest", "ET Rate YES (LN: English)")]
	[InlineData("quit", "0.00 the application quits")]
	public void MenuButtonsDoTheirJob(string taps, params string[] printed)
	{
		scene.Tap(taps);
		foreach (string line in printed)
			Assert.Contains(line, Printed);
	}
}
