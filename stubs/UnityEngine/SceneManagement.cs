// Stand-in for the Unity engine, not Unity's code: scene loading (UnityEngine.SceneManagement).
// A load switches at the end of the frame; Engine.cs does the switch and asks the host to build.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { name = Engine.scene };
        }

        public static void LoadScene(string sceneName)
        {
            Engine.nextScene = sceneName;
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation { scene = sceneName };
            Engine.loads.Add(op);
            return op;
        }
    }
}
