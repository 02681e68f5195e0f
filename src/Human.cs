/*
 * Holds the player's position (0 to 5) and bag state, moving only while the game runs unpaused,
 * not over and not locked. It calls back into the GameBoard on the scene object named gameBoard to
 * redraw and start or stop animations.
 */
using UnityEngine;

public class Human{
	
	private GameBoard Board;
	
	public int CurrentHumanPosition;

	public bool HumanHasBag;
	
	private bool AnimateDead;
	private bool AnimateLoad;
	private bool AnimateUnLoad;
	
	public bool HumanLocked;

	

	
	public Human()
	{

		Board = GameObject.Find("gameBoard").GetComponent<GameBoard>();
	
	}
	
	bool CheckTurnPassiblity()
		{
		bool Result = false;
			
		if ((GameSettings.Current.GameOn == true) &
			(!HumanLocked) &
			(GameSettings.Current.GamePause == false) &
			(GameSettings.Current.GameOver == false))
		{Result=true;}

		return Result;
		}
	
	public void HumanTurnRight() 
	{
		if (CheckTurnPassiblity())
		{
		if (CurrentHumanPosition < 5) {CurrentHumanPosition++; Board.ShowHuman(CurrentHumanPosition,HumanHasBag,0);}
		if (CurrentHumanPosition == 5) {HumanHasBag=true; Board.StartGrabAnimation();}
		}
	}

	public void HumanTurnLeft()  
	{
		if (CheckTurnPassiblity())
		{
		// Leaving position 1 needs a bag. The next check then sees 0, so the human moves only
		// once, and reaching 0 starts the put animation.
		if ((CurrentHumanPosition==1) && (HumanHasBag==true)) {CurrentHumanPosition--; Board.ShowHuman(CurrentHumanPosition,HumanHasBag,0);}
		if (CurrentHumanPosition>1) {CurrentHumanPosition--; Board.ShowHuman(CurrentHumanPosition,HumanHasBag,0);}

		if ((CurrentHumanPosition==0) ) {Board.StartPutAnimation();}
		
		if (CurrentHumanPosition==4) {Board.StopGrabAnimation();}
	
		}
	}

}
