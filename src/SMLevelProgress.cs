using System.Collections.Generic;
using UnityEngine;

/** <summary>Intarfaceクラス</summary>*/
public interface SMILevelProgress
{
	/** <summary>leves' levelId</summary>*/
	SMLevelStatus this[string levelId]{ get; set; }

	/** <summary>string to store the last level's name</summary>*/
	string LastLevelId{ get; set; }

	/** <summary>boolean to check for the first level played</summary>*/
	bool HasPlayed{ get; }

	/** <summary>sets the LastLevelId to Null</summary>*/
	void ResetLastLevel();
}

/** <summary>the level progress, kept in memory while the game runs</summary>*/
public class SMLevelProgress : SMILevelProgress
{
	private Dictionary<string, SMLevelStatus> statuses = new Dictionary<string, SMLevelStatus>();

	public SMLevelStatus this[string levelId]
	{
		get { return statuses.GetValueOrDefault(levelId, SMLevelStatus.New); }
		set { statuses[levelId] = value; }
	}

	public string LastLevelId{ get; set; }

	public bool HasPlayed{ get { return LastLevelId != null; } }

	public void ResetLastLevel()
	{
		LastLevelId = null;
	}
}

/** <summary>levelのstatus</summary>*/
public enum SMLevelStatus
{
	/** <summary>新規</summary>*/
	New,
	/** <summary>視察されました</summary>*/
	Visited,
	/** <summary>されました</summary>*/
	Done
}
