// The quiz's jobs through the scene that the host builds, with taps delivered as the host delivers them.
// The engine stand-in's state is static, so all tests stand in this one class and run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Net;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the quiz through the scene that Host.Build makes: each test gets a fresh scene from the
/// constructor, and Tap hands each name to Host.Frame as one frame. The tests check Host.Screen,
/// Test.score and the captured console output. Begin and Answer chain taps along the usual route
/// from the language choice through all 44 questions. Text reads the expected texts from the same
/// resources the game loads.
/// </summary>
public class QuizTests {
	readonly StringWriter output = new StringWriter();
	readonly Test test;

	public QuizTests() {
		// Output is redirected before Build because starting the scene already prints the banner
		// setup lines, which the first test reads from the start of output.
		Console.SetOut(output);
		test = Host.Build();
	}

	static void Tap(string name, int times = 1) {
		for (int i = 0; i < times; i++) Host.Frame(name);
	}

	static void Begin(string lang) {
		// Any language other than Eng or Rus taps Button_Esp.
		Tap(lang == "Eng" ? "Button_English" : lang == "Rus" ? "Button_Russian" : "Button_Esp");
		Tap("Button_Begin_" + lang);
	}

	// Confirms one answer a question for all 44, cycling through the letters given.
	static void Answer(string lang, string letters) {
		// Each question takes two taps on one letter: the first marks the answer, the second
		// scores it and moves on. With "a" all 44 go to a; a 44-letter string gives each question
		// its own letter. Esp uses the English buttons, as the scene shows them.
		for (int i = 0; i < 44; i++) Tap((lang == "Rus" ? "Button_Russian_" : "Button_English_") + letters[i % letters.Length], 2);
	}

	static string Text(string lang, string name) {
		// Load returns null for a missing file, so a wrong language or name fails here with a null
		// reference, not a mismatch.
		return Resources.Load("Texts/" + lang + "/" + name).text;
	}

	int Interstitials() {
		return output.ToString().Split('\n').Count(l => l.StartsWith("AdMob: interstitial"));
	}

	[Fact]
	public void StartShowsTheLanguageChoiceAndSetsUpTheBanner() {
		Assert.Equal("Shown: Button_English Button_Russian Button_Esp Button_All_tests Title_English", Host.Screen());
		Assert.Equal("AdMob: start ads\nAdMob: banner position bottom middle\nAdMob: banner SMART_BANNER\n", output.ToString());
	}

	[Theory]
	[InlineData("Button_Russian", "Rus", "Button_Begin_Rus Button_All_tests Title_Russian")]
	[InlineData("Button_Esp", "Esp", "Button_Begin_Esp Button_All_tests Title_Esp")]
	public void ChoosingALanguageShowsItsTitleBeginAndIntro(string button, string lang, string shown) {
		Tap(button);
		Assert.Equal("Shown: " + shown + "\nWindow 800 high at y -50: " + Text(lang, "begin"), Host.Screen());
	}

	[Theory]
	[InlineData("Eng", "Button_All_tests Button_English_a Button_English_b Button_English_c Button_English_d Title_English")]
	[InlineData("Rus", "Button_All_tests Button_Russian_a Button_Russian_b Button_Russian_c Button_Russian_d Title_Russian")]
	[InlineData("Esp", "Button_All_tests Button_English_a Button_English_b Button_English_c Button_English_d Title_Esp")]
	public void BeginShowsTheAnswersAndTheFirstQuestion(string lang, string shown) {
		Begin(lang);
		Assert.Equal("Shown: " + shown + "\nWindow 650 high at y 0: " + Text(lang, "q1"), Host.Screen());
	}

	[Fact]
	public void AFirstTapMarksAnAnswerAndASecondOneScoresIt() {
		Begin("Rus");
		Tap("Button_Russian_a");
		Assert.Contains("Button_Russian_a*", Host.Screen());
		Tap("Button_Russian_b");
		// Single fails on none or several marks, so this proves the mark moved from a to b;
		// marking alone leaves the score at 0.
		Assert.Equal("Button_Russian_b*", Host.Screen().Split(' ').Single(n => n.EndsWith("*")));
		Assert.Equal(0, test.score);
		Tap("Button_Russian_b");
		Assert.Equal(2, test.score);
		Assert.DoesNotContain("*", Host.Screen());
		Assert.EndsWith(Text("Rus", "q2"), Host.Screen());
		// The other answers' points, from mas_res rows 2 to 4: c 4, d 4, a 1.
		Tap("Button_Russian_c", 2);
		Tap("Button_Russian_d", 2);
		Tap("Button_Russian_a", 2);
		// 2 for b, then c 4, d 4, a 1 makes 11, and four confirmed questions leave q5 shown.
		Assert.Equal(11, test.score);
		Assert.EndsWith(Text("Rus", "q5"), Host.Screen());
	}

	[Fact]
	public void AnInterstitialIsAskedForOnASelectingTapAtTheFifthQuestion() {
		Begin("Eng");
		// Eight taps confirm four questions, leaving q5 shown with no interstitial asked yet.
		Tap("Button_English_a", 8);
		Assert.EndsWith(Text("Eng", "q5"), Host.Screen());
		Assert.Equal(0, Interstitials());
		Tap("Button_English_a");
		Assert.Equal(1, Interstitials());
		// The confirming tap on q5 asks for no second interstitial.
		Tap("Button_English_a");
		Assert.Equal(1, Interstitials());
	}

	[Theory]
	[InlineData("a", 96, "end1")]
	[InlineData("c", 111, "end2")]
	[InlineData("ccdcabccdabababcbbabcbcadacadcaaacbcccbaabca", 176, "end3")]
	public void FinishingShowsTheResultThatTheScoreEarns(string letters, int score, string end) {
		Begin("Eng");
		Answer("Eng", letters);
		Assert.Equal(score, test.score);
		Assert.Equal("Shown: Button_Again_Eng Button_FB Button_TW Button_VK Button_All_tests Title_English\nWindow 800 high at y -50: " + Text("Eng", end), Host.Screen());
	}

	[Theory]
	[InlineData("Eng", "Button_English_a Button_English_b Button_English_c Button_English_d Title_English")]
	[InlineData("Rus", "Button_Russian_a Button_Russian_b Button_Russian_c Button_Russian_d Title_Russian")]
	[InlineData("Esp", "Button_English_a Button_English_b Button_English_c Button_English_d Title_Esp")]
	public void AgainStartsANewTest(string lang, string shown) {
		Begin(lang);
		Answer(lang, "d");
		Tap("Button_Again_" + lang);
		Assert.Equal(0, test.score);
		Assert.Equal("Shown: Button_All_tests " + shown + "\nWindow 650 high at y 0: " + Text(lang, "q1"), Host.Screen());
	}

	[Theory]
	[InlineData("Eng", "The Wealth Test", "Pass through the Android application")]
	[InlineData("Rus", "Тест на богатство", "пройден через приложение Android")]
	public void SharingOpensEachAddressWithTheResultsPost(string lang, string title, string footer) {
		Begin(lang);
		Answer(lang, "c");
		// Clearing drops the earlier lines, so only the three share lines remain, in tap order VK,
		// FB, TW.
		output.GetStringBuilder().Clear();
		Tap("Button_VK");
		Tap("Button_FB");
		Tap("Button_TW");
		string[] opened = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		Assert.StartsWith("OpenURL http://m.vk.com/share.php?", opened[0]);
		Assert.Contains("&title=" + WebUtility.UrlEncode(title) + "&", opened[0]);
		Assert.StartsWith("OpenURL https://www.facebook.com/dialog/feed?", opened[1]);
		Assert.Contains("&name=" + WebUtility.UrlEncode(title) + "&", opened[1]);
		Assert.StartsWith("OpenURL http://twitter.com/intent/tweet?", opened[2]);
		Assert.Equal(3, opened.Length);
		foreach (string url in opened) {
			Assert.Contains("=" + WebUtility.UrlEncode(Text(lang, "postsoc2") + "\n"), url);
			Assert.Contains(WebUtility.UrlEncode(footer), url);
		}
	}

	[Fact]
	public void TheStoreButtonOpensTheMakersPageAndEscapeQuits() {
		Tap("Button_All_tests");
		// Index 3 skips the three ad lines printed while the scene started.
		Assert.Equal("OpenURL https://play.google.com/store/apps/developer?id=WelreRix", output.ToString().Split('\n')[3]);
		Assert.False(Application.quitCalled);
		Tap("esc");
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void TapsOnTheWindowATitleOrAHiddenButtonChangeNothing() {
		Begin("Eng");
		Tap("Button_English_b", 2);
		Tap("Button_English_c");
		string screen = Host.Screen();
		// The window and text get taps at their own places. The Begin, English and Again buttons
		// are hidden, so Raycast skips them. None of these taps should change the screen.
		foreach (string name in new[] { "window", "text", "Title_English", "Button_Begin_Eng", "Button_English", "Button_Again_Eng" })
			Tap(name);
		Assert.Equal(screen, Host.Screen());
		// This tap still confirms the c marked before the stray taps, bringing the score to 6 with
		// b's points from the first question.
		Tap("Button_English_c");
		Assert.Equal(6, test.score);
	}
}
