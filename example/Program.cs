/*
 * Builds a small scene of game objects, wires the pause menu's sliders, labels and tween, and
 * sends Start to the five scripts so they register their static handles. Main then reads standard
 * input one line at a time. Each line runs one command against the pause menu, a setting, the game
 * mode or a button. Every command ends by printing one line of the scene's state.
 */
using System;
using UnityEngine;
// Does Unity's part: builds the pause scene, starts it and feeds it the player's input.
public class Program {
	public static PauseUI BuildScene(){
		Application.loadedLevelName="Game";
		PauseUI pause=new GameObject("PauseUI").AddComponent<PauseUI>();
		pause.qPause=new GameObject("qPause");
		pause.sensitivity=Slider("sensitivity");
		pause.smoothSpeedSlider=Slider("smoothSpeed");
		pause.sensitivityValue=new UILabel();
		pause.smoothSpeedLabel=new UILabel();
		pause.ts=new TweenScale();
		pause.slider=Slider("progress");
		PlayUI play=new GameObject("PlayUI").AddComponent<PlayUI>();
		play.playPanel=new GameObject("playPanel");
		MonoBehaviour[] scripts={pause, play, new GameObject("GameManager").AddComponent<GameManager>(),
			new GameObject("ModeManager").AddComponent<ModeManager>(), new GameObject("Player").AddComponent<PlayerRManager>()};
		// Start must run before any Run call. GameManager, ModeManager, PlayUI and PlayerRManager
		// set the static handles that the status line reads only in Start, and GameManager.Start
		// also sets the state to PLAY.
		foreach(MonoBehaviour script in scripts){
			script.gameObject.SendMessage("Start");
		}
		return pause;
	}
	static UISlider Slider(string name){
		return new GameObject(name).AddComponent<UISlider>();
	}

	public static void Main(){
		PauseUI pause=BuildScene();
		string line;
		// ReadLine returns null at end of input, which ends the loop.
		while((line=Console.ReadLine())!=null){
			Run(pause, line);
		}
	}

	// One command, then one line of the scene's state.
	public static void Run(PauseUI pause, string line){
		// Splits on single spaces, so "sensitivity 1" gives ["sensitivity", "1"]; commands that
		// read words[1] need that second word.
		string[] words=line.Split(' ');
		switch(words[0]){
		case "pause": pause.ShowQPause(); break;
		case "sensitivity":
			// UISlider clamps the value to 0..1 before the change handler reads it, so
			// "sensitivity 5" acts like 1.
			pause.sensitivity.value=float.Parse(words[1]);
			pause.SensitivityChange();
			break;
		case "smooth":
			pause.smoothSpeedSlider.value=float.Parse(words[1]);
			pause.SmoothSpeedChange();
			break;
		// Simulates one GUI pass of the pause menu.
		case "frame": pause.gameObject.SendMessage("OnGUI"); break;
		case "mode": GameR.modeManager.curMode=Enum.Parse<GameMode>(words[1]); break;
		case "win": GameR.gameManager.bWin=true; break;
		case "text":
			// Reads a public static field of GameStringR by name; "$" is replaced by the third
			// word, so "text needKill 5" fills in 5.
			string text=(string)typeof(GameStringR).GetField(words[1]).GetValue(null);
			Console.WriteLine(words.Length>2 ? text.Replace("$", words[2]) : text);
			break;
		default:
			// Any other word is a button name: OnClick stores it in BtnClick.btnname before the
			// pause menu's button handler runs.
			new GameObject(words[0]).AddComponent<BtnClick>().gameObject.SendMessage("OnClick");
			pause.PauseBtnResponse();
			break;
		}
		// Only the three modes with a level counter show one; CompetitiveMode prints "-".
		string level=GameR.modeManager.curMode switch {
			GameMode.BreakBomb => ""+BreakBombModeManager.curSelectLevel,
			GameMode.HostageRescue => ""+HostageRescueModeManager.curSelectLevel,
			GameMode.LevelMode => ""+LevelModeManager.curSelectLevel,
			_ => "-"
		};
		// The progress slider's value appears only while its object is active, otherwise "hidden".
		Console.WriteLine(GameR.gameState+" timeScale="+Time.timeScale+" pause="+pause.qPause.activeSelf
			+" play="+PlayUI.playUIScript.playPanel.activeSelf+" sensitivity="+pause.sensitivityValue.text
			+" smooth="+pause.smoothSpeedLabel.text+" progress="+(pause.slider.gameObject.activeSelf ? ""+pause.slider.value : "hidden")
			+" scene="+Application.loadedLevelName+" blood="+PlayerRManager.player.blood+" level="+level);
	}
}
