/*
 * Drives the scene through Program.Run and checks captured console output: status lines plus the
 * lines printed by the ad and store calls. GameR, PlayerPrefs and the level counters are static,
 * so their values carry from test to test. xUnit runs the tests of one class one at a time, so
 * they never touch that state together.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
// One class: the game's state is static.
public class PauseTests {
	/// <summary>
	/// xUnit builds a new instance per test, so each test rebuilds the scene and re-runs Start,
	/// which re-points every static handle.
	/// </summary>
	PauseUI pause = Program.BuildScene();

	string Run(params string[] lines){
		StringWriter output=new StringWriter();
		// A new writer per call means the returned text holds only these commands' output.
		Console.SetOut(output);
		foreach(string line in lines){
			Program.Run(pause, line);
		}
		return output.ToString();
	}

	[Fact]
	public void PauseStopsPlayAndShowsSettings(){
		string output=Run("pause");
		Assert.Contains("PAUSE timeScale=0 pause=True", output);
		Assert.Contains("sensitivity="+GameR.sensitivityValue+" smooth="+GameR.smoothSpeed+" progress=hidden", output);
		// Slider position is the inverse of the label mapping: 1.2 * 0.5 - 0.1 = 0.5.
		Assert.Equal(GameR.sensitivityValue*0.5f-0.1f, pause.sensitivity.value);
		Assert.True(pause.ts.playingForward);
		Assert.Contains("ad: all ads", output);
		Assert.Contains("showInterstitial(intervalpausegame)", output);
	}

	[Theory]
	[InlineData("sensitivity 1", "sensitivity=2.20")]
	[InlineData("smooth 0", "smooth=0.20")]
	public void SliderSetsSettingAndLabel(string move, string shown){
		// The label is slider * 2 + 0.2: 1 gives 2.20 and 0 gives 0.20.
		Assert.Contains(shown, Run("pause", move));
	}

	[Fact]
	public void ResumeSavesSettingsAndPlays(){
		Run("pause", "sensitivity 1", "smooth 0");
		// Hiding the panel first makes play=True prove that Resume showed it.
		PlayUI.playUIScript.playPanel.SetActive(false);
		Assert.Contains("PLAY timeScale=1 pause=False play=True", Run("Resume"));
		Assert.Equal(2.2f, PlayerPrefs.GetFloat("sensitivityValue", 0));
		Assert.Equal(0.2f, PlayerPrefs.GetFloat("smoothSpeed", 0));
	}

	[Fact]
	public void ExitLoadsSceneBehindProgressBar(){
		int count=PlayerPrefs.GetInt("YDCount");
		string output=Run("pause", "Exit");
		Assert.Contains("ad: AdMob", output);
		Assert.Contains("PROGRESS timeScale=1", output);
		Assert.Contains("progress=0 scene=Game", output);
		// Exit is expected to add one to the saved count, and the next frame to finish the load
		// into UI2.
		Assert.Equal(count+1, PlayerPrefs.GetInt("YDCount"));
		Assert.Contains("progress=1 scene=UI2", Run("frame"));
	}

	[Fact]
	public void ButtonsAreIgnoredWhileSceneLoads(){
		Run("Exit");
		PlayerRManager.player.blood=5;
		// Exit leaves the state at PROGRESS, so RestartBtn is expected to neither reload nor
		// refill blood.
		Assert.DoesNotContain("LoadLevel", Run("RestartBtn"));
		Assert.Equal(5, PlayerRManager.player.blood);
	}

	[Theory]
	[InlineData("GetFreeCoinsBtn", "ad: rewarded")]
	[InlineData("Game1", "store page: com.sniper.shoot.survival.b")]
	public void AdButtonsAskForTheirPage(string button, string asked){
		Assert.Contains(asked, Run(button));
	}

	static int[] Levels(){
		return new[]{BreakBombModeManager.curSelectLevel, HostageRescueModeManager.curSelectLevel, LevelModeManager.curSelectLevel};
	}

	[Theory]
	[InlineData(GameMode.BreakBomb, true, 0)]
	[InlineData(GameMode.HostageRescue, true, 1)]
	[InlineData(GameMode.LevelMode, true, 2)]
	[InlineData(GameMode.CompetitiveMode, true, -1)]
	[InlineData(GameMode.LevelMode, false, -1)]
	public void RestartRefillsBloodAndLowersWonLevel(GameMode mode, bool won, int lowered){
		GameR.modeManager.curMode=mode;
		GameR.gameManager.bWin=won;
		PlayerRManager.player.blood=5;
		// Expected counters: copy all three, then lower the won mode's index; -1 means no counter
		// changes, for CompetitiveMode or a lost round. HostageRescue won gives index 1.
		int[] levels=Levels();
		// RestartBtn is expected to reload the current level index.
		int current=Application.loadedLevel;
		if(lowered>=0){
			levels[lowered]--;
		}
		Assert.Contains("LoadLevel "+current, Run("pause", "RestartBtn"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(levels, Levels());
		Assert.Equal(100, PlayerRManager.player.blood);
	}

	[Fact]
	public void TextsAreFilledAndReassigned(){
		Assert.Contains("Need Kill 5 Zombies.", Run("text needKill 5"));
		GameStringR.fCoins="Gold";
		Assert.Contains("Gold", Run("text fCoins"));
		Assert.Equal("Coins", GameStringR.coins);
		// Restores the static text so later tests see the default.
		GameStringR.fCoins=GameStringR.LCoins;
	}
}
