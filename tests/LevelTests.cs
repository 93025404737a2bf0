/*
 * Plays the game through its menu, pool choice, loading screen, water filling, end screen and
 * screenshot capture, checking the loaded level, object positions and scales, button states and
 * the text logged for sounds, particles and ads. Each test starts from the fresh game that the
 * Play base builds, drives it with Run commands such as wait, click and load, and reads the scene
 * back through Find, Position, Scale and On. The waits place each assertion just before or after
 * an animation or delay ends, so changing a timing in the game can move it to the other side.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void MenuIgnoresPlayUntilItHasLandedThenOpensPoolSelection()
	{
		Run("wait 3.2");
		Assert.Equal(-0.76f, Position("play_button").x, 2);
		Assert.Equal(-1.95f, Position("title").x, 2);
		// A click about 3.3 s in leaves level 0 loaded, while one 0.3 s later loads level 4.
		Run("click play_button", "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
		Run("wait 0.3", "click play_button", "wait 0.1");
		Assert.Equal(4, Application.loadedLevel);
		Assert.Contains("bellsound sound plays", log.ToString());
		Assert.Contains("dropsound sound plays", log.ToString());
	}

	[Fact]
	public void BackgroundMusicIsKeptAndASecondOneRemovesItself()
	{
		// Taking the reference before loading level 5 lets Assert.Same prove the same music object
		// lives on, while Single proves the level's second controller is gone.
		GameObject music = Find("bg_sound");
		Run("load 5", "wait 0.1");
		Assert.Same(music, Find("bg_sound"));
		Assert.Single(UnityEngine.Object.FindObjectsOfType<BgSoundController>());
		Assert.Equal(0.5f, music.audio.volume);
	}

	[Fact]
	public void PoolsSlideWithOnlyTheUsableButtonOnAndAChoiceOpensLoading()
	{
		// Clicking Next mid-slide turns it off at once; 2.5 s later Pool2 sits at x 0 and Next is
		// back on.
		Run("load 4", "wait 2", "click Next");
		Assert.False(On("Next"));
		Run("wait 2.5");
		Assert.Equal(0, Position("Pool2").x, 2);
		Assert.True(On("Next"));
		Assert.False(On("Back"));
		Run("click Next", "wait 2.5");
		Assert.False(On("Next"));
		Assert.True(On("Back"));
		Assert.Contains("ShowerSound sound plays", log.ToString());
		Run("click Back", "wait 2.5");
		Assert.True(On("Next"));
		Run("click Back", "wait 2.5");
		Assert.Equal(0, Position("Pool1").x, 2);
		Assert.True(On("Next"));
		Assert.False(On("Back"));
		Run("click Next", "wait 2.5", "click Pool2", "wait 0.6");
		Assert.Equal(9, Application.loadedLevel);
		Assert.Equal(2, GameManager.Instance.selectedPool);
		// Loading level 4 again without waiting shows Back_button works at once.
		Run("load 4", "click Back_button", "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(2, 3)]
	[InlineData(3, 4)]
	public void LoadingAsksForAnAdFillsTheBarThenOpensThePoolsLevel(int pool, int level)
	{
		Run("load 4", "wait 2");
		// Each Next click slides one pool over, so pool 3 needs two clicks and pool 1 none.
		for (int i = 1; i < pool; i++) Run("click Next", "wait 2.5");
		// The waits add up to 12.6 s, by which the bar's scale has reached 1 but the pool's level
		// has not yet loaded; 0.6 s more loads it.
		Run("click Pool" + pool, "wait 0.6", "wait 11.4");
		Assert.Equal(9, Application.loadedLevel);
		Assert.Equal(1, Scale("bar").x, 2);
		Run("wait 0.6");
		Assert.Equal(level, Application.loadedLevel);
		Assert.Contains("ads: interstitial asked for", log.ToString());
	}

	[Fact]
	public void WaterFillingFillsThePoolThenCyclesFountainsAndFlowers()
	{
		Run("load 4", "click Pool1", "wait 12.6");
		Assert.Equal(2, Application.loadedLevel);
		Assert.False(On("b1"));
		Run("wait 3");
		Assert.True(On("b1"));
		Assert.Contains("btnparticles2 particles play", log.ToString());
		Run("click b1", "wait 5");
		Assert.False(On("b2"));
		Assert.False(On("b3"));
		Run("wait 4");
		Assert.True(On("b2"));
		Assert.True(On("b3"));
		Assert.Equal(1, Scale("Pool").x);
		Assert.Equal(0.95f, Scale("Water3").x, 3);
		Assert.Equal(0.95f, Scale("Water").x, 3);
		// Setting the fountain choice directly makes the first b2 click show sprite 3, and the
		// next one gives sprite 0.
		GameManager.Instance.selectedFountain = 3;
		Run("click b2");
		Assert.Equal(3, Find("Fountain1").GetComponent<tk2dSprite>().spriteId);
		Run("click b2");
		Assert.Equal(0, Find("Fountain1").GetComponent<tk2dSprite>().spriteId);
		// Four b3 clicks leave Flowers13 shown and Flowers hidden; a fifth brings Flowers back at
		// scale 1.3.
		Run("click b3", "click b3", "click b3", "click b3");
		Assert.Equal(1, Scale("Flowers13").x);
		Assert.Equal(0, Scale("Flowers").x);
		Run("click b3");
		Assert.Equal(1.3f, Scale("Flowers").x, 3);
		Assert.Equal(0, Scale("Flowers13").x);
		Run("wait 1.2", "click next_Button", "wait 0.1");
		Assert.Equal(10, Application.loadedLevel);
	}

	[Fact]
	public void WaterStopsGrowingWhenTheShowerStops()
	{
		Run("load 4", "wait 2", "click Next", "wait 2.5", "click Pool2", "wait 15.6", "click b1", "wait 9");
		Assert.Equal(0.75f, Scale("waterp1").x, 2);
	}

	[Fact]
	public void EndScreenLandsItsDishesAndButtonsWhichGoHome()
	{
		Run("load 5", "wait 4");
		Assert.Equal(0, Position("pan").y, 2);
		Assert.Equal(2.76f, Position("soda").x, 2);
		Assert.Equal(1.53f, Position("home_button").y, 2);
		Assert.Equal(1.53f, Position("replay_button").y, 2);
		Assert.Contains("bellsound sound plays", log.ToString());
		Run("click home_button", "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
		Run("load 10", "wait 4", "click replay_button", "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void CaptureHidesTheButtonsForTheScreenshotThenShowsThemAgain()
	{
		// Deleting first makes Exists prove that this click wrote the file.
		File.Delete("screenshot.png");
		Run("load 10", "wait 4");
		GameObject buttons = Find("buttons");
		Run("click capture_button");
		Assert.False(buttons.activeSelf);
		// GameObject.Find skips inactive objects, so the null shows home_button is hidden along
		// with the group.
		Assert.Null(Find("home_button"));
		Assert.True(File.Exists("screenshot.png"));
		File.Delete("screenshot.png");
		Run("wait 2");
		Assert.True(buttons.activeSelf);
		// Calling the handler directly hides the buttons again; the later 2 s wait restores them
		// before home_button is clicked.
		CaptureScrn.Instance.CaptureButtonUp();
		Assert.False(buttons.activeSelf);
		File.Delete("screenshot.png");
		Run("wait 2", "click home_button", "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void IdleEffectsMoveTheirObjects()
	{
		// Each NotEqual only checks that a value has left the given number, so any point in an
		// animation passes.
		Run("wait 3.8");
		Assert.NotEqual(1, Scale("play_button").x);
		Assert.NotEqual(0, Find("moregames_button").transform.eulerAngles.z);
		Assert.NotEqual(1, Scale("rating_button").x);
		Assert.True(Position("cloud").x > -12);
		Assert.True(Position("cloud1").x < 12);
		Run("load 4", "wait 1.8");
		Assert.NotEqual(-5, Position("Back_button").x);
		Assert.NotEqual(1, Scale("Next").x);
		Run("wait 0.5");
		Assert.NotEqual(1, Scale("Text").x);
		Assert.NotEqual(0, Find("Next").transform.eulerAngles.z);
		Run("load 5", "wait 0.3");
		Assert.NotEqual(0.8f, Scale("capture_button").x);
	}
}
