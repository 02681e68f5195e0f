/*
 * Runs a sprite-toggling handheld game. Each frame, Update checks whether the current Human stands
 * on one of Gepa's DangerousPositions. It then advances a speed-scaled timer that calls
 * Gepa.OctopusTurn about once per game second, and steps whichever timed animation (grab, put to
 * boat, death) is active. Button Click methods act immediately and swap in a pressed sprite, which
 * Update restores on mouse release. Score, lives, pause and mode live in GameSettings.Current,
 * shared with Human, which calls back into ShowHuman and the animation start/stop methods; a game
 * begins with InitialiseGame followed by StartNewGame.
 */
using UnityEngine;

public class GameBoard : MonoBehaviour {

	public GameObject GameBackground;
	
	public Texture BackgroundEN;
	public Texture BackgroundRU;

	/// <summary>
	/// Sprites for the four score digits, left to right; ShowDigit indexes each array by the
	/// digit's value, so each array needs entries for 0 to 9.
	/// </summary>
	public GameObject[] Digit1;
	public GameObject[] Digit2;
	public GameObject[] Digit3;
	public GameObject[] Digit4;

	/// <summary>
	/// Accumulates game time scaled by GameSpeed; each time it passes 1 the octopus takes one turn.
	/// </summary>
	private float GameTimer;
	private int countTest;


	public GameObject PauseEN;
	public GameObject PauseRU;

	public GameObject AreYouSureEN;
	public GameObject AreYouSureRU;
	public GameObject YesEN;
	public GameObject YesRU;
	public GameObject NoEN;
	public GameObject NoRU;

	
	public GameObject GameAEN;
	public GameObject GameARU;
	
	public GameObject GameBEN;
	public GameObject GameBRU;
	
	public GameObject DialogBack;

	public GameObject GameABtn;
	public GameObject GameABtnPrs;

	public GameObject GameBBtn;
	public GameObject GameBBtnPrs;

	public GameObject PauseBtn;
	public GameObject PauseBtnPrs;

	public GameObject RightBtn;
	public GameObject RightBtnPrs;
	public GameObject LeftBtn;
	public GameObject LeftBtnPrs;

	public GameObject HumanLife1;
	public GameObject HumanLife2;

	/// <summary>
	/// IncreaseScore sets GameSpeed from the score band times GameCountFactor. StartNewGame sets
	/// GameCountFactor per mode, and it rises by 0.1 each time the score wraps at 999.
	/// </summary>
	public float GameSpeed = 1.0f;
	public float GameCountFactor = 1.0f;

	public GameObject Human_p0;
	public GameObject Human_p0_Hands_a;
	public GameObject Human_p0_Hands_b;
	
	public GameObject Human_p1;
	public GameObject Human_p1_bag;
	
	public GameObject Human_p2;
	public GameObject Human_p2_bag;
	
	public GameObject Human_p3;
	public GameObject Human_p3_bag;

	
	public GameObject Human_p4;
	public GameObject Human_p4_bag;

	
	public GameObject Human_p5;
	public GameObject Human_p5_bag;
	public GameObject Human_p5_hands_a;
	public GameObject Human_p5_hands_b;
	public GameObject Human_p5_hands_c;
	
	public GameObject Human_pDead;
	public GameObject Human_pDead_hands_a;
	public GameObject Human_pDead_hands_b;
	
	public GameObject BigOctopus;
	public GameObject SmallOctopus;
	public GameObject SmallOctopusWhisle;
	
	public GameObject Tentacle_0_0;
	
	public GameObject Tentacle_0a_1;
	public GameObject Tentacle_0a_2;
	
	public GameObject Tentacle_0b_1;
	public GameObject Tentacle_0b_2;
	public GameObject Tentacle_0b_3;
	
	public GameObject Tentacle_1_0;
	public GameObject Tentacle_1_1;
	public GameObject Tentacle_1_2;
	public GameObject Tentacle_1_3;
	public GameObject Tentacle_1_4;
	
	public GameObject Tentacle_2_0;
	public GameObject Tentacle_2_1;
	public GameObject Tentacle_2_2;
	public GameObject Tentacle_2_3;
	
	public GameObject Tentacle_3_0;
	public GameObject Tentacle_3_1;
	public GameObject Tentacle_3_2;
	
	/// <summary>
	/// Shown when a catch is detected, and hidden again when the death animation ends or a game is
	/// initialised.
	/// </summary>
	public GameObject LastTentacle;


	private Octopus Gepa;
	private Human CurrentHuman;

	/// <summary>
	/// Set once a catch is detected so CheckHumanDead doesn't trigger again on later frames;
	/// cleared when the death animation finishes.
	/// </summary>
	private bool HumanDeadChecked;
	/// <summary>
	/// Keep the bonus life at 200 and 500 points to once per cycle; cleared on a new game and when
	/// the score wraps.
	/// </summary>
	private bool IncreaseOn200;
	private bool IncreaseOn500;


	public bool HumanDeadAnimationActive = false;
	private float HumanDeadTimer;
	/// <summary>
	/// Each step flag marks a death-animation frame already shown, so its sprite and sound run once
	/// even though the timer stays above that threshold for many frames.
	/// </summary>
	private bool HumanDeadStep1;
	private bool HumanDeadStep2;
	private bool HumanDeadStep3;
	private bool HumanDeadStep4;
	private bool HumanDeadStep5;

	public bool PutToBoatAnimationActive = false;
	private float PutTimer;
	private bool PutStep1;
	private bool PutStep2;
	private bool PutStep3;
	private bool PutStep4;

	private bool GrabAnimationActive = false;
	private float GrabTimer;


	/// <summary>
	/// Set by a Click method when its pressed sprite is shown; while set, Update polls the matching
	/// UnClick method until the mouse button is released.
	/// </summary>
	private bool RightButtonIsDown;
	private bool LeftButtonIsDown;
	private bool GameAButtonIsDown;
	private bool GameBButtonIsDown;
	private bool PauseButtonIsDown;

	/// <summary>
	/// Integer multiplier on Time.deltaTime for the three animations only; it does not affect
	/// GameSpeed or the octopus timer.
	/// </summary>
	public int AnimationSpeed = 1;

	// Use this for initialization
	void Start () {
	
		GameFirstLoad();
		
	}
	
	// Update is called once per frame
	void Update () {

		// The catch check runs first, so a catch found this frame stops the grab animation before
		// the grab is stepped further down.
		CheckHumanDead();

		GameTimerGo();

		if (RightButtonIsDown) {UnClickRightButton();}
		if (LeftButtonIsDown) {UnClickLeftButton();}
		if (GameAButtonIsDown) {UnClickGameAButton();}
		if (GameBButtonIsDown) {UnClickGameBButton();}
		if (PauseButtonIsDown) {UnClickPauseButton();}

		if (GrabAnimationActive) {GrabAnimation();}
		if (PutToBoatAnimationActive) {PutToBoatAnimation();}
		if (HumanDeadAnimationActive) {HumanDeadAnimation();}

	}

	void UpdateByGameSpeed()
	{		
						// Gepa is null until StartNewGame creates it, so the timer can tick before
						// any game without effect.
						if (Gepa!=null) {Gepa.OctopusTurn();}

	}

	void GameTimerGo()
	{
		GameTimer+=Time.deltaTime * GameSpeed;
		// Overshoot past 1 is dropped, not carried over. For example, at GameSpeed 1.2 the octopus
		// turns about every 0.83 s, and at 2.6 about every 0.38 s.
		if (GameTimer > 1.0){GameTimer=0.0f;UpdateByGameSpeed();}


	}
	
	/// <summary>
	/// Shows the confirmation dialog in the current language; a Language value other than the two
	/// checked shows nothing, not even the backdrop.
	/// </summary>
	public void ShowExitDialog()
	{
		if (GameSettings.Current.Language == "Russian")
		{
			AreYouSureRU.SetActive(true); 
			YesRU.SetActive(true); 
			NoRU.SetActive(true); 

			DialogBack.SetActive(true);
			
		}
		
		if (GameSettings.Current.Language == "English")
		{
			AreYouSureEN.SetActive(true); 
			YesEN.SetActive(true); 
			NoEN.SetActive(true); 

			DialogBack.SetActive(true);
			
		}
		

		
	}
	public void HideExitDialog()
	{
		if (GameSettings.Current.Language == "Russian")
		{
			AreYouSureRU.SetActive(false); 
			YesRU.SetActive(false); 
			NoRU.SetActive(false); 
			
			DialogBack.SetActive(false);
			
		}
		
		if (GameSettings.Current.Language == "English")
		{
			AreYouSureEN.SetActive(false); 
			YesEN.SetActive(false); 
			NoEN.SetActive(false); 
			
			DialogBack.SetActive(false);
			
		}

		
	}

	public void CheckHumanDead()
	{
		// CurrentHuman.CurrentHumanPosition indexes DangerousPositions, so CurrentHuman must be
		// set whenever Gepa is.
		if (Gepa != null & !HumanDeadChecked)
		{

			if ( Gepa.DangerousPositions[CurrentHuman.CurrentHumanPosition])
			{
				HumanDeadChecked = true;
				
				
				// Sets these two Tentacles entries to 2 before OctopusDraw so the redraw includes
				// them, then shows LastTentacle as well.
				Gepa.Tentacles[2] = 2;
				Gepa.Tentacles[3] = 2;
				
				LastTentacle.SetActive(true);
				
				
				Gepa.OctopusDraw();
				
				// Stopping the grab keeps it from calling ShowHuman and drawing over the death
				// pose.
				StopGrabAnimation();
				
				StartHumanDeadAnimation();
			}




		}

	}

	/// <summary>
	/// Lives are shown as LifeCount minus one icons. Going from 3 hides HumanLife1, from 2 hides
	/// HumanLife2, and from 1 sets GameOver without redrawing the human. At 0 or below nothing
	/// happens. The redraw puts the human back at position 0 with no bag.
	/// </summary>
	void DecreaseLifeCount()
	{
		if (GameSettings.Current.LifeCount==3)
		{
			GameSettings.Current.LifeCount--;
			HumanLife1.SetActive(false);

			ShowHuman(0,false,0);
		}
		else if (GameSettings.Current.LifeCount == 2)
		{
			GameSettings.Current.LifeCount--;
			HumanLife2.SetActive(false);
			
			ShowHuman(0,false,0);
		}
		else if (GameSettings.Current.LifeCount == 1)
		{
			GameSettings.Current.LifeCount--;
			
			Debug.Log("GAME IS OVER!");
			
			GameSettings.Current.GameOver = true;
		}


	}
	
	/// <summary>
	/// Adds a life only from 1 or 2 and shows the matching icon; at 3 the bonus is lost, so lives
	/// never exceed 3.
	/// </summary>
	void IncreaseLifeCount()
	{
		if (GameSettings.Current.LifeCount==2)
		{
			GameSettings.Current.LifeCount++;
			HumanLife1.SetActive(true);
			
		}
		else if (GameSettings.Current.LifeCount == 1)
		{
			GameSettings.Current.LifeCount++;
			HumanLife2.SetActive(true);
			
		}


	}

	void HumanDeadAnimation()
	{
		// Frames at 1, 3, 5, 7 and 9 seconds (divided by AnimationSpeed) alternate the dead pose's
		// hands and play the OctopusCatch object's audio each time.
		HumanDeadTimer += Time.deltaTime * AnimationSpeed;

		if (HumanDeadTimer > 1f & !HumanDeadStep1){ShowHuman(6,false,0);GameObject.Find("OctopusCatch").audio.Play();HumanDeadStep1 = true;}
		if (HumanDeadTimer > 3f & !HumanDeadStep2){ShowHuman(6,false,1);GameObject.Find("OctopusCatch").audio.Play();HumanDeadStep2 = true;}
		if (HumanDeadTimer > 5f & !HumanDeadStep3){ShowHuman(6,false,0);GameObject.Find("OctopusCatch").audio.Play();HumanDeadStep3 = true;}
		if (HumanDeadTimer > 7f & !HumanDeadStep4){ShowHuman(6,false,1);GameObject.Find("OctopusCatch").audio.Play();HumanDeadStep4 = true;}
		if (HumanDeadTimer > 9f & !HumanDeadStep5){ShowHuman(6,false,0);GameObject.Find("OctopusCatch").audio.Play();HumanDeadStep5 = true;}


		
		// At 11 seconds the step flags and timer are reset, a life is taken, and CurrentHuman
		// becomes a fresh Human at position 0, unlocked and without a bag. When the last life
		// goes, the final dead pose stays on screen, since DecreaseLifeCount redraws only while
		// lives remain.
		if (HumanDeadTimer > 11f)
		{
			//SWITCH OFF ANIMATION
			
			ShowHuman(6,false,1);
			
			HumanDeadTimer = 0;
			

			
			CurrentHuman.HumanLocked = false;

			HumanDeadAnimationActive = false;
			
			CurrentHuman.HumanHasBag = false;
			
			HumanDeadChecked = false;
			
			DecreaseLifeCount();

			CurrentHuman = new Human();

			HumanDeadStep1 = false;
			HumanDeadStep2 = false;
			HumanDeadStep3 = false;
			HumanDeadStep4 = false;
			HumanDeadStep5 = false;


			LastTentacle.SetActive(false);
		}


	}

	/// <summary>
	/// Locks the human so turns are ignored during the animation. A call while the animation runs
	/// does nothing, so the timer isn't restarted.
	/// </summary>
	public void StartHumanDeadAnimation()
	{
		if (!HumanDeadAnimationActive)
		{
			HumanDeadTimer = 0;
			CurrentHuman.HumanLocked = true;
			HumanDeadAnimationActive = true;
		}
	}

	void PutToBoatAnimation()
	{
		PutTimer += Time.deltaTime * AnimationSpeed;
		
		// Alternates the hands at position 0 at 1, 3, 5 and 7 seconds, adding a point at 3 and at
		// 7, so one delivery earns 2 points. At 9 seconds it unlocks the human and clears the bag.
		if (PutTimer > 1f & !PutStep1){ShowHuman(0,true,0);PutStep1 = true;}
		if (PutTimer > 3f & !PutStep2){ShowHuman(0,true,1); IncreaseScore(1); PutStep2 = true;}
		if (PutTimer > 5f & !PutStep3){ShowHuman(0,true,0);PutStep3 = true;}
		if (PutTimer > 7f & !PutStep4){ShowHuman(0,true,1); IncreaseScore(1); PutStep4 = true;}
		
		if (PutTimer > 9f){
			
			//SWITCH OFF ANIMATION
			ShowHuman(0,true,0);
			
			PutTimer = 0;
			
			PutStep1 = false;
			PutStep2 = false;
			PutStep3 = false;
			PutStep4 = false;
			
			CurrentHuman.HumanLocked = false;
			
			PutToBoatAnimationActive = false;
			
			CurrentHuman.HumanHasBag = false;
		
		}
	}

	/// <summary>
	/// Starts only when the human carries a bag, and never restarts a running put animation.
	/// </summary>
	public void StartPutAnimation()
	{
		if (CurrentHuman.HumanHasBag & !PutToBoatAnimationActive)
		{
			PutTimer = 0;
			
			CurrentHuman.HumanLocked = true;
			
			PutToBoatAnimationActive = true;

		}
	}

	void GrabAnimation()
	{
		GrabTimer += Time.deltaTime * AnimationSpeed;
		
		// The checks are cumulative, so past 2 or 3 seconds each earlier frame is redrawn too and
		// the last call wins. No lock is taken, so the human can step off position 5 meanwhile.
		if (GrabTimer > 1f){ShowHuman(5,true,0);}
		if (GrabTimer > 2f){ShowHuman(5,true,1);}
		// After 3 seconds the grab scores one point and ends. Stepping back to position 4 or being
		// caught ends it early with no point.
		if (GrabTimer > 3f){ShowHuman(5,true,2);
			
			GrabTimer = 0;
			
			IncreaseScore(1);
			
			GrabAnimationActive = false;
		}
	
	}

	/// <summary>
	/// Ignored while active, so repeated right presses at position 5 don't reset the grab timer.
	/// </summary>
	public void StartGrabAnimation()
	{
		if (!GrabAnimationActive)
		{
			GrabTimer = 0;
			
			GrabAnimationActive = true;
		
		}
	
	}

	public void StopGrabAnimation()
	{
		GrabAnimationActive = false;
	}

	/// <summary>
	/// Shows both mode labels and the background texture for the current language; called from
	/// Start.
	/// </summary>
	public void GameFirstLoad()
	{

		if (GameSettings.Current.Language == "Russian")
		{
			GameARU.SetActive(true); 
			GameBRU.SetActive(true); 
			GameBackground.renderer.material.mainTexture = BackgroundRU;

		}
		
		if (GameSettings.Current.Language == "English") 
		{
			GameAEN.SetActive(true); 
			GameBEN.SetActive(true);
			GameBackground.renderer.material.mainTexture = BackgroundEN;

		}

	}

	/// <summary>
	/// Adds points, redraws the score, then sets GameSpeed from the new score's 100-point band
	/// times GameCountFactor; scores under 100 leave GameSpeed unchanged. Example in mode B (factor
	/// 1.2): reaching 300 sets 1.4 × 1.2 = 1.68.
	/// </summary>
	void IncreaseScore(int count)
	{
		GameSettings.Current.GameScore = GameSettings.Current.GameScore + count;
		
		ShowScore(GameSettings.Current.GameScore);
		
		if ((GameSettings.Current.GameScore >= 100) & (GameSettings.Current.GameScore < 200))
		{
			
			GameSpeed = 1.0f * GameCountFactor ;
			

		}
		
		
		if ((GameSettings.Current.GameScore >= 200) & (GameSettings.Current.GameScore < 300))
		{
			
			GameSpeed = 1.2f * GameCountFactor;
			
			// Entering the 200 band grants one life per cycle; the flag stops later points in the
			// band from granting more.
			if (!IncreaseOn200) 
			{

				IncreaseLifeCount();
				Debug.Log("Вот тебе жизнь милок");
				
				IncreaseOn200 = true;}

		}
		

		if ((GameSettings.Current.GameScore >= 300) & (GameSettings.Current.GameScore < 400))
		{
			
			GameSpeed = 1.4f * GameCountFactor;
			
			
		}

		if ((GameSettings.Current.GameScore >= 400) & (GameSettings.Current.GameScore < 500))
		{
			
			GameSpeed = 1.6f * GameCountFactor;
			
			
		}

		if ((GameSettings.Current.GameScore >= 500) & (GameSettings.Current.GameScore < 600))
		{
			
			GameSpeed = 1.8f * GameCountFactor;
			
			if (!IncreaseOn500) 
			{

				IncreaseLifeCount();
				Debug.Log("Вот тебе жизнь милок");
				IncreaseOn500 = true;
				
			
			}


		}

		if ((GameSettings.Current.GameScore >= 600) & (GameSettings.Current.GameScore < 700))
		{
			
			GameSpeed = 2.0f * GameCountFactor;
			
			
		}


		if ((GameSettings.Current.GameScore >= 700) & (GameSettings.Current.GameScore < 800))
		{
			
			GameSpeed = 2.2f * GameCountFactor;
			
			
		}
		
		if ((GameSettings.Current.GameScore >= 800) & (GameSettings.Current.GameScore < 900))
		{
			
			GameSpeed = 2.4f * GameCountFactor;
			
			
		}
		
		if ((GameSettings.Current.GameScore >= 900) & (GameSettings.Current.GameScore < 999))
		{
			
			GameSpeed = 2.6f * GameCountFactor;
			
			
		}

		// At 999 the cycle restarts: score 0, bonus flags cleared, GameSpeed 1.0, and the factor
		// raised by 0.1 (for example 1.0 to 1.1). The digits were drawn before this reset and keep
		// showing the old score until the next point.
		if ((GameSettings.Current.GameScore >= 999))
		{
			IncreaseOn200 = false;
			IncreaseOn500 = false;
			
			GameSpeed = 1.0f;

			GameCountFactor = GameCountFactor + 0.1f;
			
			GameSettings.Current.GameScore = 0;
			
		}


	}

	public void ClickRightButton()
	{
		// Human ignores the turn when no game is running, the game is paused or over, or the human
		// is locked; the pressed sprite shows either way.
		if ( CurrentHuman != null) {CurrentHuman.HumanTurnRight();}
		
		RightBtn.SetActive(false);
		RightBtnPrs.SetActive(true);
		
		RightButtonIsDown = true;
		
	}
	public void UnClickRightButton()
	{
		// Input.GetMouseButtonUp is true only on the frame of release, so the pressed sprite stays
		// until then.
		if (Input.GetMouseButtonUp(0))
		{
			RightBtn.SetActive(true);
			RightBtnPrs.SetActive(false);
			RightButtonIsDown = false;
		}
		
	}

	public void ClickLeftButton()
	{
		if ( CurrentHuman != null) {CurrentHuman.HumanTurnLeft();}
		
		LeftBtn.SetActive(false);
		LeftBtnPrs.SetActive(true);
		LeftButtonIsDown = true;
		
	}
	public void UnClickLeftButton()
	{
		if (Input.GetMouseButtonUp(0))
		{
			LeftBtn.SetActive(true);
			LeftBtnPrs.SetActive(false);
			LeftButtonIsDown = false;
		}
		
	}

	public void ClickGameAButton()
	{
		// Blocked while the death or put animation runs, since both read and reset CurrentHuman,
		// which InitialiseGame discards and StartNewGame replaces.
		if (!HumanDeadAnimationActive & !PutToBoatAnimationActive)
		{
			InitialiseGame();
			
			StartNewGame("A");
			
			GameABtn.SetActive(false);
			GameABtnPrs.SetActive(true);
			GameAButtonIsDown = true;
		}
		
	}
	public void UnClickGameAButton()
	{
		
		if (Input.GetMouseButtonUp(0))
		{
			GameABtn.SetActive(true);
			GameABtnPrs.SetActive(false);
			GameAButtonIsDown = false;
		}
		
	}
	
	public void ClickGameBButton()
	{
		if (!HumanDeadAnimationActive & !PutToBoatAnimationActive)
		{	
			InitialiseGame();
			
			StartNewGame("B");
			
			GameBBtn.SetActive(false);
			GameBBtnPrs.SetActive(true);
			GameBButtonIsDown = true;
		}
		
	}
	public void UnClickGameBButton()
	{
		
		if (Input.GetMouseButtonUp(0))
		{
			GameBBtn.SetActive(true);
			GameBBtnPrs.SetActive(false);
			GameBButtonIsDown = false;
		}
		
	}

	public void ClickPauseButton()
	{
		
		
		
		// Pausing needs a running, unpaused game that isn't over, with no death animation in
		// progress. Unpausing needs only a running game that isn't over. In both cases the button
		// shows as pressed.
		if ((GameSettings.Current.GameOn==true) &
			(GameSettings.Current.GamePause==false) &
			(GameSettings.Current.GameOver==false) &
			(!HumanDeadAnimationActive))
		{
			GameSettings.Current.GamePause=true;
			
			if (GameSettings.Current.Language=="Russian") {PauseRU.SetActive(true);}
			if (GameSettings.Current.Language=="English") {PauseEN.SetActive(true);}
			
			
			
		}
		else if ((GameSettings.Current.GameOn==true) &
				 (GameSettings.Current.GamePause==true)&
				 (GameSettings.Current.GameOver==false))
					
				{
					GameSettings.Current.GamePause=false;
					
					if (GameSettings.Current.Language=="Russian") {PauseRU.SetActive(false);}
					if (GameSettings.Current.Language=="English") {PauseEN.SetActive(false);}
					
				}
		
		
		PauseBtn.SetActive(false);
		PauseBtnPrs.SetActive(true);
		PauseButtonIsDown = true;
		
		
	}
	public void UnClickPauseButton()
	{
		
		
		
		if (Input.GetMouseButtonUp(0))
		{
			PauseBtn.SetActive(true);
			PauseBtnPrs.SetActive(false);
			PauseButtonIsDown = false;
		}
		
	}
	
	/// <summary>
	/// Clears the per-game values in GameSettings.Current and resets all sprites to the idle
	/// layout. It leaves GameOn false and CurrentHuman null, so StartNewGame must follow for play
	/// to begin.
	/// </summary>
	public void InitialiseGame()
	{

		IncreaseOn200 = false;
		IncreaseOn500 = false;

		GameSettings.Current.GameOn = false;
		GameSettings.Current.GamePause = false;
		GameSettings.Current.GameOver = false;
		
		GameSettings.Current.CurrentGameType = string.Empty;

		GameSettings.Current.LifeCount = 0;
		
		GameSettings.Current.GameScore = 0;
		
		if (CurrentHuman!=null) { CurrentHuman = null;}

		StopGrabAnimation();
		
		ShowScore(0);
		
		if (GameSettings.Current.Language == "Russian")
		{
			GameARU.SetActive(false);
			GameBRU.SetActive(false);
			
		}
		
		if (GameSettings.Current.Language == "English")
		{
			GameAEN.SetActive(false);
			GameBEN.SetActive(false);
			
		}
		
		PauseEN.SetActive(false);
		PauseRU.SetActive(false);
		
		HumanLife1.SetActive(true);
		HumanLife2.SetActive(true);
		
		Human_p0.SetActive(true);
		Human_p0_Hands_a.SetActive(true);
		Human_p0_Hands_b.SetActive(false);
		
		Human_p1.SetActive(false);
		Human_p1_bag.SetActive(false);
		
		Human_p2.SetActive(false);
		Human_p2_bag.SetActive(false);
		
		Human_p3.SetActive(false);
		Human_p3_bag.SetActive(false);
		
		Human_p4.SetActive(false);
		Human_p4_bag.SetActive(false);
		
		Human_p5.SetActive(false);
		Human_p5_bag.SetActive(false);
		Human_p5_hands_a.SetActive(false);
		Human_p5_hands_b.SetActive(false);
		Human_p5_hands_c.SetActive(false);

		Human_pDead.SetActive(false);
		Human_pDead_hands_a.SetActive(false);
		Human_pDead_hands_b.SetActive(false);
		
		BigOctopus.SetActive(true);
		SmallOctopus.SetActive(false);
		SmallOctopusWhisle.SetActive(false);

		Tentacle_0_0.SetActive(false);

		Tentacle_0a_1.SetActive(false);
		Tentacle_0a_2.SetActive(false);
		
		Tentacle_0b_1.SetActive(false);
		Tentacle_0b_2.SetActive(false);
		Tentacle_0b_3.SetActive(false);
		
		
		Tentacle_1_0.SetActive(false);
		Tentacle_1_1.SetActive(false);
		Tentacle_1_2.SetActive(false);
		Tentacle_1_3.SetActive(false);
		Tentacle_1_4.SetActive(false);
		
		Tentacle_2_0.SetActive(false);
		Tentacle_2_1.SetActive(false);
		Tentacle_2_2.SetActive(false);
		Tentacle_2_3.SetActive(false);
		
		Tentacle_3_0.SetActive(false);
		Tentacle_3_1.SetActive(false);
		Tentacle_3_2.SetActive(false);

		LastTentacle.SetActive(false);

	}
	
	/// <summary>
	/// Modes A and B differ only in GameCountFactor (1.0 against 1.2) and the label shown; any
	/// other type string leaves the game off. Both create a fresh Human and Gepa with three lives,
	/// shown as two icons.
	/// </summary>
	public void StartNewGame(string type)
	{
		
			if (type=="A")
			{
				GameSettings.Current.GameOn = true;
			
				GameSettings.Current.CurrentGameType = "A";
			
				GameSettings.Current.LifeCount = 3;
			
				GameSpeed = 1.0f;
				GameCountFactor = 1.0f;
			
			
					CurrentHuman = new Human();

				
					Gepa = new Octopus();

					Human_p0.SetActive(true);
					HumanLife1.SetActive(true);
					HumanLife2.SetActive(true);
					
				

			
				if (GameSettings.Current.Language == "Russian")
				{
					GameARU.SetActive(true); 
				}
			
				if (GameSettings.Current.Language == "English")
				{
					GameAEN.SetActive(true); 
				}
			
			}
			
			
			if (type=="B")
			{
				GameSettings.Current.GameOn = true;
				
				GameSettings.Current.CurrentGameType = "B";
				
				GameSettings.Current.LifeCount = 3;
				
				GameSpeed = 1.0f;
				
				GameCountFactor = 1.2f;
				
				CurrentHuman = new Human();

				
				Gepa = new Octopus();
				
				Human_p0.SetActive(true);
				HumanLife1.SetActive(true);
				HumanLife2.SetActive(true);
				
				
				
				
				if (GameSettings.Current.Language == "Russian")
				{
					GameBRU.SetActive(true); 
				}
				
				if (GameSettings.Current.Language == "English")
				{
					GameBEN.SetActive(true); 
				}
				
				
				
			}

	
	}

	/// <summary>
	/// Shows the first TentacleLength segments of tentacle TentacleNumber (0 to 4) and hides the
	/// rest; for example (2, 3) shows Tentacle_1_0 to Tentacle_1_2. Tentacles 0 and 1 share
	/// Tentacle_0_0, so drawing either with length 0 hides the other's base. Other numbers change
	/// nothing.
	/// </summary>
	public void ShowTentacle (int TentacleNumber, int TentacleLength)
	{

		switch (TentacleNumber) {
			
		case 0:			

			if (TentacleLength>0){Tentacle_0_0.SetActive(true);}else{Tentacle_0_0.SetActive(false);}

			if (TentacleLength>1){Tentacle_0a_1.SetActive(true);}else{Tentacle_0a_1.SetActive(false);}
			if (TentacleLength>2){Tentacle_0a_2.SetActive(true);}else{Tentacle_0a_2.SetActive(false);}

			break;
		
		case 1:

			if (TentacleLength>0){Tentacle_0_0.SetActive(true);}else{Tentacle_0_0.SetActive(false);}
			
			if (TentacleLength>1){Tentacle_0b_1.SetActive(true);}else{Tentacle_0b_1.SetActive(false);}
			if (TentacleLength>2){Tentacle_0b_2.SetActive(true);}else{Tentacle_0b_2.SetActive(false);}
			if (TentacleLength>3){Tentacle_0b_3.SetActive(true);}else{Tentacle_0b_3.SetActive(false);}
			
			break;

		case 2:

			if (TentacleLength>0){Tentacle_1_0.SetActive(true);}else{Tentacle_1_0.SetActive(false);}

			if (TentacleLength>1){Tentacle_1_1.SetActive(true);}else{Tentacle_1_1.SetActive(false);}
			if (TentacleLength>2){Tentacle_1_2.SetActive(true);}else{Tentacle_1_2.SetActive(false);}
			if (TentacleLength>3){Tentacle_1_3.SetActive(true);}else{Tentacle_1_3.SetActive(false);}
			if (TentacleLength>4){Tentacle_1_4.SetActive(true);}else{Tentacle_1_4.SetActive(false);}
			
			break;
		
		case 3:
			
			
			if (TentacleLength>0){Tentacle_2_0.SetActive(true);}else{Tentacle_2_0.SetActive(false);}
			
			if (TentacleLength>1){Tentacle_2_1.SetActive(true);}else{Tentacle_2_1.SetActive(false);}
			if (TentacleLength>2){Tentacle_2_2.SetActive(true);}else{Tentacle_2_2.SetActive(false);}
			if (TentacleLength>3){Tentacle_2_3.SetActive(true);}else{Tentacle_2_3.SetActive(false);}

			break;
		case 4:
			
			
			if (TentacleLength>0){Tentacle_3_0.SetActive(true);}else{Tentacle_3_0.SetActive(false);}
			
			if (TentacleLength>1){Tentacle_3_1.SetActive(true);}else{Tentacle_3_1.SetActive(false);}
			if (TentacleLength>2){Tentacle_3_2.SetActive(true);}else{Tentacle_3_2.SetActive(false);}

			break;


		}
	}

	/// <summary>
	/// Hides every human sprite first, so at most one pose is visible, then shows the body for
	/// positions 0 to 5, or the dead pose for 6. The bag overlay applies at 1 to 5, and the hand
	/// frame at 0, 5 and 6; unmatched values leave only the body.
	/// </summary>
	public void ShowHuman (int position, bool bag, int hands)
	{

					Human_p0.SetActive(false);
					Human_p0_Hands_a.SetActive(false);
					Human_p0_Hands_b.SetActive(false);
					
					Human_p1.SetActive(false);
					Human_p1_bag.SetActive(false);
					
					Human_p2.SetActive(false);
					Human_p2_bag.SetActive(false);
					
					Human_p3.SetActive(false);
					Human_p3_bag.SetActive(false);
					
					Human_p4.SetActive(false);
					Human_p4_bag.SetActive(false);
					
					Human_p5.SetActive(false);
					Human_p5_bag.SetActive(false);
					Human_p5_hands_a.SetActive(false);
					Human_p5_hands_b.SetActive(false);
					Human_p5_hands_c.SetActive(false);
					
					Human_pDead.SetActive(false);
					Human_pDead_hands_a.SetActive(false);
					Human_pDead_hands_b.SetActive(false);
					
					switch (position) {
						
					case 0:			
						Human_p0.SetActive(true);

						if (hands==0){Human_p0_Hands_a.SetActive(true);};
						if (hands==1){Human_p0_Hands_b.SetActive(true);};

						break;
						
					case 1:
						Human_p1.SetActive(true);
						
						if (bag){Human_p1_bag.SetActive(true);};
						
						break;
						
					case 2:
						Human_p2.SetActive(true);
						
						if (bag){Human_p2_bag.SetActive(true);};
						break;
						
					case 3:
						Human_p3.SetActive(true);
						
						if (bag){Human_p3_bag.SetActive(true);};
						break;
						
					case 4:
						Human_p4.SetActive(true);
						
						if (bag){Human_p4_bag.SetActive(true);};
						break;
						
					case 5:
						Human_p5.SetActive(true);
						
						if (bag){Human_p5_bag.SetActive(true);};
						
						if (hands==0){Human_p5_hands_a.SetActive(true);};
						if (hands==1){Human_p5_hands_b.SetActive(true);};
						if (hands==2){Human_p5_hands_c.SetActive(true);};
						
						break;
					case 6:
						Human_pDead.SetActive(true);
						
						if (hands==0){Human_pDead_hands_a.SetActive(true);};
						if (hands==1){Human_pDead_hands_b.SetActive(true);};
						
						break;
					}
	
	
	
	}

	public void ShowScore (int curScore)
	{
		// Scores outside 0 to 1000 leave the display unchanged. The value is zero-padded to four
		// characters, for example 57 becomes "0057", and each character drives one digit slot,
		// left to right.
		if ( (curScore>=0) & (curScore<=1000) )
		{
		
			int[] digits = new int [4];
			
			string sCurScore = string.Format("{0:0000}",curScore);
			
			
			
			digits[0] = int.Parse(sCurScore.Substring(0,1));
			digits[1] = int.Parse(sCurScore.Substring(1,1));
			digits[2] = int.Parse(sCurScore.Substring(2,1));
			digits[3] = int.Parse(sCurScore.Substring(3,1));
			
			ShowDigit(1,digits[0]);
			ShowDigit(2,digits[1]);
			ShowDigit(3,digits[2]);
			ShowDigit(4,digits[3]);
		
		}
	}
	


	/// <summary>
	/// DigitNumber 1 to 4 selects the slot's sprite array. All of its sprites are hidden and the
	/// one at index Value is shown, so Value must be 0 to 9 and within the array.
	/// </summary>
	void ShowDigit (int DigitNumber, int Value)
	{
		
		GameObject[] CurrentDigit = new GameObject [10];
		
		
		switch (DigitNumber) {
			
		case 1:			
			CurrentDigit = Digit1;
			break;
			
		case 2:			
			CurrentDigit = Digit2;
			break;
			
		case 3:			
			CurrentDigit = Digit3;
			break;
		
		case 4:			
			CurrentDigit = Digit4;
			break;
		}

		
		foreach (GameObject item in CurrentDigit) {item.SetActive(false);}
		
		CurrentDigit[Value].SetActive(true);
		
	}

}
