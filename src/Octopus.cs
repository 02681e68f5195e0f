/*
 * Models an octopus whose five tentacles each grow or shrink by one segment per turn and are drawn
 * through the scene's GameBoard. Of tentacles 0 and 1, only the one picked by FirstActiveTentacle
 * moves or is drawn, while 2 to 4 always do. A tentacle at full length sets DangerousPositions at
 * its index plus one, and that flag clears on its next retract.
 */
using UnityEngine;

public class Octopus
{
	private GameBoard Board;
	private int FirstActiveTentacle;
	public bool[] DangerousPositions = new bool[6];
	/// <summary>
	/// Segment counts per tentacle; a tentacle's length runs from 0 up to its entry minus one.
	/// </summary>
	private int[] MaxTentacles = new int[]{4,5,6,5,4};
	public int[] Tentacles = new int[5];
	private bool[] TentaclesGrow = new bool[]{true,true,true,true,true};
	
	public Octopus ()
	{
		Board = GameObject.Find("gameBoard").GetComponent<GameBoard>();
		for (int i = 0; i<5; i++){
			Tentacles[i] = 0;
			Board.ShowTentacle(i,0);
		}
		FirstActiveTentacle = Random.Range(0,2);
		for (int i= 0;i<5;i++){
			if(Random.Range(0,2)==0){
				TentaclesGrow[i]=false;
			}else{
				TentaclesGrow[i]=true;
			}
			
		}
		
		for (int i = 0;i <5;i++){
			{
				if(i<2 & i == FirstActiveTentacle){
					// Random.Range with int bounds excludes the upper bound, so starting lengths
					// fall between 0 and MaxTentacles[i]-1.
					Tentacles[i]=Random.Range(0,MaxTentacles[i]);

				}
				if(i>1){
					Tentacles[i]=Random.Range(0,MaxTentacles[i]);

				}
			}
		}

		for (int i = 0; i <5; i++){
			{
				if(i<2 & i == FirstActiveTentacle){
					Board.ShowTentacle(i,Tentacles[i]);
				}
				if(i>1){
					Board.ShowTentacle(i,Tentacles[i]);
				}
			}
		}
	}
	
	public void OctopusTurn(){
		if(GameSettings.Current.GamePause==false && GameSettings.Current.GameOn==true && GameSettings.Current.GameOver==false){
			GameObject.Find ("OctopusStep").audio.Play ();

			for (int i = 0; i <5; i++){
				{
					if(i<2 & i == FirstActiveTentacle){
						if(TentaclesGrow[i]==true){
							if(Tentacles[i] < MaxTentacles[i]-1){
								Tentacles[i]++;
							}	
							// For example, tentacle 2 (MaxTentacles 6) grows from 0 to 5, then
							// sets DangerousPositions[3] and starts shrinking.
							if(Tentacles[i]==MaxTentacles[i]-1){
								DangerousPositions[i+1]=true;
								TentaclesGrow[i]=false;
							}
						}else{
							if(Tentacles[i]>0){
								DangerousPositions[i+1]=false;
								Tentacles[i]--;
							}
							if(Tentacles[i]==0){
								// This reroll can hand over to the other tentacle of the pair; if
								// it picks tentacle 1 while i is 0, tentacle 1 also moves in this
								// same pass.
								FirstActiveTentacle = Random.Range(0,2);
								TentaclesGrow[i]=true;
							}
						}

					}
					if(i>1){
						if(TentaclesGrow[i]==true){
							if(Tentacles[i] < MaxTentacles[i]-1){	
								Tentacles[i]++;
							}	
							if(Tentacles[i]==MaxTentacles[i]-1){
								DangerousPositions[i+1]=true;
								TentaclesGrow[i]=false;
							}
						}else{							
							if(Tentacles[i]>0){
								DangerousPositions[i+1]=false;
								Tentacles[i]--;
							}
							if(Tentacles[i]==0){
								TentaclesGrow[i]=true;
							}
						}
					}
				}
			}
			// While the human's death animation plays, tentacles 2 and 3 are held at length 2.
			if(Board.HumanDeadAnimationActive){
				Tentacles[2]=2;
				Tentacles[3]=2;
			}
			for (int i=0; i <5; i++){
				{
					if(i<2 & i == FirstActiveTentacle){
						Board.ShowTentacle(i,Tentacles[i]);
					}
					if(i>1){
						Board.ShowTentacle(i,Tentacles[i]);
					}
				}
			}
		}
	}

	/// <summary>
	/// Redraws the current lengths without changing any state.
	/// </summary>
	public void OctopusDraw(){
		for (int i = 0; i <5; i++){
			{
				if(i<2 & i == FirstActiveTentacle){
					Board.ShowTentacle(i,Tentacles[i]);
				}
				if(i>1){
					Board.ShowTentacle(i,Tentacles[i]);
				}
			}
		}
	}
}
