/*
 * Console driver that reads commands line by line and feeds them to a CallBAcksVideoInapps
 * component, whose host object is kept across scene loads, after first loading the bowandarrow
 * scene and a game object.
 */
#:project src/Game.csproj
using UnityEngine;
using UnityEngine.SceneManagement;

var host = new GameObject();
host.AddComponent<DontDestroyOnLoad>();
var callbacks = host.AddComponent<CallBAcksVideoInapps>();
SceneManager.LoadScene("bowandarrow");
new GameObject().AddComponent<bowAndArrow>();
string? line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    if (words[0] == "video")
    {
        GirlGameConfigs.currentRewardDetrails = Enum.Parse<GTARewardType>(words[1]);
        // A missing third word counts as a fully watched video.
        callbacks.VideoWatchedCallBacks(words.Length < 3 || bool.Parse(words[2]));
    }
    else if (words[0] == "promo")
    {
        callbacks.onPromoCodeCallBack(words[1]);
    }
    else if (words[0] == "ads")
    {
        callbacks.showRotationAds_Start();
        callbacks.showRotationAds_End();
    }
    else
    {
        SceneManager.LoadScene(line);
        Console.WriteLine(CallBAcksVideoInapps.isPlayer_In_Ingame() + " " + host.scene.name);
    }
}
