using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Each test runs the start, as a player would, with its commands on standard input.
public class GameTests {

	// Menu to the bath, then shampoo and rinse the cat.
	const string Bath = "click play\nclick play\ntouch shampoo bo\nwait 3.1\nleave shampoo bo\ntouch shower bo\nwait 3.1\nleave shower bo\n";

	static string Run (string commands, string folder = null) {
		var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll")) {
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			WorkingDirectory = folder ?? Path.GetTempPath(),
		};
		using var host = Process.Start(start);
		host.StandardInput.Write(commands);
		host.StandardInput.Close();
		var output = host.StandardOutput.ReadToEnd();
		host.WaitForExit();
		return output;
	}

	static string[] Lines (string output, string start) {
		return output.Split('\n').Where(l => l.StartsWith(start)).ToArray();
	}

	// What each show printed before its texture: the name and active or hidden.
	static string[] Shown (string output) {
		return output.Split('\n').Where(l => l.Contains(", texture ")).Select(l => l.Split(',')[0]).ToArray();
	}

	[Fact]
	public void SceneFlowKeepsOnlyTheManagers () {
		var output = Run(Bath + "click next\nclick play\nclick select\nclick back\nshow GameManager\nshow admob\nshow right\n");
		Assert.Equal(new[] { "load level 1", "load level 2", "load level 3", "load level 4", "load level 1", "load level 0" }, Lines(output, "load"));
		Assert.Contains("GameManager: active", output);
		Assert.Contains("admob: active", output);
		Assert.Contains("show right: no object right", output);
	}

	[Fact]
	public void RateOpensTheStoreAndSaveCapturesTheLook () {
		var folder = Directory.CreateTempSubdirectory().FullName;
		var output = Run("click rate\n" + Bath + "click next\nclick play\nclick save\npress save 0 0\n", folder);
		Assert.Contains("open market://details?id=com.solvalor.petsaloon", output);
		Assert.Equal(new[] { "screenshot Newsave.png", "screenshot Screenshot.png" }, Lines(output, "screenshot"));
		Assert.True(File.Exists(Path.Combine(folder, "Newsave.png")) && File.Exists(Path.Combine(folder, "Screenshot.png")));
	}

	[Fact]
	public void DressUpChoicesShowOnTheFinishedLook () {
		var output = Run(Bath + "click next\nclick hair1\nclick hair2\nclick brow1\nclick eyes2\nclick mask2\nclick bell1\nclick boots2\nclick boots1\nshow lefteye\nclick play\n"
			+ "show hair\nshow eyebrow\nshow lefteye\nshow righteye\nshow facemask\nshow bell\nshow shoe1\nshow shoe2\nshow shoe3\nshow browncat\n");
		Assert.Equal(8, Lines(output, "sound click plays").Length);
		Assert.Equal(2, Lines(output, "lefteye: active, texture eyes2").Length);
		foreach (var shown in new[] { "hair: active, texture hair2", "eyebrow: active, texture brow1", "righteye: active, texture eyes2", "facemask: active, texture mask2",
			"bell: active, texture bell1", "shoe1: active, texture boots1 shoe1", "shoe2: active, texture boots1 shoe2", "shoe3: active, texture boots1 shoe3", "browncat: active" })
			Assert.Contains(shown, output);
	}

	[Fact]
	public void MusicOffStopsTheMusic () {
		Assert.Equal(new[] { "sound music plays", "sound music stops" }, Lines(Run("click sound\nclick music\n"), "sound"));
	}

	[Fact]
	public void HandFollowsTheDragWithinTwoUnitsAndEasesBack () {
		var output = Run("click play\nclick play\npress hand 0 0\ndrag 0 0\ndrag 100 50\ndrag 300 100\nshow hand\nshow open_hand\nshow head_hand\nrelease\nwait 5\nshow hand\n");
		Assert.Contains("hand: active, texture none, position (1.00, 1.00, 0.00), z 40", output);
		Assert.Contains("open_hand: hidden", output);
		Assert.Contains("head_hand: active", output);
		Assert.Contains("hand: active, texture none, position (0.00, 0.00, 0.00), z 0", output);
	}

	[Fact]
	public void ShampooNeedsThreeSecondsOfTouch () {
		var output = Run("click play\nclick play\ntouch shampoo bo\nwait 2\nleave shampoo bo\nwait 2\nshow lather\ntouch shampoo bo\nwait 3.1\nshow lather\nshow shower_hand\n");
		Assert.Equal(new[] { "sound lather plays", "sound lather stops", "sound lather plays" }, Lines(output, "sound lather"));
		Assert.Contains("lather: hidden", output);
		Assert.Contains("lather: active", output);
		Assert.Contains("shower_hand: active", output);
	}

	[Fact]
	public void ShowerCleansOnlyALatheredCat () {
		var output = Run("click play\nclick play\ntouch shower bo\nwait 3.1\nleave shower bo\nshow dust\nshow next\n" + Bath.Replace("click play\n", "") + "show lather\nshow dust\nshow stars\nshow next\n");
		Assert.Equal(new[] { "dust: active", "next: hidden", "lather: hidden", "dust: hidden", "stars: active", "next: active" }, Shown(output));
		Assert.Single(Lines(output, "sound clean plays"));
	}

	[Fact]
	public void BannerAndInterstitialFollowTheLevels () {
		var output = Run(Bath + "click next\nclick play\nclick back\nclick back\n");
		Assert.Equal(new[] { "ads: init", "ads: banner loaded, bottom", "ads: interstitial loaded", "ads: banner shown",
			"ads: interstitial loaded", "ads: interstitial shown", "ads: banner hidden",
			"ads: interstitial loaded", "ads: interstitial shown", "ads: banner shown" }, Lines(output, "ads"));
	}

	[Fact]
	public void RightArrowTogglesTheRecordedCat () {
		var once = Run("click play\nclick right\nshow blackcat\nclick play\nshow browncat\nshow blackcat\n");
		Assert.Equal(new[] { "blackcat: active", "browncat: hidden", "blackcat: active" }, Shown(once));
		var twice = Run("click play\nclick right\nclick right\nshow blackcat\nclick play\nshow browncat\nshow blackcat\n");
		Assert.Equal(new[] { "blackcat: hidden", "browncat: active", "blackcat: hidden" }, Shown(twice));
	}
}
