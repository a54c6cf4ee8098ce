using UnityEngine;

/** <summary>Loads the levels in order and the screens, each through a transition, and keeps the level progress.</summary>*/
public class SMSceneManager
{
	private string screenAfterLastLevel;
	private string[] levelIds;
	private SMILevelProgress levelProgress;

	public SMSceneManager(string configurationName, string screenAfterLastLevel, string[] levelIds, SMILevelProgress levelProgress)
	{
		ConfigurationName = configurationName;
		this.screenAfterLastLevel = screenAfterLastLevel;
		this.levelIds = levelIds;
		this.levelProgress = levelProgress;
	}

	public string ConfigurationName { get; }

	/** <summary>resource path of the transition that plays when the next scene loads</summary>*/
	public string TransitionPrefab { get; set; } = "Transitions/SMPlainTransition";

	public void LoadScreen(string screenId)
	{
		Object.Instantiate(Resources.Load(TransitionPrefab));
		Application.LoadLevel(screenId);
	}

	/** <summary>marks the last played level Done and loads the next one, or after the last the screen that follows</summary>*/
	public void LoadNextLevel()
	{
		if (levelProgress.HasPlayed)
		{
			levelProgress[levelProgress.LastLevelId] = SMLevelStatus.Done;
		}
		int next = System.Array.IndexOf(levelIds, levelProgress.LastLevelId) + 1;
		if (next < levelIds.Length)
		{
			LoadLevel(levelIds[next]);
		}
		else
		{
			levelProgress.ResetLastLevel();
			LoadScreen(screenAfterLastLevel);
		}
	}

	/** <summary>loads the last played level, or the first while none was played</summary>*/
	public void LoadLastPlayedLevel()
	{
		LoadLevel(levelProgress.HasPlayed ? levelProgress.LastLevelId : levelIds[0]);
	}

	private void LoadLevel(string levelId)
	{
		levelProgress.LastLevelId = levelId;
		if (levelProgress[levelId] == SMLevelStatus.New)
		{
			levelProgress[levelId] = SMLevelStatus.Visited;
		}
		LoadScreen(levelId);
	}
}
