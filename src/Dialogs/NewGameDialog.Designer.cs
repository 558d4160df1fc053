using source2mod;

namespace source2mod.Dialogs
{
    partial class NewGameDialog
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
            this.modePanel = new System.Windows.Forms.Panel();
            this.flatModeRadio = new System.Windows.Forms.RadioButton();
            this.vrModeRadio = new System.Windows.Forms.RadioButton();
            this.horizontalScrollbar1 = new HorizontalScrollbar();
            this.scrollPanelContainer = new System.Windows.Forms.Panel();
            this.chaptersPanel1 = new ChaptersPanel();
            this.modePanel.SuspendLayout();
            this.scrollPanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Enabled = false;
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            // 
            // modePanel
            // 
            this.modePanel.Controls.Add(this.flatModeRadio);
            this.modePanel.Controls.Add(this.vrModeRadio);
            this.modePanel.Location = new System.Drawing.Point(20, 184);
            this.modePanel.Name = "modePanel";
            this.modePanel.Size = new System.Drawing.Size(142, 71);
            this.modePanel.TabIndex = 6;
            // 
            // flatModeRadio
            // 
            this.flatModeRadio.AutoSize = true;
            this.flatModeRadio.Font = new System.Drawing.Font("DINPro-Light", 14F);
            this.flatModeRadio.ForeColor = System.Drawing.Color.FromArgb(188, 152, 100);
            this.flatModeRadio.Location = new System.Drawing.Point(3, 38);
            this.flatModeRadio.Name = "flatModeRadio";
            this.flatModeRadio.Size = new System.Drawing.Size(113, 29);
            this.flatModeRadio.TabIndex = 1;
            this.flatModeRadio.Text = "Flat Mode";
            this.flatModeRadio.UseVisualStyleBackColor = true;
            // 
            // vrModeRadio
            // 
            this.vrModeRadio.AutoSize = true;
            this.vrModeRadio.Checked = true;
            this.vrModeRadio.Font = new System.Drawing.Font("DINPro-Light", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vrModeRadio.ForeColor = System.Drawing.Color.FromArgb(188, 152, 100);
            this.vrModeRadio.Location = new System.Drawing.Point(3, 3);
            this.vrModeRadio.Name = "vrModeRadio";
            this.vrModeRadio.Size = new System.Drawing.Size(103, 29);
            this.vrModeRadio.TabIndex = 0;
            this.vrModeRadio.TabStop = true;
            this.vrModeRadio.Text = "VR Mode";
            this.vrModeRadio.UseVisualStyleBackColor = true;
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
            this.scrollPanelContainer.Controls.Add(this.chaptersPanel1);
            this.scrollPanelContainer.Location = new System.Drawing.Point(20, 47);
            this.scrollPanelContainer.Name = "scrollPanelContainer";
            this.scrollPanelContainer.Size = new System.Drawing.Size(494, 108);
            this.scrollPanelContainer.TabIndex = 12;
            // 
            // chaptersPanel1
            // 
            this.chaptersPanel1.BackColor = System.Drawing.Color.Transparent;
            this.chaptersPanel1.Location = new System.Drawing.Point(0, 0);
            this.chaptersPanel1.Name = "chaptersPanel1";
            this.chaptersPanel1.Size = new System.Drawing.Size(310, 108);
            this.chaptersPanel1.TabIndex = 0;
            // 
            // NewGameDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(51, 50, 48);
            this.Controls.Add(this.horizontalScrollbar1);
            this.Controls.Add(this.scrollPanelContainer);
            this.Controls.Add(this.modePanel);
            this.Name = "NewGameDialog";
            this.Size = new System.Drawing.Size(530, 290);
            this.Title = "NEW GAME";
            this.Controls.SetChildIndex(this.modePanel, 0);
            this.Controls.SetChildIndex(this.scrollPanelContainer, 0);
            this.Controls.SetChildIndex(this.horizontalScrollbar1, 0);
            this.modePanel.ResumeLayout(false);
            this.modePanel.PerformLayout();
            this.scrollPanelContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel modePanel;
        private System.Windows.Forms.RadioButton flatModeRadio;
        private System.Windows.Forms.RadioButton vrModeRadio;
        private HorizontalScrollbar horizontalScrollbar1;
        private System.Windows.Forms.Panel scrollPanelContainer;
        private ChaptersPanel chaptersPanel1;
    }
}
