/*
 * Builds the launcher window around the current mod. The menu comes from the mod's gamemenu.res,
 * and each menu button's Tag carries its MenuAction, so one click handler routes by command to a
 * dialog or closes the window. The three dialogs share the Launcher passed in, and ShowDialog
 * keeps only one of them visible. Confirming a new game or a load runs the game executable with
 * the mod folder's name plus a map or load argument. While the options dialog is visible, both
 * keys and mouse presses caught by a message filter reach it as key codes.
 */
using SourceSDK;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using source2mod.Dialogs;

namespace source2mod
{
    /// <summary>
    /// The launcher's window: the mod's menu down the left and the dialogs it opens.
    /// </summary>
    public partial class Main : Form
    {
        public static Color MENU_BUTTON_COLOR = Color.FromArgb(188, 152, 100);
        public static Color MENU_BUTTON_COLOR_HOVER = Color.FromArgb(232, 204, 158);

        Launcher launcher;

        public Main(Launcher launcher)
        {
            InitializeComponent();
            this.launcher = launcher;
            // InitializeComponent creates the dialogs without a launcher, so they receive it here,
            // before LoadMenu runs and before any dialog can be opened.
            newGameDialog.launcher = launcher;
            saveGameDialog.launcher = launcher;
            optionsDialog.launcher = launcher;
            LoadMenu();

            // Mouse presses anywhere in the window can be bound too.
            var mouseDownFilter = new MouseDownFilter(this);
            mouseDownFilter.FormClicked += MouseDownFilter_FormClicked;
            // The filter is registered with the whole application, so it sees mouse messages
            // before the controls under the pointer handle them.
            Application.AddMessageFilter(mouseDownFilter);
        }

        public static void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is protected on Control, so it can only be set from outside the
            // control through reflection.
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, true, null);
        }

        /// <summary>
        /// One button per entry of the mod's resource\gamemenu.res, in file order, leaving out the
        /// entries for a game in progress or for multiplayer.
        /// </summary>
        private void LoadMenu()
        {
            var font = AlyxFont.Create(16, FontStyle.Bold);
            // The menu entries are the children of the file's top node, read in file order.
            var menu = KeyValue.readChunkfile(Path.Combine(launcher.GetCurrentMod().installPath, "resource", "gamemenu.res"));
            foreach (var entry in menu.getChildren())
            {
                var action = new MenuAction(entry.getValue("label"), entry.getValue("command"));
                action.inGame = entry.getValue("OnlyInGame") == "1";
                action.onlySingle = entry.getValue("notmulti") == "1";
                action.onlyMulti = entry.getValue("notsingle") == "1";
                // A flag counts as set only when its value is exactly 1. In-game-only and
                // multiplayer-only entries are dropped, while notmulti entries stay. With the
                // tests' menu, Resume and Servers go, leaving New Game, Load Game, Options and
                // Quit.
                if (action.inGame || action.onlyMulti)
                {
                    continue;
                }

                var button = new Button();
                button.Text = action.label;
                button.Tag = action;
                button.Size = new Size(menuPanel.Width, 44);
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.Font = font;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.FlatAppearance.MouseOverBackColor = Color.Transparent;
                button.FlatAppearance.MouseDownBackColor = Color.Transparent;
                button.ForeColor = MENU_BUTTON_COLOR;
                // The button is declared inside the loop, so each lambda recolours only its own
                // button.
                button.MouseEnter += (sender, e) => button.ForeColor = MENU_BUTTON_COLOR_HOVER;
                button.MouseLeave += (sender, e) => button.ForeColor = MENU_BUTTON_COLOR;
                button.Click += MenuButton_Click;
                menuPanel.Controls.Add(button);
            }
        }

        private void MenuButton_Click(object sender, EventArgs e)
        {
            // Commands other than the four cases below, such as ResumeGame, do nothing.
            switch (((sender as Control).Tag as MenuAction).command)
            {
                case "OpenNewGameDialog":
                    ShowDialog(newGameDialog);
                    break;
                case "OpenLoadGameDialog":
                    ShowDialog(saveGameDialog);
                    break;
                case "OpenOptionsDialog":
                    ShowDialog(optionsDialog);
                    break;
                case "Quit":
                    Close();
                    break;
            }
        }

        private void ShowDialog(BaseDialog dialog)
        {
            // BaseDialog.ShowDialog only shows its own dialog and brings it to the front, so the
            // others are hidden first to keep a single dialog on screen.
            newGameDialog.Hide();
            saveGameDialog.Hide();
            optionsDialog.Hide();
            dialog.ShowDialog();
        }

        private void newGameDialog_OkClicked(object sender, EventArgs e)
        {
            // For example, chapter tower with RunMode 2 gives "+map tower -novr", and any other
            // mode gives "+map tower".
            StartGame("+map " + newGameDialog.SelectedChapter + (newGameDialog.RunMode == 2 ? " -novr" : ""));
        }

        private void saveGameDialog_OkClicked(object sender, EventArgs e)
        {
            StartGame("+load " + saveGameDialog.SelectedSave);
        }

        /// <summary>
        /// Starts the game, whose mods are folders beside its bin folder, on the current mod.
        /// </summary>
        private void StartGame(string arguments)
        {
            var mod = launcher.GetCurrentMod().installPath;
            // The executable is found at <mod>\..\bin\win64. The -game argument takes the mod
            // folder's name, so game\mymod with a load of older runs game\bin\win64\hlvr.exe with
            // "-game mymod +load older".
            Process.Start(Path.Combine(mod, "..", "bin", "win64", "hlvr.exe"), "-game " + new DirectoryInfo(mod).Name + " " + arguments);
        }

        /// <summary>
        /// While the options dialog is open every key goes to it, arrows, TAB and ENTER included.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (optionsDialog.Visible)
            {
                // Masking with Keys.KeyCode drops the Shift, Control and Alt flags, so Shift+A
                // arrives as A and Shift alone arrives as ShiftKey, which is SHIFT. Returning true
                // stops any further handling of the key.
                optionsDialog.KeyPress((int)(keyData & Keys.KeyCode));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void MouseDownFilter_FormClicked(object sender, MouseEventArgs e)
        {
            if (optionsDialog.Visible)
            {
                // Left maps to LButton and right to RButton. Every other mouse button, including
                // XButton1 and XButton2, is sent as MButton.
                optionsDialog.KeyPress((int)(e.Button == MouseButtons.Left ? Keys.LButton : e.Button == MouseButtons.Right ? Keys.RButton : Keys.MButton));
            }
        }
    }
}
