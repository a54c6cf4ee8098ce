/** <summary>The environment of the running game, made for the demo build's configuration; the full build is the same code with another name.</summary>*/
public class SMGameEnvironment
{
	public static readonly SMGameEnvironment Instance = new SMGameEnvironment();

	public SMSceneManager SceneManager = new SMSceneManager("DemoGame", "Intro", new[] { "Level1", "Level2", "Level3" }, new SMLevelProgress());
}
