/*
 * Holds static state shared across scenes: game state, driving input flags set by button handlers,
 * gear and sound toggles, level and chicken counters, plus the highest reached level, stored
 * through PlayerPrefs.
 */
using UnityEngine;

namespace ChickenRunSimulator
{
	public static class GlobalScript
	{
		public enum GameState{
			Menu, LevelSelect, Quit, MissionBriefing, InGame, Pause, other
		};

		public static GameState gameState = GameState.InGame;

		public static bool forwardButtonPressFlag;
		
		public static bool brakeButtonPressFlag;
		
		public static bool gearStateFlag = true;

		public static bool soundState = true;

		public static int currentLevelNo;

		public static int collectChickenNum = 0;

		//the max level No in level select scene
		public static void SetMaxLevelNo(int levelno)
		{
			PlayerPrefs.SetInt("MaxLevelNo", levelno);
		}

		public static int GetMaxLevelNo()
		{
			// Returns 0 until a value has been saved.
			return PlayerPrefs.GetInt("MaxLevelNo");
		}

		public static bool showInterstitialFlag = false;
	}
}
