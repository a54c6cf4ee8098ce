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
