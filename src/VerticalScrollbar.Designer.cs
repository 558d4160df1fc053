namespace source2mod
{
    partial class VerticalScrollbar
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
            this.scrollContainer.Size = new System.Drawing.Size(17, 376);
            this.scrollContainer.TabIndex = 1;
            // 
            // scrollHandle
            // 
            this.scrollHandle.BackColor = System.Drawing.SystemColors.Control;
            this.scrollHandle.Location = new System.Drawing.Point(0, 0);
            this.scrollHandle.Name = "scrollHandle";
            this.scrollHandle.Size = new System.Drawing.Size(17, 200);
            this.scrollHandle.TabIndex = 1;
            this.scrollHandle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scrollHandle_MouseDown);
            this.scrollHandle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.scrollHandle_MouseMove);
            this.scrollHandle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scrollHandle_MouseUp);
            // 
            // VerticalScrollbar
            // 
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.Controls.Add(this.scrollContainer);
            this.Name = "VerticalScrollbar";
            this.Size = new System.Drawing.Size(17, 376);
            this.Resize += new System.EventHandler(this.VerticalScrollbar_Resize);
            this.scrollContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel scrollContainer;
        private System.Windows.Forms.Panel scrollHandle;
    }
}
