/*
 * Holds game-wide state in static fields that other code reads and writes directly; the splash
 * screen fills in Language.
 */
using UnityEngine;

namespace GameSettings
{
	public static class Current
	{
		public static string Language;
		public static string CurrentGameType;
		public static bool GameOn;
		public static bool GamePause;
		public static bool GameOver;
		
		public static int GameATopScore;
		public static int GameBTopScore;
		
		public static bool GameSound = true;
		public static int GameScore;
		public static int LifeCount;

	}



}
