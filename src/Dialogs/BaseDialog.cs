using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace source2mod.Dialogs
{
    /// <summary>
    /// A dialog shown inside the main window: a title, OK, which raises OkClicked, and Cancel.
    /// </summary>
    public partial class BaseDialog : UserControl
    {
        [Browsable(true)]
        public event EventHandler OkClicked;

        public BaseDialog()
        {
            InitializeComponent();
        }

        public string Title { get { return titleLabel.Text; } set { titleLabel.Text = value; } }

        /// <summary>
        /// Shows the dialog centred over its parent and in front of the parent's other controls.
        /// </summary>
        public virtual void ShowDialog()
        {
            this.Location = new Point((Parent.ClientSize.Width - Width) / 2, (Parent.ClientSize.Height - Height) / 2);
            this.Show();
            this.BringToFront();
        }

        protected virtual void okButton_Click(object sender, EventArgs e)
        {
            this.Hide();
            if (OkClicked != null)
            {
                OkClicked(this, new EventArgs());
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
