/*
 * Builds a row of chapter buttons for the current mod from its chapterN.cfg files and raises
 * ChapterSelected when one is clicked. LoadChapters needs launcher to be set first. It disposes
 * the old buttons, collects the chapter numbers and sizes the panel. Then, in ascending chapter
 * order, it gives each button a localized title, a background picture and a map name stored in
 * Tag. The clicked button is passed on as sender, so a handler reads the map from its Tag.
 */
using SourceSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using source2mod.Properties;

namespace source2mod
{
    public partial class ChaptersPanel : UserControl
    {
        /// <summary>
        /// Must be assigned before LoadChapters, which reads the current mod's install path through
        /// it.
        /// </summary>
        public Launcher launcher;

        [Browsable(true)]
        public event EventHandler ChapterSelected;

        public ChaptersPanel()
        {
            InitializeComponent();
        }

        public void LoadChapters()
        {
            // Removed in reverse so indexes stay valid while removing; each old button is
            // disposed with its image and font.
            for (var i = this.Controls.Count - 1; i >= 0; i--)
            {
                var c = this.Controls[i];
                this.Controls.Remove(c);
                c.BackgroundImage.Dispose();
                c.Font.Dispose();
                c.Dispose();
            }

            // Only top-level files in the mod's cfg folder whose names match chapter*.cfg are
            // considered.
            var files = Directory.GetFiles(launcher.GetCurrentMod().installPath + "\\cfg\\", "chapter*.cfg", SearchOption.TopDirectoryOnly);

            var dict = new Dictionary<int, string>();

            foreach (var f in files)
            {
                var i = 0;

                // File name minus "chapter" must be a number; a non-numeric name yields 0 and the
                // file is skipped.
                int.TryParse(Path.GetFileNameWithoutExtension(f).Replace("chapter", ""), out i);

                if (i == 0)
                {
                    continue;
                }

                // Two files that parse to the same number, such as chapter1.cfg and chapter01.cfg,
                // make Add throw.
                dict.Add(i, f);
            }

            // Sorted so buttons are created in chapter order. With chapters 1, 2 and 5 the panel
            // is 1000 pixels wide and slots 3 and 4 stay empty. With no files LastOrDefault gives
            // 0, so the width is 0.
            var keys = dict.Keys.ToList();
            keys.Sort();

            // Each chapter number up to the highest gets a 200-pixel slot: 192-pixel button plus
            // 8 pixels spacing.
            this.Width = keys.LastOrDefault() * 200;

            // A single font instance is shared by every button created in this call.
            var font = AlyxFont.Create(14, FontStyle.Bold);
            var currentMod = new DirectoryInfo(launcher.GetCurrentMod().installPath).Name;
            // Titles come from resource/<mod folder name>_english.txt, read from its tokens key.
            var tokensFile = launcher.GetCurrentMod().installPath + "\\resource\\" + currentMod + "_english.txt";
            KeyValue lang = null;
            if (File.Exists(tokensFile))
            {
                lang = KeyValue.readChunkfile(tokensFile).getChildByKey("tokens");
            }

            foreach (var i in keys)
            {
                var f = dict[i];

                var button = new Button();
                if (lang != null)
                {
                    // Looks up <mod>_chapterN_title. An empty result shows the token name itself,
                    // and without a tokens file the button gets no text.
                    var text = lang.getValue(currentMod + "_chapter" + i + "_title");
                    if (text == "")
                    {
                        text = currentMod + "_chapter" + i + "_title";
                    }
                    button.Text = text;
                }
                this.Controls.Add(button);

                var imagePath = launcher.GetCurrentMod().installPath + "\\materials\\vgui\\chapters\\chapter" + i + ".png";

                button.Width = 192;
                button.Height = 108;
                button.FlatStyle = FlatStyle.Flat;
                button.Visible = true;

                button.Font = font;

                button.BringToFront();

                // Copying the pixels into a new bitmap lets the stream close without tying the
                // bitmap to the file.
                if (File.Exists(imagePath))
                {
                    Bitmap bitmap;
                    using (FileStream stream = new FileStream(imagePath, FileMode.Open))
                    {
                        Bitmap tmp = new Bitmap(stream);
                        bitmap = new Bitmap(tmp);
                        tmp.Dispose();
                    }
                    button.BackgroundImage = bitmap;
                }
                else
                {
                    // A chapter without materials/vgui/chapters/chapterN.png gets the built-in
                    // template image.
                    button.BackgroundImage = Resources.chapter_template;
                }
                button.BackgroundImageLayout = ImageLayout.Stretch;

                // Chapter N sits at x = (N - 1) * 200, so chapter 3 lands at 400.
                button.Location = new Point((i - 1) * 200, 0);
                button.Anchor = AnchorStyles.Left;

                // Strips "map " and all line breaks from the cfg text, then drops any extension,
                // so a file holding "map name.ext" leaves "name" in Tag.
                var map = File.ReadAllText(f).Replace("map ", string.Empty);
                map = map.Replace("\r", "").Replace("\n", "");
                button.Tag = Path.GetFileNameWithoutExtension(map);

                button.Click += Button_Click;
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (ChapterSelected != null)
            {
                // Forwards the clicked button as sender so the listener can read its Tag.
                ChapterSelected(sender, new EventArgs());
            }
        }
    }
}
