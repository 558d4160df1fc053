/*
 * Shows the current mod's saved games as a row of buttons, one 192 by 108 button per .sav file,
 * each in a 200-pixel slot. A click raises SaveSelected with the clicked button as sender, and
 * that button's Tag holds the save's file name without its extension. Each LoadSaves call clears
 * and rebuilds the whole row.
 */
using SourceSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using source2mod.Properties;

namespace source2mod
{
    public class SavedGamesPanel : UserControl
    {
        public Launcher launcher;

        [Browsable(true)]
        public event EventHandler SaveSelected;

        /// <summary>
        /// Rebuilds one button per save\*.sav file of the current mod, by the files' write times.
        /// </summary>
        public void LoadSaves(bool newestFirst)
        {
            for (var i = this.Controls.Count - 1; i >= 0; i--)
            {
                var c = this.Controls[i];
                this.Controls.Remove(c);
                // Every child was made by the loop below with its own background bitmap and a
                // font, so both are disposed along with it. Removing from the end keeps the
                // indices valid while the collection shrinks.
                c.BackgroundImage.Dispose();
                c.Font.Dispose();
                c.Dispose();
            }

            var dir = new DirectoryInfo(Path.Combine(launcher.GetCurrentMod().installPath, "save"));
            // Files are sorted oldest first by UTC write time, then reversed when newestFirst is
            // set. A missing save folder gives an empty row of width 0. For example, if older.sav
            // is a day behind newer.sav and newestFirst is set, newer goes at x = 0 and older at x
            // = 200.
            var files = dir.Exists ? dir.GetFiles("*.sav").OrderBy(f => f.LastWriteTimeUtc).ToList() : new List<FileInfo>();
            if (newestFirst)
            {
                files.Reverse();
            }
            // Each save gets a 200-pixel slot, as the chapters do.
            this.Width = files.Count * 200;

            var font = AlyxFont.Create(14, FontStyle.Bold);
            for (var i = 0; i < files.Count; i++)
            {
                var name = Path.GetFileNameWithoutExtension(files[i].Name);
                var button = new Button();
                button.Text = name;
                button.Tag = name;
                button.Width = 192;
                button.Height = 108;
                button.FlatStyle = FlatStyle.Flat;
                button.Font = font;
                button.BackgroundImage = Resources.chapter_template;
                button.BackgroundImageLayout = ImageLayout.Stretch;
                button.Location = new Point(i * 200, 0);
                button.Anchor = AnchorStyles.Left;
                button.Click += Button_Click;
                this.Controls.Add(button);
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (SaveSelected != null)
            {
                SaveSelected(sender, new EventArgs());
            }
        }
    }
}
