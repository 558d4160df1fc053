using source2mod;

namespace source2mod.Dialogs
{
    partial class OptionsDialog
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
            this.optionsKeyboardPanel1 = new source2mod.Controls.OptionsKeyboardPanel();
            this.scrollPanelContainer = new System.Windows.Forms.Panel();
            this.verticalScrollbar1 = new VerticalScrollbar();
            this.scrollPanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            // 
            // optionsKeyboardPanel1
            // 
            this.optionsKeyboardPanel1.BackColor = System.Drawing.Color.Transparent;
            this.optionsKeyboardPanel1.Location = new System.Drawing.Point(0, 0);
            this.optionsKeyboardPanel1.MinimumSize = new System.Drawing.Size(271, 724);
            this.optionsKeyboardPanel1.Name = "optionsKeyboardPanel1";
            this.optionsKeyboardPanel1.Size = new System.Drawing.Size(271, 724);
            this.optionsKeyboardPanel1.TabIndex = 7;
            // 
            // scrollPanelContainer
            // 
            this.scrollPanelContainer.Controls.Add(this.optionsKeyboardPanel1);
            this.scrollPanelContainer.Location = new System.Drawing.Point(7, 38);
            this.scrollPanelContainer.Name = "scrollPanelContainer";
            this.scrollPanelContainer.Size = new System.Drawing.Size(271, 419);
            this.scrollPanelContainer.TabIndex = 8;
            // 
            // verticalScrollbar1
            // 
            this.verticalScrollbar1.BackColor = System.Drawing.Color.Transparent;
            this.verticalScrollbar1.Location = new System.Drawing.Point(284, 38);
            this.verticalScrollbar1.Max = 0;
            this.verticalScrollbar1.Name = "verticalScrollbar1";
            this.verticalScrollbar1.Size = new System.Drawing.Size(17, 419);
            this.verticalScrollbar1.TabIndex = 9;
            this.verticalScrollbar1.Value = 0;
            this.verticalScrollbar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.verticalScrollbar1_Scroll);
            // 
            // OptionsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(51, 50, 48);
            this.Controls.Add(this.verticalScrollbar1);
            this.Controls.Add(this.scrollPanelContainer);
            this.Name = "OptionsDialog";
            this.Size = new System.Drawing.Size(310, 503);
            this.Title = "OPTIONS";
            this.Controls.SetChildIndex(this.scrollPanelContainer, 0);
            this.Controls.SetChildIndex(this.verticalScrollbar1, 0);
            this.scrollPanelContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private source2mod.Controls.OptionsKeyboardPanel optionsKeyboardPanel1;
        private System.Windows.Forms.Panel scrollPanelContainer;
        private VerticalScrollbar verticalScrollbar1;
    }
}
