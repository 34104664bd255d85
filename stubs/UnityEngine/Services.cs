// Stand-in of Unity's services: Time, Input, Debug, Application, PlayerPrefs (kept in a file),
// scene management, the UI event system types and Social (Google Play sign-in and leaderboards).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public enum KeyCode { Space = 32, X = 120, Z = 122, UpArrow = 273, DownArrow = 274, RightShift = 303, LeftShift = 304 }

    public static class Input
    {
        static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }

        /// <summary>True during the frame after the host pressed the key.</summary>
        public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }

        internal static void Press(KeyCode key) { s_Held.Add(key); s_Down.Add(key); }
        internal static void Release(KeyCode key) { s_Held.Remove(key); }
        internal static void EndFrame() { s_Down.Clear(); }
        internal static void Clear() { s_Held.Clear(); s_Down.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { UnityStub.Host.Print(message == null ? "Null" : message.ToString()); }
    }

    public static class Application
    {
        /// <summary>
        /// Only prints the URL; unlike Unity, nothing is opened.
        /// </summary>
        public static void OpenURL(string url) { UnityStub.Host.Print("OpenURL " + url); }
    }

    /// <summary>
    /// Saved ints in a text file, one "key=value" a line. The file is the environment variable
    /// PLAYERPREFS_FILE, else playerprefs.txt in the system's temporary folder.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> s_Ints = new Dictionary<string, int>();

        static string FilePath
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? Path.Combine(Path.GetTempPath(), "playerprefs.txt"); }
        }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return s_Ints.TryGetValue(key, out int v) ? v : defaultValue; }
        /// <summary>
        /// Rewrites the whole file on every change, while Unity keeps changes in memory until
        /// PlayerPrefs.Save or the application quits.
        /// </summary>
        public static void SetInt(string key, int value) { s_Ints[key] = value; Save(); }
        public static void DeleteKey(string key) { s_Ints.Remove(key); Save(); }
        public static void DeleteAll() { s_Ints.Clear(); Save(); }

        static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> kv in s_Ints) lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(FilePath, lines);
        }

        internal static void Load()
        {
            s_Ints.Clear();
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0) s_Ints[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
            }
        }
    }

    /// <summary>Stand-in of Unity's social API, served by the Google Play Games stand-in.</summary>
    public static class Social
    {
        /// <summary>Scores reported, kept per leaderboard id.</summary>
        public static readonly Dictionary<string, List<long>> reported = new Dictionary<string, List<long>>();

        public static SocialPlatforms.ILocalUser localUser { get; } = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            bool ok = localUser.authenticated;
            if (ok)
            {
                if (!reported.ContainsKey(board)) reported[board] = new List<long>();
                reported[board].Add(score);
            }
            callback?.Invoke(ok);
        }

        public static void ShowLeaderboardUI()
        {
            foreach (KeyValuePair<string, List<long>> board in reported)
                UnityStub.Host.Print("Leaderboard " + board.Key + ": " + string.Join(", ", board.Value));
        }

        internal static void Reset()
        {
            reported.Clear();
            ((LocalUser)localUser).authenticated = false;
        }

        sealed class LocalUser : SocialPlatforms.ILocalUser
        {
            public bool authenticated { get; set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = UnityStub.Host.SignInSucceeds;
                callback(authenticated);
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name) { this.name = name; }
        public string name { get; }
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        static Scene s_Active;

        /// <summary>Raised when a scene has loaded; the host builds that scene's objects here.</summary>
        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>Takes effect at the start of the next frame.</summary>
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }

        public static Scene GetActiveScene() { return s_Active; }
        /// <summary>
        /// The index is ignored and the active scene comes back, while Unity returns the scene at
        /// that index among the loaded ones and throws for an index out of range.
        /// </summary>
        public static Scene GetSceneAt(int index) { return s_Active; }

        internal static void Reset(string name) { s_Active = new Scene(name); sceneLoaded = null; }

        internal static void Loaded(string name)
        {
            s_Active = new Scene(name);
            sceneLoaded?.Invoke(s_Active, LoadSceneMode.Single);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
