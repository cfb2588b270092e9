/*
 * Drives the player's Main entry with a scene script's name and a run of messages and seconds,
 * then matches what it writes against timed lines. Play redirects the console, runs Main and
 * splits the text into lines, and AssertPlays checks the exit code and that every expected line
 * appears somewhere. Each line starts with the clock's seconds to two places, so the expected
 * times follow from the seconds in the command, added up in order. The engine's scene and clock
 * are static and reset by Main, so each Play starts from an empty scene at 0.00.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Each job run through the player's own entry, as a user runs it: its arguments in, its output read.
/// </summary>
public class JobTests
{
	/// <summary>
	/// Returns Main's exit code and its non-empty output lines. The command is split on single
	/// spaces: the first word names the component, and each later word is either a number of
	/// seconds or a message name.
	/// </summary>
	static (int code, string[] lines) Play(string command)
	{
		// The console writers are process-wide, so the originals are kept to be put back, and two
		// Plays running at once would mix their output.
		TextWriter output = Console.Out, error = Console.Error;
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		// Standard error goes into the same writer, so the usage and unknown-component lines come
		// back in lines like any other output.
		Console.SetError(writer);
		try
		{
			int code = Player.Main(command.Split(' '));
			// Splitting on Environment.NewLine matches the line ends Console.WriteLine writes, and
			// dropping empty entries removes the empty tail after the last line.
			return (code, writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
		}
		finally
		{
			// These are restored in finally, so an exception from a script still leaves the
			// console as it was for later tests. The engine's Invoke lets such an exception
			// through unwrapped.
			Console.SetOut(output);
			Console.SetError(error);
		}
	}

	/// <summary>
	/// Checks presence only: the expected lines may come in any order and other lines may appear
	/// around them. Exact sequences are asserted with Assert.Equal instead.
	/// </summary>
	static void AssertPlays(string command, string[] expected)
	{
		(int code, string[] lines) = Play(command);
		// Main returns 0 after a full run and 2 when the component is unknown or not given.
		Assert.Equal(0, code);
		foreach (string line in expected)
			Assert.Contains(line, lines);
	}

	/// <summary>
	/// Each InlineData gives the command, then the expected lines, which bind to the params array.
	/// In "yesscenea 25" the 25 seconds are 1250 frames of 0.02 s, so the last frame prints 25.00,
	/// and the audio at 11.00 falls inside that run.
	/// </summary>
	[Theory]
	[InlineData("intro 5", "5.00 load level \"1\"")]
	[InlineData("DelayedLevelOneLoader 10", "10.00 load level \"1\"")]
	[InlineData("DelayedGlava2Loader 20", "20.00 load level \"Glava2\"")]
	[InlineData("Glava2 10", "10.00 load level \"Postrelushki\"")]
	[InlineData("glava3 10", "10.00 load level \"Jertv\"")]
	[InlineData("DelayedLoadEzda 10", "10.00 load level \"ezda\"")]
	[InlineData("perelett 30", "30.00 load level \"naselen\"")]
	[InlineData("posledniepokatushkishlushki 10", "10.00 load level \"vstr\"")]
	[InlineData("yesscenea 25", "11.00 yesscenea AudioSource play", "25.00 load level \"zaDver\"")]
	[InlineData("PostmodernCameraSequence 180", "0.00 PostmodernCameraSequence Camera off", "60.00 PostmodernCameraSequence Animator on",
		"180.00 load level \"postmodern\"")]
	public void TimedSceneChanges(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// A message sent before any seconds runs at 0.00. In "LoadLevelThreeTrigger OnTriggerEnter 7"
	/// the later 7 seconds carry the delayed load to 7.00.
	/// </summary>
	[Theory]
	[InlineData("LoadBlaguTrigger OnTriggerEnter", "0.00 load level \"KBlagu\"")]
	[InlineData("LoadGlava3Trigger OnTriggerEnter", "0.00 load level \"Glava3\"")]
	[InlineData("Glava3LevelTrigger OnTriggerEnter", "0.00 load level \"Glava3\"")]
	[InlineData("LoadSixTrigger OnTriggerEnter", "0.00 load level \"6\"")]
	[InlineData("PostmodernLevelTrigger OnTriggerEnter", "0.00 load level \"postmodern\"")]
	[InlineData("mashinafinisha OnTriggerEnter", "0.00 load level \"posledniepokatuski\"")]
	[InlineData("naselen OnTriggerEnter", "0.00 load level \"perelet\"")]
	[InlineData("LoadLevelThreeTrigger OnTriggerEnter 7", "0.00 LoadLevelThreeTrigger AudioSource play",
		"0.00 LoadLevelThreeTrigger Animator on", "7.00 load level \"3\"")]
	public void TriggerZonesLoadScenes(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// Each message calls the named method on the one scene object at time 0, as a button's click
	/// would.
	/// </summary>
	[Theory]
	[InlineData("BlaguRestartMenu LoadBlaguLevel", "0.00 load level \"KBlagu\"")]
	[InlineData("RestartToVstr restartniggi", "0.00 load level \"vstr\"")]
	[InlineData("yesandno LoadYesScene", "0.00 load level \"yes\"")]
	[InlineData("yesandno srubit", "0.00 load level \"srub\"")]
	public void MenuButtonsLoadScenes(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// Only the open-URL line is checked, at 0.00. Opening a link writes a line and does not end
	/// the scene.
	/// </summary>
	[Theory]
	[InlineData("VkProfileLink OpenVkProfile", "0.00 open URL https://www.vk.com/example.author")]
	[InlineData("finishfin OpenVkProfile", "0.00 open URL https://www.vk.com/example_author")]
	[InlineData("finishfin GPLAY", "0.00 open URL https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID")]
	[InlineData("mored OpenMoreGames", "0.00 open URL https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID")]
	public void LinkButtonsOpenUrls(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// Each line names the owning object first. Public fields are filled with new objects named
	/// after the fields, so "Panel MeshRenderer on" is a component reached through a field called
	/// Panel.
	/// </summary>
	[Theory]
	[InlineData("PromptPanelToggle OnTriggerEnter", "0.00 YesButton Button off", "0.00 Panel MeshRenderer on",
		"0.00 PromptCanvas Canvas on")]
	[InlineData("DialogPanel OnTriggerEnter", "0.00 ScrewText Text off", "0.00 DialogBackground MeshRenderer on",
		"0.00 yes Button on")]
	[InlineData("colision OnTriggerEnter", "0.00 strela MeshRenderer off", "0.00 strela MeshRenderer on")]
	[InlineData("yesandno HidePromptPanel", "0.00 piki MeshRenderer off", "0.00 can Button off")]
	[InlineData("CanvasDismisser OKidoki", "0.00 canvas Canvas off", "0.00 porogeg BoxCollider off")]
	[InlineData("okscr OnOkButton", "0.00 txtok destroyed", "0.00 OkButton destroyed")]
	[InlineData("LampTriggerToggle OnTriggerEnter", "0.00 lampa Light off", "0.00 canva Canvas on")]
	public void PromptsAndDialogs(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// Labels come from the OnGUI broadcast that Main sends once after the whole run, so their time
	/// is the run's end. "LikeCounterDisplay 1" prints at 1.00, and "ScoreDisplay" with no seconds
	/// prints at 0.00.
	/// </summary>
	[Theory]
	[InlineData("pokeball OnTriggerEnter OnTriggerEnter", "0.00 label ПОКЕБОЛОВ СОБРАНО:", "0.00 label 2")]
	[InlineData("LikeCounterDisplay 1", "1.00 label LIKE50")]
	[InlineData("finishfin 1", "1.00 label ваши лойсы 50")]
	[InlineData("ScoreDisplay", "0.00 label 0")]
	[InlineData("HitCountTrigger OnTriggerEnter 1", "1.00 TargetObject destroyed")]
	public void CountersOnScreen(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// With no arguments, only Start and the closing OnGUI run, both at 0.00. "rocket 200
	/// OnTriggerEnter 20" runs 200 seconds, then the message, then 20 more, so the load comes at
	/// 220.00. For 40.5 seconds, Frames subtracts 0.001 before rounding up, so a quotient a hair
	/// above 2025 stays 2025 frames.
	/// </summary>
	[Theory]
	[InlineData("CameraCutsceneController OnTriggerEnter 2", "0.00 SecondCamera Animator on", "2.00 SecondCamera Camera off",
		"2.00 CameraCutsceneController AudioSource play")]
	[InlineData("CameraDelayEnabler 6", "0.00 CameraDelayEnabler Camera off", "6.00 CameraDelayEnabler Camera on")]
	[InlineData("CameraSwapSequence 7", "0.00 orujie Camera off", "7.00 cameraintr destroyed", "7.00 cameraplayer Camera on")]
	[InlineData("IntroCameraSwitch 6", "0.00 MainIntroCamera Camera off", "6.00 SecondIntroCamera Camera on", "6.00 etacam destroyed")]
	[InlineData("playergl1scrpt", "0.00 FirstCamera Camera off")]
	[InlineData("tacha OnTriggerEnter", "0.00 HudCanvas Canvas off", "0.00 FirstCamera Camera on", "0.00 Playerrr destroyed")]
	[InlineData("CameraFinishSequence OnTriggerEnter 10", "0.00 cameraffin Camera on", "0.00 PlayerObject destroyed",
		"10.00 load level \"School Corridor\"")]
	[InlineData("CameraPlayerSequence OnTriggerEnter 40", "0.00 SceneCamera Camera on", "0.00 playerdestr destroyed",
		"40.00 load level \"4\"")]
	[InlineData("poslmalevich OnTriggerEnter 6", "0.00 Painting Animation play", "0.00 MainCamera Camera off",
		"6.00 load level \"2\"")]
	[InlineData("finishzadver OnTriggerEnter 5", "0.00 camfin Camera on", "0.00 cammashina Camera off",
		"5.00 load level \"KPostrelushkam\"")]
	[InlineData("rocket 200 OnTriggerEnter 20", "0.00 flagpaday Text off", "200.00 rocket BoxCollider on",
		"200.00 play destroyed", "220.00 load level \"KBlagu\"")]
	[InlineData("FinalSceneSequence OnTriggerEnter 34", "0.00 FinalSceneSequence AudioSource play",
		"4.00 camerafinalscenebitch Camera on", "34.00 load level \"5\"")]
	[InlineData("TimedFinalSequence OnTriggerEnter 40.5", "14.50 ClickObject AudioSource play", "30.50 FinalCamera Camera on",
		"40.50 load level \"final\"")]
	[InlineData("FinishSequence OnTriggerEnter 64", "59.00 RedImage Image on", "64.00 load level \"vk\"")]
	public void CameraCutscenes(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// A destroy expected at 3.00 needs the command's 3 seconds to reach frame 150. With fewer
	/// seconds the line never prints and the case fails.
	/// </summary>
	[Theory]
	[InlineData("AnimatedDelayedDestroy OnTriggerEnter 3", "0.00 AnimatedDelayedDestroy Animator on", "3.00 ObjectToDestroy destroyed")]
	[InlineData("AnimatedDelayedDestroyTrigger OnTriggerEnter 3", "0.00 AnimatedDelayedDestroyTrigger AudioSource play", "3.00 ObjectToDestroy destroyed")]
	[InlineData("AnimatorDelayedDestroy OnTriggerEnter 3", "0.00 AnimatorDelayedDestroy Animator on", "3.00 ObjectToDestroy destroyed")]
	[InlineData("AudioOnTrigger OnTriggerEnter", "0.00 AudioOnTrigger AudioSource play")]
	[InlineData("CollisionAnimatorTrigger OnCollisionEnter", "0.00 CollisionAnimatorTrigger Animator on", "0.00 CollisionAnimatorTrigger AudioSource play")]
	[InlineData("CollisionDestroyer OnCollisionEnter", "0.00 TargetObject destroyed")]
	[InlineData("DelayedDestroyAudio OnTriggerEnter 10", "0.00 DelayedDestroyAudio AudioSource play", "10.00 ObjectToDestroy destroyed")]
	[InlineData("DoorAnimationDestroyTrigger OnTriggerEnter", "0.00 PlayerObject AudioSource play", "0.00 PlayerObject Animator on", "0.00 ObjectToDestroy destroyed")]
	[InlineData("DoorTrigger OnTriggerEnter 1", "0.00 Playerya Animator on", "1.00 Playerya Animator off", "1.00 doorobject destroyed")]
	[InlineData("InBoxAnimatorTrigger OnTriggerEnter", "0.00 InBox Animator on", "0.00 InBoxAnimatorTrigger AudioSource play")]
	[InlineData("InvBoxAnimator OnTriggerEnter", "0.00 InventoryObject Animator off", "0.00 InventoryObject Animator on")]
	[InlineData("InvertBoxDestroyTrigger OnTriggerEnter", "0.00 invertbox2 Animator on", "0.00 cubmal destroyed")]
	[InlineData("InvertBoxTrigger OnTriggerEnter", "0.00 InvertBoxTrigger AudioSource play", "0.00 invrt1 Animator on")]
	[InlineData("LightTriggerSequence OnTriggerEnter 2", "0.00 svet Animator on", "2.00 DestroyTarget destroyed")]
	[InlineData("dverscriptdf OnTriggerEnter", "0.00 dverscriptdf AudioSource play", "0.00 dverscriptdf Animator on")]
	[InlineData("dvertre OnTriggerEnter 11", "0.00 dvertre Animator on", "3.00 Playyert Animator on", "11.00 Playyert Animator off")]
	[InlineData("djkeurt OnTriggerEnter 1", "0.00 AnimatedObject Animator on", "1.00 djkeurt BoxCollider off")]
	[InlineData("priemnaya OnTriggerEnter 90", "0.00 priemnaya AudioSource play", "90.00 priemnaya BoxCollider off")]
	[InlineData("Cubn OnTriggerEnter 10", "0.00 mashinaRenderer BoxCollider off", "10.00 mashinaRenderercoleso4 MeshRenderer on",
		"10.00 podpisota Canvas on")]
	public void TriggeredProps(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	/// <summary>
	/// "3.3" is parsed with the invariant culture, so the dot is the decimal mark wherever the
	/// tests run. 3.3 seconds is 165 frames, ending at 3.30.
	/// </summary>
	[Theory]
	[InlineData("neobortot OnTriggerEnter", "0.00 scrimmerdj SpriteRenderer off", "0.00 neobortot AudioSource play",
		"0.00 neoborachivaysya SpriteRenderer on")]
	[InlineData("ScareSequence OnTriggerEnter 3.3", "0.30 strah Image on", "3.30 porogsxcrimera destroyed",
		"3.30 PlayerObject AudioSource stop")]
	public void Scares(string command, params string[] expected)
	{
		AssertPlays(command, expected);
	}

	[Fact]
	public void FlickeringLightGoesOffAndOn()
	{
		// The light's switching times come from Random.value, drawn from an unseeded generator, so
		// only the endings of the lines are checked, not their times.
		string[] lines = Play("FlickeringLight 10").lines;
		Assert.Contains(lines, line => line.EndsWith(" FlashingLight Light off"));
		Assert.Contains(lines, line => line.EndsWith(" FlashingLight Light on"));
	}

	[Fact]
	public void AdsFollowTheirScheduleThenStop()
	{
		// An exact match: the schedule's calls end at 125.00 though the clock runs to 300.00, and
		// no other line may appear, not even one from OnGUI.
		Assert.Equal(new[] {
			"0.00 AdBuddizBinding.SetAndroidPublisherKey YOUR_ADBUDDIZ_PUBLISHER_KEY",
			"0.00 AdBuddizBinding.RewardedVideo.Fetch",
			"0.00 AdBuddizBinding.CacheAds",
			"5.00 AdBuddizBinding.ShowAd",
			"45.00 AdBuddizBinding.RewardedVideo.Show",
			"85.00 AdBuddizBinding.ShowAd",
			"125.00 AdBuddizBinding.RewardedVideo.Show",
		}, Play("AdBuddizScheduler 300").lines);
	}

	[Fact]
	public void HitCountTriggerDestroysOnFirstEntryAndLoadsOnSecond()
	{
		// With one entry, the only output in 5 seconds is the destroy at 1.00. The second
		// assertion's "load level 0" has no quotes, so it comes from LoadLevel's int overload.
		Assert.Equal(new[] { "1.00 TargetObject destroyed" }, Play("HitCountTrigger OnTriggerEnter 5").lines);
		// The load ends the scene, so the first entry's destroy never comes.
		Assert.Equal(new[] { "0.00 load level 0" }, Play("HitCountTrigger OnTriggerEnter OnTriggerEnter 5").lines);
	}

	[Fact]
	public void PokeballLoadsLevelZeroOnlyAtFive()
	{
		// Four entries and a second of running must load nothing. The fifth entry must load, and
		// the load is expected on the first frame after it, at 0.02, not at 0.00 when the message
		// is sent.
		Assert.DoesNotContain(Play("pokeball OnTriggerEnter OnTriggerEnter OnTriggerEnter OnTriggerEnter 1").lines,
			line => line.Contains("load level"));
		Assert.Contains("0.02 load level 0",
			Play("pokeball OnTriggerEnter OnTriggerEnter OnTriggerEnter OnTriggerEnter OnTriggerEnter 0.02").lines);
	}

	[Fact]
	public void MessageWithNoReceiverIsReportedAndTheRunGoesOn()
	{
		// Foo has no method on the component, so SendMessage logs the no-receiver line. Main then
		// goes on to the next word, which still opens the link at 0.00.
		AssertPlays("VkProfileLink Foo OpenVkProfile", new[] {
			"0.00 SendMessage Foo has no receiver!", "0.00 open URL https://www.vk.com/example.author" });
	}

	[Fact]
	public void UnknownComponentFails()
	{
		(int code, string[] lines) = Play("Nope 1");
		// Nope names no type in the scripts' assembly, so Main writes the unknown-component line
		// to standard error and returns 2 before Start is broadcast. Because Play captures
		// standard error as well, that line is the whole output.
		Assert.NotEqual(0, code);
		Assert.Equal(new[] { "unknown component Nope" }, lines);
	}
}
