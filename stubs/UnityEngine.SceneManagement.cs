// A plain stand-in for Unity's scene manager: a scene loads at the next frame.
namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
}

public static class SceneManager
{
    public static Scene GetActiveScene()
    {
        return new Scene { name = PlayerLoop.Scene };
    }

    public static void LoadScene(string sceneName)
    {
        PlayerLoop.Loading = sceneName;
    }
}
