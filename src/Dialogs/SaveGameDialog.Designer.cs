using source2mod;

namespace source2mod.Dialogs
{
    partial class SaveGameDialog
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
            this.horizontalScrollbar1 = new HorizontalScrollbar();
            this.scrollPanelContainer = new System.Windows.Forms.Panel();
            this.savedGamesPanel1 = new SavedGamesPanel();
            this.scrollPanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            // 
            // horizontalScrollbar1
            // 
            this.horizontalScrollbar1.BackColor = System.Drawing.Color.Transparent;
            this.horizontalScrollbar1.Location = new System.Drawing.Point(20, 161);
            this.horizontalScrollbar1.Max = 0;
            this.horizontalScrollbar1.Name = "horizontalScrollbar1";
            this.horizontalScrollbar1.Size = new System.Drawing.Size(494, 17);
            this.horizontalScrollbar1.TabIndex = 11;
            this.horizontalScrollbar1.Value = 0;
            this.horizontalScrollbar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.horizontalScrollbar1_Scroll);
            // 
            // scrollPanelContainer
            // 
            this.scrollPanelContainer.Controls.Add(this.savedGamesPanel1);
            this.scrollPanelContainer.Location = new System.Drawing.Point(20, 47);
            this.scrollPanelContainer.Name = "scrollPanelContainer";
            this.scrollPanelContainer.Size = new System.Drawing.Size(494, 108);
            this.scrollPanelContainer.TabIndex = 12;
            // 
            // savedGamesPanel1
            // 
            this.savedGamesPanel1.BackColor = System.Drawing.Color.Transparent;
            this.savedGamesPanel1.Location = new System.Drawing.Point(0, 0);
            this.savedGamesPanel1.Name = "savedGamesPanel1";
            this.savedGamesPanel1.Size = new System.Drawing.Size(279, 108);
            this.savedGamesPanel1.TabIndex = 11;
            // 
            // SaveGameDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(51, 50, 48);
            this.Controls.Add(this.horizontalScrollbar1);
            this.Controls.Add(this.scrollPanelContainer);
            this.Name = "SaveGameDialog";
            this.Size = new System.Drawing.Size(530, 232);
            this.Title = "SAVE GAME";
            this.Controls.SetChildIndex(this.scrollPanelContainer, 0);
            this.Controls.SetChildIndex(this.horizontalScrollbar1, 0);
            this.scrollPanelContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private HorizontalScrollbar horizontalScrollbar1;
        private System.Windows.Forms.Panel scrollPanelContainer;
        private SavedGamesPanel savedGamesPanel1;
    }
}
