namespace Der_Große_Preis
{
    partial class NeuesTableau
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
            this.SuspendLayout();
            // 
            // NeuesTableau
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "NeuesTableau";
            this.Text = "Neues Tableau";
            this.ResumeLayout(false);
        }
    }
}
