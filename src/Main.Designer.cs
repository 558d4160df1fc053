namespace source2mod
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.newGameDialog = new source2mod.Dialogs.NewGameDialog();
            this.saveGameDialog = new source2mod.Dialogs.SaveGameDialog();
            this.optionsDialog = new source2mod.Dialogs.OptionsDialog();
            this.SuspendLayout();
            // 
            // menuPanel
            // 
            this.menuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.menuPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.menuPanel.Location = new System.Drawing.Point(30, 340);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(200, 270);
            this.menuPanel.TabIndex = 0;
            // 
            // newGameDialog
            // 
            this.newGameDialog.Name = "newGameDialog";
            this.newGameDialog.TabIndex = 1;
            this.newGameDialog.Visible = false;
            this.newGameDialog.OkClicked += new System.EventHandler(this.newGameDialog_OkClicked);
            // 
            // saveGameDialog
            // 
            this.saveGameDialog.Name = "saveGameDialog";
            this.saveGameDialog.TabIndex = 2;
            this.saveGameDialog.Visible = false;
            this.saveGameDialog.OkClicked += new System.EventHandler(this.saveGameDialog_OkClicked);
            // 
            // optionsDialog
            // 
            this.optionsDialog.Name = "optionsDialog";
            this.optionsDialog.TabIndex = 3;
            this.optionsDialog.Visible = false;
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(24, 24, 23);
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.newGameDialog);
            this.Controls.Add(this.saveGameDialog);
            this.Controls.Add(this.optionsDialog);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "source2mod";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel menuPanel;
        private source2mod.Dialogs.NewGameDialog newGameDialog;
        private source2mod.Dialogs.SaveGameDialog saveGameDialog;
        private source2mod.Dialogs.OptionsDialog optionsDialog;
    }
}
