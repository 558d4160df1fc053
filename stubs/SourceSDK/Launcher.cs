// Stand-in for the maker's SourceSDK library. The real Launcher finds games and mods through Steam,
// which isn't here; this one is handed the mod's folder.
using System.IO;

namespace SourceSDK
{
    public class Launcher
    {
        Mod currentMod;

        public Launcher(string modPath)
        {
            currentMod = new Mod { installPath = Path.GetFullPath(modPath).TrimEnd(Path.DirectorySeparatorChar) };
        }

        public Mod GetCurrentMod() => currentMod;
    }

    public class Mod
    {
        public string installPath;
    }
}
