using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using source2mod.Controls;
using SourceSDK;

namespace source2mod.Dialogs
{
    public partial class OptionsDialog : BaseDialog
    {
        Button _waitForKeyPress;
        internal Launcher launcher;

        public Button WaitForKeyPress
        {
            get => _waitForKeyPress;
            // Clears the old button's highlight before highlighting the new one, so at most one
            // button looks pending; assigning null only clears.
            set
            {
                if (_waitForKeyPress != null)
                {
                    _waitForKeyPress.BackColor = Color.Transparent;
                }

                _waitForKeyPress = value;

                if (_waitForKeyPress != null)
                {
                    _waitForKeyPress.BackColor = Main.MENU_BUTTON_COLOR_HOVER;
                }
            }
        }

        Dictionary<Button, KeyValue> buttonToKeyvalueDictionary;

        /// <summary>
        /// Stays null when no key file exists; okButton_Click then creates a fresh "config" root.
        /// </summary>
        KeyValue root = null;
        string userFilePath;
        Dictionary<string, Button> buttons;

        public OptionsDialog()
        {
            InitializeComponent();
            verticalScrollbar1.ForeColor = Main.MENU_BUTTON_COLOR;

            optionsKeyboardPanel1.WaitForKeyPress += OptionsKeyboardPanel1_WaitForKeyPress;

            Main.SetDoubleBuffered(optionsKeyboardPanel1);
        }

        public override void ShowDialog()
        {
            base.ShowDialog();
            LoadKeys();
        }

        private void LoadKeys(List<KeyValue> keys)
        {
            foreach (KeyValue child in keys)
            {
                // Entries with a null value or a value with no matching button are skipped; an
                // entry with key "w" and a matching value labels that button "W".
                if (child.getValue() != null && buttons.ContainsKey(child.getValue()))
                {
                    buttons[child.getValue()].Text = child.getKey().ToUpper();
                }
            }
        }

        private void LoadKeys()
        {
            // KeyCasing is a static setting switched on only while the file is read and switched
            // back off below, so other KeyValue use keeps it false.
            KeyValue.KeyCasing = true;

            buttons = optionsKeyboardPanel1.GetButtons();

            userFilePath = launcher.GetCurrentMod().installPath + @"\cfg\user_keys_default.vcfg";
            if (File.Exists(userFilePath))
            {
                root = KeyValue.readChunkfile(userFilePath);

                KeyValue bindings = root.getChildByKey("bindings");
                if (bindings != null)
                {
                    LoadKeys(bindings.getChildren());
                }
            }

            KeyValue.KeyCasing = false;

            Application.DoEvents();

            verticalScrollbar1.Max = optionsKeyboardPanel1.Height;
        }

        private void OptionsKeyboardPanel1_WaitForKeyPress(object sender, EventArgs e)
        {
            WaitForKeyPress = sender as Button;
        }

        public void KeyPress(int keycode)
        {
            if (WaitForKeyPress != null)
            {
                WaitForKeyPress.Text = KeyCode.GetKey(keycode);
            }
            // The pending button is cleared even when none was waiting, which also removes its
            // highlight.
            WaitForKeyPress = null;
        }

        public new void Hide()
        {
            base.Hide();
            // Clearing the pending button on hide means reopening never starts with a button still
            // waiting for a key.
            WaitForKeyPress = null;
        }

        private void verticalScrollbar1_Scroll(object sender, ScrollEventArgs e)
        {
            optionsKeyboardPanel1.Location = new Point(0, -e.NewValue);
        }

        protected override void okButton_Click(object sender, EventArgs e)
        {
            // Without a user key file a new one is written.
            if (root == null)
            {
                root = new KeyValue("config");
            }

            KeyValue bindings = root.getChildByKey("bindings");
            if (bindings == null)
            {
                bindings = new KeyValue("bindings");
                root.addChild(bindings);
            }

            // Old bindings are dropped and rewritten from the buttons, the reverse of loading:
            // button text becomes the key and the button's dictionary key becomes the value.
            bindings.clearChildren();
            foreach (KeyValuePair<string, Button> opt in buttons)
            {
                bindings.addChild(opt.Value.Text, opt.Key);
            }

            KeyValue.writeChunkFile(userFilePath, root, true, new UTF8Encoding(false));

            base.okButton_Click(sender, e);
        }
    }
}
