/*
 * Builds a fixed column of key-binding rows from the actions table, with one caption and one
 * button per action. It stores each button under its action's command, so callers can fill in or
 * read the bound key through GetButtons. A button click does nothing itself: it raises
 * WaitForKeyPress with that button as sender, and whoever subscribed does the key capture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace source2mod.Controls
{
    /// <summary>
    /// The key-binding list: one row per game action, its caption and a button showing the bound key.
    /// </summary>
    public class OptionsKeyboardPanel : UserControl
    {
        /// <summary>
        /// Each row pairs a console command, which is the key into buttons, with the caption shown.
        /// Table order is screen order, with row i at y = i * 40. Commands must be distinct,
        /// because Dictionary.Add throws on a duplicate.
        /// </summary>
        static readonly string[,] actions =
        {
            { "+forward", "Move forward" },
            { "+back", "Move back" },
            { "+moveleft", "Move left" },
            { "+moveright", "Move right" },
            { "+jump", "Jump" },
            { "+duck", "Crouch" },
            { "+speed", "Sprint" },
            { "+use", "Use" },
            { "+attack", "Primary attack" },
            { "+attack2", "Secondary attack" },
            { "+reload", "Reload" },
            { "+zoom", "Zoom" },
            { "impulse 100", "Flashlight" },
            { "lastinv", "Last weapon" },
            { "invprev", "Previous weapon" },
            { "invnext", "Next weapon" },
            { "pause", "Pause" },
            { "toggleconsole", "Console" },
        };

        /// <summary>
        /// GetButtons returns this very dictionary, so a caller that sets a button's Text changes
        /// what this panel shows.
        /// </summary>
        Dictionary<string, Button> buttons = new Dictionary<string, Button>();

        [Browsable(true)]
        public event EventHandler WaitForKeyPress;

        public OptionsKeyboardPanel()
        {
            var font = AlyxFont.Create(11, FontStyle.Regular);
            // 18 rows of 40 pixels fill the 724-pixel panel.
            for (var i = 0; i < actions.GetLength(0); i++)
            {
                var label = new Label();
                label.Text = actions[i, 1];
                label.Font = font;
                label.ForeColor = Main.MENU_BUTTON_COLOR;
                // The label sits 6 pixels below its button's top, which centres the 24-pixel label
                // on the 32-pixel button. For example, row 2 has its button at y = 84 and its
                // label at y = 90.
                label.Location = new Point(4, i * 40 + 10);
                label.Size = new Size(150, 24);
                this.Controls.Add(label);

                var button = new Button();
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderColor = Main.MENU_BUTTON_COLOR;
                button.Font = font;
                button.ForeColor = Main.MENU_BUTTON_COLOR;
                button.Location = new Point(158, i * 40 + 4);
                button.Size = new Size(108, 32);
                button.Click += Button_Click;
                this.Controls.Add(button);
                buttons.Add(actions[i, 0], button);
            }
        }

        public Dictionary<string, Button> GetButtons() => buttons;

        private void Button_Click(object sender, EventArgs e)
        {
            if (WaitForKeyPress != null)
            {
                // Sender is the clicked button, which waits for the next key press.
                WaitForKeyPress(sender, new EventArgs());
            }
        }
    }
}
