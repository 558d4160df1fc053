namespace source2mod
{
    partial class HorizontalScrollbar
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
            this.scrollContainer = new System.Windows.Forms.Panel();
            this.scrollHandle = new System.Windows.Forms.Panel();
            this.scrollContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollContainer
            // 
            this.scrollContainer.BackColor = System.Drawing.Color.Transparent;
            this.scrollContainer.Controls.Add(this.scrollHandle);
            this.scrollContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollContainer.Location = new System.Drawing.Point(0, 0);
            this.scrollContainer.Name = "scrollContainer";
            this.scrollContainer.Size = new System.Drawing.Size(376, 17);
            this.scrollContainer.TabIndex = 1;
            // 
            // scrollHandle
            // 
            this.scrollHandle.BackColor = System.Drawing.SystemColors.Control;
            this.scrollHandle.Location = new System.Drawing.Point(0, 0);
            this.scrollHandle.Name = "scrollHandle";
            this.scrollHandle.Size = new System.Drawing.Size(200, 17);
            this.scrollHandle.TabIndex = 1;
            this.scrollHandle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scrollHandle_MouseDown);
            this.scrollHandle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.scrollHandle_MouseMove);
            this.scrollHandle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scrollHandle_MouseUp);
            // 
            // HorizontalScrollbar
            // 
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.Controls.Add(this.scrollContainer);
            this.Name = "HorizontalScrollbar";
            this.Size = new System.Drawing.Size(376, 17);
            this.Resize += new System.EventHandler(this.HorizontalScrollbar_Resize);
            this.scrollContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel scrollContainer;
        private System.Windows.Forms.Panel scrollHandle;
    }
}
