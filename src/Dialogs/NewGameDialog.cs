/*
 * Shows the new-game picker. After the base dialog is shown, ShowDialog reads the "screenmode" key
 * from the launcher's game info to decide which mode radio buttons appear, then fills the chapters
 * panel and sizes the horizontal scrollbar to its width. Picking a chapter stores that control's
 * Tag as SelectedChapter and enables OK, while scrolling slides the chapters panel inside its
 * fixed-size container. launcher must be set before ShowDialog, since both GameInfo and the
 * chapters panel read it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using source2mod;
using SourceSDK;

namespace source2mod.Dialogs
{
    public partial class NewGameDialog : BaseDialog
    {
        public Launcher launcher;
        public NewGameDialog()
        {
            InitializeComponent();
            horizontalScrollbar1.ForeColor = Main.MENU_BUTTON_COLOR;
        }

        public string SelectedChapter { get; private set; } = "";
        
        /// <summary>
        /// Returns 3 when the VR radio is checked and 2 otherwise, so a hidden or unchecked VR
        /// button yields 2.
        /// </summary>
        public int RunMode
        {
            get
            {
                if (vrModeRadio.Checked)
                {
                    return 3;
                }
                return 2;
            }
        }

        public override void ShowDialog()
        {
            base.ShowDialog();

            Font f = AlyxFont.Create(14f, FontStyle.Bold);
            vrModeRadio.Font = f;
            flatModeRadio.Font = f;

            GameInfo gi = new GameInfo(this.launcher);
            KeyValue screenModeInfo = gi.getRoot().findChildByKey("screenmode");

            // With no "screenmode" key the dialog acts as VR-only.
            if (screenModeInfo == null)
            {
                vrModeRadio.Visible = true;
                flatModeRadio.Visible = false;

                vrModeRadio.Select();
            }
            else
            {
                string mode = screenModeInfo.getValue();

                switch(mode)
                {
                    // Default shares the vr_only body, so any unrecognised value is handled like
                    // "vr_only" or a missing key.
                    default:
                    case "vr_only":
                        {
                            vrModeRadio.Visible = true;
                            flatModeRadio.Visible = false;

                            vrModeRadio.Select();
                        }
                        break;
                    case "flat_only":
                        {
                            vrModeRadio.Visible = false;
                            flatModeRadio.Visible = true;

                            flatModeRadio.Select();
                        }
                        break;
                    // With both shown nothing is selected here, so the choice stays on whichever
                    // radio is already checked.
                    case "both":
                        {
                            vrModeRadio.Visible = true;
                            flatModeRadio.Visible = true;
                        }
                        break;
                }
            }
            LoadChapters();
        }

        private void LoadChapters()
        {
            chaptersPanel1.launcher = this.launcher;
            chaptersPanel1.LoadChapters();

            chaptersPanel1.ChapterSelected += ChaptersPanel1_ChapterSelected;

            Main.SetDoubleBuffered(chaptersPanel1);

            // Pending window messages are processed first, so the width read next is the panel's
            // size after the chapters were loaded.
            Application.DoEvents();

            horizontalScrollbar1.Max = chaptersPanel1.Width;
        }

        private void ChaptersPanel1_ChapterSelected(object sender, EventArgs e)
        {
            this.SelectedChapter = (sender as Control).Tag.ToString();
            this.okButton.Enabled = true;
        }

        private void horizontalScrollbar1_Scroll(object sender, ScrollEventArgs e)
        {
            // The panel is moved left by the scroll value; for example NewValue 120 puts it at x =
            // -120, so the 494-wide container shows it from pixel 120 onward.
            chaptersPanel1.Location = new Point(-e.NewValue, 0);
        }
    }
}
