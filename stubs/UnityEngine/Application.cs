// Stands in for Unity's engine: the application, time, screen, saved settings, log, waits and downloads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            Player.levelAsked = name;
        }

        public static void LoadLevel(int index)
        {
            // Looks the name up in Player.Levels, not in the build's scene list as Unity does.
            LoadLevel(Player.Levels[index]);
        }

        // No browser here: the address is printed and kept.
        public static void OpenURL(string url)
        {
            Console.WriteLine("open: " + url);
            Player.Opened.Add(url);
        }

        // As in Unity's editor, the program goes on.
        public static void Quit()
        {
            Console.WriteLine("quit");
            Player.QuitAsked = true;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
        public static float timeSinceLevelLoad { get; internal set; }
        internal static float time;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 800 by 600 here, unlike Unity, where these give the current window size and
        /// can't be assigned.
        /// </summary>
        public static int width = 800;
        public static int height = 600;
    }

    // Kept as key=value lines in the file that UNITY_PLAYERPREFS names, else under the user's config folder.
    public static class PlayerPrefs
    {
        static string FileName
        {
            get
            {
                return Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "parking", "PlayerPrefs.txt");
            }
        }

        static Dictionary<string, int> Read()
        {
            var prefs = new Dictionary<string, int>();
            if (File.Exists(FileName))
                foreach (var line in File.ReadAllLines(FileName))
                {
                    int split = line.LastIndexOf('=');
                    prefs[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            return prefs;
        }

        public static int GetInt(string key)
        {
            int value;
            return Read().TryGetValue(key, out value) ? value : 0;
        }

        /// <summary>
        /// Writes the file at once on every call, where Unity keeps changes in memory until
        /// PlayerPrefs.Save or quit.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FileName)));
            File.WriteAllLines(FileName, prefs.Select(p => p.Key + "=" + p.Value));
        }

        public static void DeleteAll()
        {
            File.Delete(FileName);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // Downloads an http or file:// address without holding up the frame; a failed download gives no bytes.
    public class WWW
    {
        readonly Task<byte[]> download;

        public WWW(string url)
        {
            download = Task.Run(() => url.StartsWith("file://") ? File.ReadAllBytesAsync(new Uri(url).LocalPath) : new HttpClient().GetByteArrayAsync(url));
        }

        internal bool isDone { get { return download.IsCompleted; } }
        internal byte[] bytes { get { return download.IsCompletedSuccessfully ? download.Result : new byte[0]; } }

        public Texture2D texture
        {
            get
            {
                var texture = new Texture2D(2, 2);
                texture.LoadImage(bytes);
                return texture;
            }
        }
    }
}
