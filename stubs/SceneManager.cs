// A plain stand-in for Unity's SceneManager: scenes are Unity files and aren't rebuilt.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    /// <summary>
    /// This only prints; Unity's LoadScene actually replaces the loaded scene.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex) => Console.WriteLine($"scene {sceneBuildIndex} loaded");
}
