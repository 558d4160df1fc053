/*
 * Holds one menu entry: the label shown, the command it runs, and three flags that are false
 * unless set after construction.
 */
using System.Windows.Forms;

namespace source2mod
{
    public class MenuAction
    {
        internal string command = string.Empty;
        internal string label = string.Empty;


        internal bool inGame = false;
        internal bool onlyMulti = false;
        internal bool onlySingle = false;

        public MenuAction(string label, string command) 
        {
            this.label = label;
            this.command = command;
        }
    }
}
