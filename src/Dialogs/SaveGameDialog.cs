/*
 * Picks a saved game. Each ShowDialog clears the previous selection and disables OK, then loads
 * the saves into the panel and sizes the horizontal scrollbar to the panel's width once pending
 * messages are processed. Selecting a save stores its control's Tag as SelectedSave and enables
 * OK, and scrolling moves the panel left by the scroll value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using source2mod;
using SourceSDK;

namespace source2mod.Dialogs
{
    public partial class SaveGameDialog : BaseDialog
    {
        public Launcher launcher;

        public SaveGameDialog()
        {
            InitializeComponent();
            horizontalScrollbar1.ForeColor = Main.MENU_BUTTON_COLOR;
        }

        public string SelectedSave { get; private set; } = "";

        private void horizontalScrollbar1_Scroll(object sender, ScrollEventArgs e)
        {
            savedGamesPanel1.Location = new Point(-e.NewValue, 0);
        }

        public override void ShowDialog()
        {
            base.ShowDialog();

            // OK stays disabled until a save is chosen, so SelectedSave is never read as a
            // leftover from an earlier showing.
            this.okButton.Enabled = false;
            this.SelectedSave = "";
            LoadSaves();
        }

        private void LoadSaves()
        {
            savedGamesPanel1.launcher = this.launcher;
            savedGamesPanel1.LoadSaves(true);

            savedGamesPanel1.SaveSelected += SavedGamesPanel1_SaveSelected;

            Main.SetDoubleBuffered(savedGamesPanel1);

            Application.DoEvents();

            horizontalScrollbar1.Max = savedGamesPanel1.Width;
        }

        private void SavedGamesPanel1_SaveSelected(object sender, EventArgs e)
        {
            this.SelectedSave = (sender as Control).Tag.ToString();
            this.okButton.Enabled = true;
        }
    }
}
