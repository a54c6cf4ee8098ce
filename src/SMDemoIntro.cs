/// <summary>
/// This script shows a centered menu of buttons in an intro game scene.
/// It also shows how to detect the current game configuration, in this case "DemoGame",
/// and offer different buttons for the demo and the full version.
/// </summary>
using UnityEngine;
 
[AddComponentMenu("Scripts/SceneManager Demo/Intro")]
public class SMDemoIntro : MonoBehaviour
{
    public GUISkin[] thisGUISkins;
 
    void Start()
    {
        // Runs once when this component starts.
        FlurryAndroid.logEvent("End Level");
    }
 
    void OnGUI()
    {
        // thisGUISkins needs at least one element, or every OnGUI call throws
        // IndexOutOfRangeException.
        GUI.skin = thisGUISkins[0];
        // Only the exact name "DemoGame" gets demo buttons. Any other configuration falls to the
        // full-version branch.
        //For Demo Configuration
        if (SMGameEnvironment.Instance.SceneManager.ConfigurationName == "DemoGame")
        {
            // Buttons are 400 wide and 50 tall, centred by subtracting 200, with rows at -60, 0
            // and +60 from centre, leaving 10 px gaps. On 1920x1080: x=760, y=480, 540, 600.
            if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 60, 400, 50), "Full Version")) {
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullversion");
            }
            // Make the second button.
            if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2, 400, 50), "Talk to the developer")) {
                // The scene load is requested before the browser opens.
                SMGameEnvironment.Instance.SceneManager.LoadScreen("MainMenu");
                Application.OpenURL("http://www.developer.example/games/contact/contact-team.html");
            }
             // Make the third button.
            if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2 + 60, 400, 50), "Main Menu")) {
                SMGameEnvironment.Instance.SceneManager.LoadScreen("MainMenu");
            }
        }
        //For Full Version
        else
        {    
             // Make the first button.
            if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 60, 400, 50), "Expansions")) {
                Application.OpenURL("http://www.developer.example/games/contact/contact-team.html");
            }
            // Make the second button.
            if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2, 400, 50), "Talk to the developer")) {
                SMGameEnvironment.Instance.SceneManager.LoadScreen("MainMenu");
                Application.OpenURL("http://www.developer.example/games/contact/contact-team.html");
            }
             // Make the third button.
            if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2 + 60, 400, 50), "Main Menu")) {
                SMGameEnvironment.Instance.SceneManager.LoadScreen("MainMenu");
            }
        }
    }
}
