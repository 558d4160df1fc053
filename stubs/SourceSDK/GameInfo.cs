// Stand-in for the maker's SourceSDK library: the current mod's gameinfo.gi, read with KeyValue.
using System.IO;

namespace SourceSDK
{
    public class GameInfo
    {
        KeyValue root;

        public GameInfo(Launcher launcher)
        {
            root = KeyValue.readChunkfile(Path.Combine(launcher.GetCurrentMod().installPath, "gameinfo.gi"));
        }

        public KeyValue getRoot() => root;
    }
}
