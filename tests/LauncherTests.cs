/*
 * Integration tests that write a throwaway game folder under the temp path, open the real Main
 * window on its mod and click through it. They check the menu, the new-game, load-game and options
 * dialogs, key naming and the scrollbars. The game executable is a shell script that writes its
 * arguments to args.txt in the game folder, and GameArguments polls for that file. Tests that
 * start the game therefore need a system that runs shell scripts and has chmod. Parallel runs are
 * off for the assembly because one test switches the static KeyValue.KeyCasing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using source2mod;
using SourceSDK;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace source2mod.Tests
{
    /// <summary>
    /// Each test writes a game folder with one mod, "mymod", whose game executable records its
    /// arguments, and drives the launcher's window on it.
    /// </summary>
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a fresh GUID-named folder, so no test sees another's files.
        /// Dispose deletes the folder.
        /// </summary>
        readonly string game = Path.Combine(Path.GetTempPath(), "s2m-" + Guid.NewGuid().ToString("N"));
        readonly string mod;
        Main main;

        public LauncherTests()
        {
            mod = Path.Combine(game, "mymod");
            // The menu has one entry of each kind that LoadMenu filters. Entry 1 is in-game only
            // and entry 4 is multiplayer only, so both are dropped, while entry 2, marked
            // notmulti, stays.
            Write("resource/gamemenu.res", "\"GameMenu\"\n{\n"
                + "\"1\" { \"label\" \"Resume\" \"command\" \"ResumeGame\" \"OnlyInGame\" \"1\" }\n"
                + "\"2\" { \"label\" \"New Game\" \"command\" \"OpenNewGameDialog\" \"notmulti\" \"1\" }\n"
                + "\"3\" { \"label\" \"Load Game\" \"command\" \"OpenLoadGameDialog\" }\n"
                + "\"4\" { \"label\" \"Servers\" \"command\" \"OpenServerBrowser\" \"notsingle\" \"1\" }\n"
                + "\"5\" { \"label\" \"Options\" \"command\" \"OpenOptionsDialog\" }\n"
                + "\"6\" { \"label\" \"Quit\" \"command\" \"Quit\" }\n}\n");
            Write("gameinfo.gi", "\"GameInfo\" { FileSystem { } screenmode \"both\" }");
            // The path is relative to the mod, so the script lands at game/bin/win64/hlvr.exe,
            // where StartGame looks. Its "$0"/../../args.txt resolves to the game folder.
            Write("../bin/win64/hlvr.exe", "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/../../args.txt\"\n");
            // Process.Start can only run the script once it has the execute bit.
            Process.Start("chmod", "+x " + Path.Combine(game, "bin/win64/hlvr.exe")).WaitForExit();
        }

        public void Dispose()
        {
            // The Quit test closes and disposes main itself, so Close is called only on a window
            // that is still open.
            if (main != null && !main.IsDisposed)
            {
                main.Close();
            }
            Directory.Delete(game, true);
        }

        void Write(string file, string text, Encoding encoding = null)
        {
            var path = Path.Combine(mod, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Files are written as UTF-8 without a byte order mark unless a test passes another
            // encoding, as the new-game test does with UTF-16 for the language file.
            File.WriteAllText(path, text, encoding ?? new UTF8Encoding(false));
        }

        /// <summary>
        /// Searches all descendants by Name and throws unless exactly one control matches.
        /// </summary>
        T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        Control Open(string menuEntry)
        {
            main = new Main(new Launcher(mod));
            main.Show();
            // DoEvents lets the window's pending messages, and after the click the click's
            // effects, be processed before the controls are inspected.
            Application.DoEvents();
            Find<FlowLayoutPanel>(main, "menuPanel").Controls.Cast<Button>().Single(b => b.Text == menuEntry).PerformClick();
            Application.DoEvents();
            // The dialog the click opened is the one visible control whose name ends in Dialog.
            // Single throws if none or several are visible.
            return main.Controls.Cast<Control>().Single(c => c.Visible && c.Name.EndsWith("Dialog"));
        }

        string GameArguments()
        {
            var file = Path.Combine(game, "args.txt");
            // Waits up to 100 times 100 ms, about ten seconds, for the started script to write its
            // file. If the file is still missing after that, ReadAllText throws.
            for (var i = 0; i < 100 && !File.Exists(file); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllText(file).Trim();
        }

        [Fact]
        public void MenuShowsTheSinglePlayerEntriesOutOfGameAndQuitCloses()
        {
            // Options is clicked only so that the window gets opened; the check is on the menu
            // itself.
            Open("Options");
            var entries = Find<FlowLayoutPanel>(main, "menuPanel").Controls.Cast<Button>().ToList();
            Assert.Equal(new[] { "New Game", "Load Game", "Options", "Quit" }, entries.Select(b => b.Text));

            entries.Last().PerformClick();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void NewGameListsChaptersByNumberAndStartsTheChosenMapInFlatMode()
        {
            // chapter2 is missing and chapterbonus has no number, so two chapters are expected, at
            // x = 0 and x = 400. The 400 means chapter3's slot still leaves room for chapter2. The
            // .vmap extension and the CRLF line end must both be gone from the start argument,
            // which is "+map tower".
            Write("cfg/chapter3.cfg", "map tower.vmap\r\n");
            Write("cfg/chapter1.cfg", "map arrival\n");
            Write("cfg/chapterbonus.cfg", "map bonus\n");
            // Only chapter 1 has a title token, so chapter 3 shows its raw token name. The escaped
            // quotes and the // comment exercise the tokenizer on a UTF-16 file.
            Write("resource/mymod_english.txt", "\"lang\" { \"Tokens\" { // titles\n \"mymod_chapter1_title\" \"Arrival \\\"One\\\"\" } }", Encoding.Unicode);

            var dialog = Open("New Game");
            var chapters = Find<ChaptersPanel>(dialog, "chaptersPanel1").Controls.Cast<Button>().OrderBy(b => b.Left).ToList();
            Assert.Equal(new[] { "Arrival \"One\"", "mymod_chapter3_title" }, chapters.Select(b => b.Text));
            Assert.Equal(new[] { 0, 400 }, chapters.Select(b => b.Left));

            var ok = Find<Button>(dialog, "okButton");
            Assert.False(ok.Enabled);
            chapters[1].PerformClick();
            Assert.True(ok.Enabled);
            Find<RadioButton>(dialog, "flatModeRadio").Checked = true;
            ok.PerformClick();

            Assert.Equal("-game mymod +map tower -novr", GameArguments());
        }

        [Theory]
        [InlineData(null, true, false)]
        [InlineData("vr_only", true, false)]
        [InlineData("flat_only", false, true)]
        [InlineData("both", true, true)]
        public void ScreenModeDecidesWhichModesAreOffered(string screenMode, bool vr, bool flat)
        {
            // When screenMode is null, the concatenation gives screenmode "", which Replace then
            // removes. The null row therefore tests a gameinfo without the key, and only VR is
            // expected.
            Write("gameinfo.gi", "\"GameInfo\" { FileSystem { Game { screenmode \"" + screenMode + "\" } } }".Replace("screenmode \"\"", ""));
            Write("cfg/chapter1.cfg", "map arrival");

            var dialog = Open("New Game");
            Assert.Equal(vr, Find<RadioButton>(dialog, "vrModeRadio").Visible);
            Assert.Equal(flat, Find<RadioButton>(dialog, "flatModeRadio").Visible);
        }

        [Fact]
        public void LoadGameListsSavesNewestFirstAndLoadsTheChosenOne()
        {
            Write("save/older.sav", "");
            Write("save/newer.sav", "");
            // Backdating older.sav by a day makes the order certain whatever the file system's
            // time resolution.
            File.SetLastWriteTimeUtc(Path.Combine(mod, "save/older.sav"), DateTime.UtcNow.AddDays(-1));

            var dialog = Open("Load Game");
            var saves = Find<SavedGamesPanel>(dialog, "savedGamesPanel1").Controls.Cast<Button>().OrderBy(b => b.Left).ToList();
            Assert.Equal(new[] { "newer", "older" }, saves.Select(b => b.Text));

            saves[1].PerformClick();
            Find<Button>(dialog, "okButton").PerformClick();

            Assert.Equal("-game mymod +load older", GameArguments());
        }

        [Fact]
        public void OptionsRebindsClickedActionsAndOkWritesTheBindings()
        {
            // The file binds lower-case w, which the panel must show as W for +forward. It also
            // binds F to a command that has no row, and that binding must not be written back.
            Write("cfg/user_keys_default.vcfg", "\"config\"\n{\n\t\"bindings\"\n\t{\n\t\t\"w\"\t\"+forward\"\n\t\t\"F\"\t\"unknown\"\n\t}\n}\n");

            var dialog = (Dialogs.OptionsDialog)Open("Options");
            var buttons = Find<Controls.OptionsKeyboardPanel>(dialog, "optionsKeyboardPanel1").GetButtons();
            Assert.Equal("W", buttons["+forward"].Text);

            // A key press while no button is waiting changes nothing, so +duck stays blank.
            dialog.KeyPress((int)Keys.X);
            Assert.Equal("", buttons["+duck"].Text);
            buttons["+duck"].PerformClick();
            dialog.KeyPress((int)Keys.C);
            buttons["+speed"].PerformClick();
            // RButton reaches the file as MOUSE2 through KeyCode.
            dialog.KeyPress((int)Keys.RButton);
            Find<Button>(dialog, "okButton").PerformClick();

            // KeyCasing is turned on only for this read, so that W and MOUSE2 keep their case. It
            // is turned back off so that later reads lower-case keys again.
            KeyValue.KeyCasing = true;
            var bindings = KeyValue.readChunkfile(Path.Combine(mod, "cfg/user_keys_default.vcfg")).getChildByKey("bindings");
            KeyValue.KeyCasing = false;
            // Entries with an empty key are skipped before the comparison.
            var written = bindings.getChildren().Where(b => b.getKey() != "").ToDictionary(b => b.getKey(), b => b.getValue());
            Assert.Equal(new[] { "W", "C", "MOUSE2" }, written.Keys);
            Assert.Equal(new[] { "+forward", "+duck", "+speed" }, written.Values);
        }

        [Fact]
        public void OptionsOkWritesANewBindingsFileWhenTheModHasNone()
        {
            // Writing chapter1.cfg also creates the cfg folder, but no bindings file is put in it.
            Write("cfg/chapter1.cfg", "map arrival");
            var dialog = (Dialogs.OptionsDialog)Open("Options");
            Find<Controls.OptionsKeyboardPanel>(dialog, "optionsKeyboardPanel1").GetButtons()["+jump"].PerformClick();
            dialog.KeyPress((int)Keys.Space);
            Find<Button>(dialog, "okButton").PerformClick();

            // This read uses KeyCasing off, so the key is stored lower-cased, and
            // getValue("SPACE") still finds it through the case-insensitive lookup.
            var bindings = KeyValue.readChunkfile(Path.Combine(mod, "cfg/user_keys_default.vcfg")).getChildByKey("bindings");
            Assert.Equal("+jump", bindings.getValue("SPACE"));
        }

        [Theory]
        [InlineData(Keys.A, "A")]
        [InlineData(Keys.D7, "7")]
        [InlineData(Keys.F12, "F12")]
        [InlineData(Keys.Space, "SPACE")]
        [InlineData(Keys.Enter, "ENTER")]
        [InlineData(Keys.ControlKey, "CTRL")]
        [InlineData(Keys.Up, "UPARROW")]
        [InlineData(Keys.MButton, "MOUSE3")]
        [InlineData(Keys.NumPad1, "NUMPAD1")]
        public void KeyCodeGivesSourceKeyNames(Keys key, string name)
        {
            // D7 gives "7" through the digit branch. A, F12, Space and NumPad1 fall through to
            // their Keys names in capitals, and Enter, ControlKey, Up and MButton come from the
            // table.
            Assert.Equal(name, KeyCode.GetKey((int)key));
        }

        [Fact]
        public void ScrollbarsClampTheirValueAndSizeTheHandleByTheTrackShare()
        {
            // With a 376-pixel track and Max 752, the expected handle is half the track, 188
            // pixels, and a value of 100 puts it at 50.
            var horizontal = new HorizontalScrollbar { Size = new System.Drawing.Size(376, 17), Max = 752 };
            var vertical = new VerticalScrollbar { Size = new System.Drawing.Size(17, 376), Max = 752 };
            var hHandle = Find<Panel>(horizontal, "scrollHandle");
            var vHandle = Find<Panel>(vertical, "scrollHandle");
            Assert.Equal(188, hHandle.Width);
            Assert.Equal(188, vHandle.Height);

            horizontal.Value = vertical.Value = 100;
            Assert.Equal(50, hHandle.Left);
            Assert.Equal(50, vHandle.Top);

            // Values past Max are clamped to Max, and the handle stops flush with the track's end,
            // at 376 - 188.
            horizontal.Value = vertical.Value = 5000;
            Assert.Equal(752, horizontal.Value);
            Assert.Equal(752, vertical.Value);
            Assert.Equal(376 - 188, hHandle.Left);
            Assert.Equal(376 - 188, vHandle.Top);

            // A Max of 10, below the track length, is refused and 752 is kept.
            horizontal.Max = vertical.Max = 10;
            Assert.Equal(752, horizontal.Max);
            Assert.Equal(752, vertical.Max);

            // Negative values are clamped to 0.
            horizontal.Value = vertical.Value = -1;
            Assert.Equal(0, horizontal.Value);
            Assert.Equal(0, vertical.Value);
        }
    }
}
