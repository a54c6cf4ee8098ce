/*
 * Demo level component that leaves the current scene through the shared scene manager, choosing a
 * transition prefab by index from a fixed table. NextLevel sets the transition and loads the next
 * level at most once per component, while RepeatLevel can run repeatedly.
 */
using UnityEngine;


[AddComponentMenu("Scripts/SceneManager Demo/Level")]
public class SMDemoLevel : MonoBehaviour
{
	private string[] transitionName = new string[]
	{
		"0Plain",
		"1Fade",
		"2Blinds",
		"3Newspaper",
		"4Cartoon",
		"5Ninja",
		"6Cinema",
		"7Pixelate",
		"8Tetris",
		"9Tiles",
	};
	
	/// <summary>
	/// Index i pairs with transitionName[i], so trans runs from 0 to 9; for example, 3 selects the
	/// newspaper prefab path.
	/// </summary>
	private string[] transitionPrefab = new string[]
	{
		"Transitions/SMPlainTransition",
		"Transitions/SMFadeTransition",
		"Transitions/SMBlindsTransition",
		"Transitions/SMNewspaperTransition",
		"Transitions/SMCartoonTransition",
		"Transitions/SMNinjaTransition",
		"Transitions/SMCinemaTransition",
		"Transitions/SMPixelateTransition",
		"Transitions/SMTetrisTransition",
		"Transitions/SMTilesTransition",
	};
	public GUISkin[] thisGUISkins;

	private bool finished = false;
	
	//同じレベルに何回も（例：ボタンを２回押せば、クイックで2回）後ろに進むのを防止
	public void NextLevel(int trans)
	{		
		if (!finished)
		{
			SMGameEnvironment.Instance.SceneManager.TransitionPrefab = this.transitionPrefab[trans];
			SMGameEnvironment.Instance.SceneManager.LoadNextLevel();
			// The flag is never cleared, so later NextLevel calls do nothing.
			finished = true;	
		}
	}
	
	//同じレベルについてもう一回
	public void RepeatLevel(int trans)
	{
		SMGameEnvironment.Instance.SceneManager.TransitionPrefab = this.transitionPrefab[trans];
		SMGameEnvironment.Instance.SceneManager.LoadLastPlayedLevel();
	}

	//視察ツール
	void Start ()
	{
		FlurryAndroid.logEvent("Level: " + Application.loadedLevelName);
	}

	void OnGUI ()
	{
		// Only the first skin is used, so thisGUISkins needs at least one entry.
		GUI.skin = thisGUISkins[0];

		if( GUI.Button(new Rect(0, 5, 200, 30), "Contact") )
		{
			Application.OpenURL("http://www.studio.example/games/contact/contact-team.html");
		}

		if( GUI.Button(new Rect(0, 35, 200, 30), "Restart") )
		{
			// Restart reuses whatever transition prefab was last set.
			SMGameEnvironment.Instance.SceneManager.LoadLastPlayedLevel();
		}
		
		if( GUI.Button(new Rect(0, 65, 200, 30), "Menu") )
		{
			SMGameEnvironment.Instance.SceneManager.LoadScreen("MainMenu");
		}
	}
}
