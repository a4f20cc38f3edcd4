// A plain stand-in for Unity's scene loading: the host registers each scene's builder.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> builders = [];

        public static void LoadScene(string sceneName)
        {
            Object.scene.Clear();
            builders[sceneName]();
            // Unlike Unity, inactive objects get Awake too.
            foreach (var message in new[] { "Awake", "Start" }) Object.scene.ToList().ForEach(o => o.SendMessage(message));
        }
    }
}

namespace UnityEngine.UI { }
