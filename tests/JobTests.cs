/*
 * Tests what each scene's scripts do in reply to the messages the example sends. Each test sets
 * PlayerPrefs keys, rebuilds a scene with Load, sends a message, and checks the loaded level, the
 * canvases, the rigidbody or the captured console output. Keys, the loaded level and isPlaying are
 * static, so a test sets every value it checks.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job: each scene is built as the example builds it, and the scripts are called
// through SendMessage, as the engine calls them.
public class JobTests
{
	static void Load(string sceneName)
	{
		// Build reads Application.loadedLevelName, so the name must be set first.
		Application.LoadLevel(sceneName);
		Scene.Build();
	}

	static StringWriter CaptureOutput()
	{
		StringWriter output = new StringWriter();
		// Everything written to the console after this call goes to the returned writer, including
		// Debug.Log and OpenURL.
		Console.SetOut(output);
		return output;
	}

	[Fact]
	public void MenuButtonsLoadTheirSceneWhateverTheLocks()
	{
		// Key 0 locks level 7, so the test shows that the menu button ignores the lock.
		PlayerPrefs.SetInt("level7", 0);
		Load("menu");
		Scene.menu.SendMessage("level7On", null);
		Assert.Equal("level7", Application.loadedLevelName);
		Scene.menu.SendMessage("freedaff", null);
		Assert.Equal("freedaf", Application.loadedLevelName);
	}

	[Fact]
	public void MenuLinksOpenTheirOwnAddress()
	{
		Load("menu");
		StringWriter output = CaptureOutput();
		Scene.menu.SendMessage("face", null);
		Scene.menu.SendMessage("servis", null);
		Scene.menu.SendMessage("crushcars", null);
		// Each OpenURL ends its line with a newline, so splitting the output leaves an empty last
		// element.
		Assert.Equal(new string[] {
			"https://www.facebook.com/examplestudio/",
			"https://play.google.com/store/apps/details?id=com.examplestudio.servis",
			"https://play.google.com/store/apps/details?id=com.examplestudio.crushcars", "" },
			output.ToString().Split(Environment.NewLine));
	}

	[Fact]
	public void ExitButtonsQuit()
	{
		Load("menu");
		// Quit leaves isPlaying false, so it is reset before each button and again at the end for
		// the tests that follow.
		Application.isPlaying = true;
		Scene.menu.SendMessage("exitOn", null);
		Assert.False(Application.isPlaying);
		Application.isPlaying = true;
		Scene.levelSelect.SendMessage("exitt", null);
		Assert.False(Application.isPlaying);
		Application.isPlaying = true;
	}

	[Fact]
	public void LevelSelectLocksEachLevelWhoseKeyIsNotOne()
	{
		// level % 3 gives level 2 the value 2 (locked), level 3 the value 0 (locked) and level 4
		// the value 1 (open).
		for (int level = 2; level <= 15; level++)
			PlayerPrefs.SetInt("level" + level, level % 3);
		Load("menu");
		Assert.False(Scene.levelSelect.loadcanvas.enabled);
		Assert.NotSame(Scene.levelSelect.kilittexture, Scene.levelSelect.Leveller[0].sprite);
		for (int level = 2; level <= 15; level++)
			Assert.True((Scene.levelSelect.Leveller[level - 1].sprite == Scene.levelSelect.kilittexture) == (level % 3 != 1), "level" + level);
	}

	[Fact]
	public void LevelAcLoadsOnlyAnUnlockedLevel()
	{
		PlayerPrefs.SetInt("level2", 1);
		PlayerPrefs.SetInt("level3", 0);
		Load("menu");
		StringWriter output = CaptureOutput();
		// Key level3 is 0, so the test expects the menu to stay, one logged line, and the loading
		// canvas to stay hidden.
		Scene.levelSelect.SendMessage("LevelAc", "level3");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.Equal("level açık değil" + Environment.NewLine, output.ToString());
		Assert.False(Scene.levelSelect.loadcanvas.enabled);

		Scene.levelSelect.SendMessage("LevelAc", "level2");
		Assert.Equal("level2", Application.loadedLevelName);
		Assert.True(Scene.levelSelect.loadcanvas.enabled);

		// Rebuilding the menu hides the loading canvas again, so the next check sees only this
		// call's effect.
		Load("menu");
		// No key for level1 is ever set, so it reads 0, yet the level still loads.
		Scene.levelSelect.SendMessage("LevelAc", "level1");
		Assert.Equal("level1", Application.loadedLevelName);
		Assert.True(Scene.levelSelect.loadcanvas.enabled);

		// Levels 11 to 15 are checked against their own key too.
		PlayerPrefs.SetInt("level13", 1);
		Load("menu");
		Scene.levelSelect.SendMessage("LevelAc", "level13");
		Assert.Equal("level13", Application.loadedLevelName);
		Assert.True(Scene.levelSelect.loadcanvas.enabled);
		PlayerPrefs.SetInt("level14", 0);
		Load("menu");
		Scene.levelSelect.SendMessage("LevelAc", "level14");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void FinishLineUnlocksTheNextLevelOnlyForThePlayer()
	{
		Collider player = new Collider();
		player.gameObject.tag = "Player";
		for (int level = 1; level <= 15; level++)
		{
			// Zeroing the next level's key makes the unlock visible; for level 15 this is level16.
			PlayerPrefs.SetInt("level" + (level + 1), 0);
			Load("level" + level);
			Assert.False(Scene.finish.finishcanvas.enabled);
			// A new Collider has the tag "Untagged", so nothing may change.
			Scene.finish.SendMessage("OnTriggerEnter", new Collider());
			Assert.Equal(0, PlayerPrefs.GetInt("level" + (level + 1)));
			Assert.True(Scene.finish.rcccanvas.enabled);
			Assert.False(Scene.finish.finishcanvas.enabled);
			Assert.False(Scene.finish.rb.isKinematic);

			Scene.finish.SendMessage("OnTriggerEnter", player);
			Assert.Equal(1, PlayerPrefs.GetInt("level" + (level + 1)));
			Assert.False(Scene.finish.rcccanvas.enabled);
			Assert.True(Scene.finish.finishcanvas.enabled);
			Assert.True(Scene.finish.rb.isKinematic);
			Assert.False(Scene.finish.rb.detectCollisions);
		}

		PlayerPrefs.SetInt("level2", 0);
		// Any scene name other than "menu" builds a LevelFinish, but here the player's entry
		// unlocks nothing.
		Load("free");
		Scene.finish.SendMessage("OnTriggerEnter", player);
		Assert.Equal(0, PlayerPrefs.GetInt("level2"));
		Assert.True(Scene.finish.rcccanvas.enabled);
		Assert.False(Scene.finish.finishcanvas.enabled);
		Assert.False(Scene.finish.rb.isKinematic);
	}

	[Fact]
	public void OkeyGoesBackToTheMenu()
	{
		Load("level1");
		Scene.finish.SendMessage("okey", null);
		Assert.Equal("menu", Application.loadedLevelName);
	}
}
