using System.Collections.Generic;
using System.Windows.Forms;

namespace source2mod
{
    /// <summary>
    /// Turns a Windows key code into the key name that Source bindings use.
    /// </summary>
    public static class KeyCode
    {
        static readonly Dictionary<Keys, string> names = new Dictionary<Keys, string>
        {
            { Keys.Enter, "ENTER" },
            { Keys.Back, "BACKSPACE" },
            { Keys.ShiftKey, "SHIFT" },
            { Keys.ControlKey, "CTRL" },
            { Keys.Menu, "ALT" },
            { Keys.Up, "UPARROW" },
            { Keys.Down, "DOWNARROW" },
            { Keys.Left, "LEFTARROW" },
            { Keys.Right, "RIGHTARROW" },
            { Keys.LButton, "MOUSE1" },
            { Keys.RButton, "MOUSE2" },
            { Keys.MButton, "MOUSE3" },
        };

        public static string GetKey(int keycode)
        {
            var key = (Keys)keycode;
            if (names.TryGetValue(key, out var name))
            {
                return name;
            }
            // Digits are named D0 to D9 in Keys; letters, F1 to F12, SPACE, TAB and ESCAPE are
            // their Keys names in capitals.
            if (key >= Keys.D0 && key <= Keys.D9)
            {
                return ((char)keycode).ToString();
            }
            return key.ToString().ToUpper();
        }
    }
}
