// The host's part: the settings a run gives the Player (server addresses on this machine), read from a JSON file.
using System.IO;
using Newtonsoft.Json;

namespace Player
{
    public class Settings
    {
        /// Base address of the stand-in server (stubs/GameServer); every URL the game gets is made from it.
        public string server = "http://127.0.0.1:8700/";
        /// The data folder: the game's StreamingAssets (static data, manifests) as shipped with the app.
        public string data = "data";
        /// Whether the run taps the login window's enter button once it shows (as the player would).
        public bool enterGame = true;

        public string DataFolder { get { return System.IO.Path.GetFullPath(data); } }

        public string AccountUrl { get { return server.TrimEnd('/'); } }
        public string GameServerUrl { get { return server + "game/"; } }
        public string CdnUrl { get { return server + "cdn/"; } }

        public static Settings Load(string file)
        {
            if (string.IsNullOrEmpty(file)) return new Settings();
            return JsonConvert.DeserializeObject<Settings>(File.ReadAllText(file));
        }
    }
}
