using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Title : MonoBehaviour
{
    public void StartGame()
    {
        AdsManager.Instance.ShowAdMobIntertitial();
        // Loading by name needs a scene named LevelSelection in the build settings.
        SceneManager.LoadScene("LevelSelection");
    }
   

    public void QuitGame()
    {
        // Application.Quit has no effect inside the Unity editor.
        Application.Quit();
    }

    public void RateUs()
    {
        Application.OpenURL("/");
    }

    public void MoreGames()
    {
        Application.OpenURL("/");
    }
    
}
