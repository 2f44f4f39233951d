// A plain stand-in for the Unity engine, not Unity itself: only the members that src/ and
// example/ call, so that the scripts build and run outside the Unity player.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scenes of the build, by name: each builds its scene's objects anew.
        /// </summary>
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        public static void LoadScene(string sceneName)
        {
            if (!scenes.ContainsKey(sceneName))
            {
                throw new ArgumentException("Scene '" + sceneName + "' is not in the build");
            }
            scenes[sceneName]();
        }
    }
}
