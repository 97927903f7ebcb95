/*
 * Pauses the game, shows a scaled-in pause panel with sensitivity and smoothing sliders, and
 * handles that panel's buttons. Slider edits are written straight into GameR. Exit starts an async
 * load of the LScene scene and holds it back, while OnGUI fills the progress slider. OnGUI lets
 * the scene activate once loading nears completion.
 */
using UnityEngine;
using System.Collections;
public class PauseUI : MonoBehaviour {
	
	public GameObject qPause;//暂停界面 
	
	private GameState preState;//游戏状态
  
	public UISlider sensitivity;//灵敏度
    public UISlider smoothSpeedSlider;//平滑滑块
	public UILabel sensitivityValue;//灵敏值
	public UILabel smoothSpeedLabel;//平滑标签
	
	public TweenScale ts;//缩放效果
	
	/// <summary>
	/// Set in Start, so other scripts can reach this instance.
	/// </summary>
	public static PauseUI pauseUIScript;//对象
	
	public static string LScene = "UI2";//场景名

 	public UISlider slider;
	void Start () {
		pauseUIScript=this;
		qPause.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
		
	/// <summary>
	/// Freezes time, sets the state to PAUSE, copies the current settings onto the controls, then
	/// shows the panel.
	/// </summary>
	public void ShowPauseDeleay(){
		
		Time.timeScale=0;//暂停游戏
	
		preState=GameR.gameState;//保存游戏状态
		
		GameR.SetGameState(GameState.PAUSE);//设置改变游戏状态为暂停
		
		//设置暂停界面按钮的数据
		
		sensitivity.value=GameR.sensitivityValue*0.5f - 0.1f;
		
		// The sliders use v*0.5-0.1, the inverse of the change handlers: a value of 1.0 puts the
		// slider at 0.4, and (0.4+0.1)*2 gives 1.0 back.
		sensitivityValue.text=""+GameR.sensitivityValue;
		
		smoothSpeedSlider.value=GameR.smoothSpeed*0.5f - 0.1f;
		
		smoothSpeedLabel.text = ""+GameR.smoothSpeed;
		
		qPause.SetActiveRecursively(true);//播放暂停界面
		

        slider.gameObject.SetActive(false);
		
		// Resetting first makes the tween replay from its start scale each time the panel opens.
		ts.ResetToBeginning();//动画
	
		ts.PlayForward();
	}

	//暂停界面
	public void ShowQPause(){
		
		Ads.ads.showAllAds();
		
		ShowPauseDeleay();
		
		//全屏广告
		AndroidJavaClass jc = new AndroidJavaClass("com.crazy.craft.Ads"); 
		jc.CallStatic("showInterstitial","intervalpausegame");
	}
	
	//灵敏度改变
	public void SensitivityChange(){
		//最小值0.2        最大值2.2
		GameR.sensitivityValue=(sensitivity.value+0.1f)*2f;
		
		// Shown with two decimals, whereas the pause panel shows the raw value.
		sensitivityValue.text=GameR.sensitivityValue.ToString("0.00");
	}
	
	//平滑度改变
	public void SmoothSpeedChange()
	{
		GameR.smoothSpeed = (smoothSpeedSlider.value+0.1f)*2f;
		
		smoothSpeedLabel.text = GameR.smoothSpeed.ToString("0.00");
	}
	
	//暂停界面响应
	public void PauseBtnResponse(){
		
		//加载数据过程
		if(GameR.gameState==GameState.PROGRESS){
			// Clicks are ignored while a scene is loading.
			return;
		}
		string btnname=BtnClick.btnname;
			
		 if("Resume".Equals(btnname))
		 {
			Time.timeScale=1;
			qPause.SetActiveRecursively(false);
			GameR.SetSensitivityValue(GameR.sensitivityValue);
			GameR.SetSmoothSpeed(GameR.smoothSpeed);
			PlayUI.playUIScript.ShowPlay(true);
		 }
		 else if("Exit".Equals(btnname))
		 {		
		 	
		 	//暂停界面退出时显示广告
		 	Ads.ads.displayAdmob();
			// The coroutine runs synchronously up to its first yield, so GameR.async is set before
			// ShowProgressUI switches to PROGRESS, which OnGUI reads.
			StartCoroutine(loadScene());
			ShowProgressUI();
			// Invoke waits in scaled time, so its delay in OnGUI would never pass at timeScale 0.
			Time.timeScale=1.0f;
			GameR.gameManager.AddYDCount();
		 }
		 
		 else if("GetFreeCoinsBtn".Equals(btnname))
		 {
		 	UnityAds.unityads.ShowRewordAds();
		 }
		 else if("Game1".Equals(btnname))
		 {
		 	//跳转应用
		 	U3dCallAndroid.OpenDownload("com.sniper.shoot.survival.b");
		 }
		 else if("RestartBtn".Equals(btnname))
		 {	
        
            PlayerRManager.player.blood = 100;

		 	// After a win, the current mode's curSelectLevel is stepped back by one before the
		 	// scene reloads. Competitive mode is left unchanged.
		 	if (GameR.gameManager.bWin)
            {
                switch (GameR.modeManager.curMode)
                {
                    case GameMode.BreakBomb:
                        BreakBombModeManager.curSelectLevel--;    
                        break;
                    case GameMode.HostageRescue:
                        HostageRescueModeManager.curSelectLevel--;
                        break;
                    case GameMode.CompetitiveMode: break;
                    case GameMode.LevelMode:
                        LevelModeManager.curSelectLevel--;
                        break;

                }
            }
			Time.timeScale=1;
			Application.LoadLevel(Application.loadedLevel);
		 }
		 
	}
	
	//加载场景的迭代器
	IEnumerator loadScene(){
		GameR.async=Application.LoadLevelAsync(LScene);
		// With activation off, Unity holds progress at 0.9 until it is switched back on.
		GameR.async.allowSceneActivation=false;//先不切换场景
		
		yield return GameR.async;	
	}
	
	//改变进度条
	void OnGUI(){
		if(GameR.gameState==GameState.PROGRESS){
			
			//进度条数值
			slider.value=GameR.async.progress;
			
			//真正加载场景
			if(GameR.async.progress>=0.9f || GameR.async.isDone){
				Invoke("CompleteSlider",0.1f);
				
				//进度条跳转到100%
				slider.value=1;
			}
		}
	}
	
	//完成滑动条
	public void CompleteSlider(){
		//切换场景
		GameR.async.allowSceneActivation=true;
	}
	
	//显示等待界面
	public void ShowProgressUI(){
		// The PROGRESS state makes OnGUI drive the bar and makes PauseBtnResponse ignore clicks.
		GameR.SetGameState(GameState.PROGRESS);
	
		//显示进度条
		slider.gameObject.SetActive(true);
		
	}
}
