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
            this.tbKategorie1 = new System.Windows.Forms.TextBox();
            this.tbKategorie2 = new System.Windows.Forms.TextBox();
            this.tbKategorie3 = new System.Windows.Forms.TextBox();
            this.tbKategorie4 = new System.Windows.Forms.TextBox();
            this.tbKategorie5 = new System.Windows.Forms.TextBox();
            this.dataGridViewFelder = new System.Windows.Forms.DataGridView();
            this.spalteKategorie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spaltePunkte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spalteTypFrage = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.spalteFrage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spalteTypAntwort = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.spalteAntwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSpeichern = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFelder)).BeginInit();
            this.SuspendLayout();
            // 
            // tbKategorie1
            // 
            this.tbKategorie1.Location = new System.Drawing.Point(12, 12);
            this.tbKategorie1.Name = "tbKategorie1";
            this.tbKategorie1.Size = new System.Drawing.Size(160, 20);
            this.tbKategorie1.TabIndex = 0;
            // 
            // tbKategorie2
            // 
            this.tbKategorie2.Location = new System.Drawing.Point(184, 12);
            this.tbKategorie2.Name = "tbKategorie2";
            this.tbKategorie2.Size = new System.Drawing.Size(160, 20);
            this.tbKategorie2.TabIndex = 1;
            // 
            // tbKategorie3
            // 
            this.tbKategorie3.Location = new System.Drawing.Point(356, 12);
            this.tbKategorie3.Name = "tbKategorie3";
            this.tbKategorie3.Size = new System.Drawing.Size(160, 20);
            this.tbKategorie3.TabIndex = 2;
            // 
            // tbKategorie4
            // 
            this.tbKategorie4.Location = new System.Drawing.Point(528, 12);
            this.tbKategorie4.Name = "tbKategorie4";
            this.tbKategorie4.Size = new System.Drawing.Size(160, 20);
            this.tbKategorie4.TabIndex = 3;
            // 
            // tbKategorie5
            // 
            this.tbKategorie5.Location = new System.Drawing.Point(700, 12);
            this.tbKategorie5.Name = "tbKategorie5";
            this.tbKategorie5.Size = new System.Drawing.Size(160, 20);
            this.tbKategorie5.TabIndex = 4;
            // 
            // dataGridViewFelder
            // 
            this.dataGridViewFelder.AllowUserToAddRows = false;
            this.dataGridViewFelder.AllowUserToDeleteRows = false;
            this.dataGridViewFelder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spalteKategorie,
            this.spaltePunkte,
            this.spalteTypFrage,
            this.spalteFrage,
            this.spalteTypAntwort,
            this.spalteAntwort});
            this.dataGridViewFelder.Location = new System.Drawing.Point(12, 44);
            this.dataGridViewFelder.Name = "dataGridViewFelder";
            this.dataGridViewFelder.Size = new System.Drawing.Size(856, 500);
            this.dataGridViewFelder.TabIndex = 5;
            // 
            // spalteKategorie
            // 
            this.spalteKategorie.HeaderText = "Kategorie";
            this.spalteKategorie.Name = "spalteKategorie";
            this.spalteKategorie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spalteKategorie.ReadOnly = true;
            this.spalteKategorie.Width = 70;
            // 
            // spaltePunkte
            // 
            this.spaltePunkte.HeaderText = "Punkte";
            this.spaltePunkte.Name = "spaltePunkte";
            this.spaltePunkte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spaltePunkte.ReadOnly = true;
            this.spaltePunkte.Width = 60;
            // 
            // spalteTypFrage
            // 
            this.spalteTypFrage.HeaderText = "Typ der Frage";
            this.spalteTypFrage.Name = "spalteTypFrage";
            this.spalteTypFrage.Width = 90;
            // 
            // spalteFrage
            // 
            this.spalteFrage.HeaderText = "Frage";
            this.spalteFrage.Name = "spalteFrage";
            this.spalteFrage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spalteFrage.Width = 300;
            // 
            // spalteTypAntwort
            // 
            this.spalteTypAntwort.HeaderText = "Typ der Antwort";
            this.spalteTypAntwort.Name = "spalteTypAntwort";
            this.spalteTypAntwort.Width = 90;
            // 
            // spalteAntwort
            // 
            this.spalteAntwort.HeaderText = "Antwort";
            this.spalteAntwort.Name = "spalteAntwort";
            this.spalteAntwort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spalteAntwort.Width = 200;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(12, 556);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(100, 28);
            this.btnSpeichern.TabIndex = 6;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // NeuesTableau
            // 
            this.ClientSize = new System.Drawing.Size(880, 596);
            this.Controls.Add(this.tbKategorie1);
            this.Controls.Add(this.tbKategorie2);
            this.Controls.Add(this.tbKategorie3);
            this.Controls.Add(this.tbKategorie4);
            this.Controls.Add(this.tbKategorie5);
            this.Controls.Add(this.dataGridViewFelder);
            this.Controls.Add(this.btnSpeichern);
            this.Name = "NeuesTableau";
            this.Text = "Neues Tableau";
            this.Load += new System.EventHandler(this.NeuesTableau_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFelder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbKategorie1;
        private System.Windows.Forms.TextBox tbKategorie2;
        private System.Windows.Forms.TextBox tbKategorie3;
        private System.Windows.Forms.TextBox tbKategorie4;
        private System.Windows.Forms.TextBox tbKategorie5;
        private System.Windows.Forms.DataGridView dataGridViewFelder;
        private System.Windows.Forms.DataGridViewTextBoxColumn spalteKategorie;
        private System.Windows.Forms.DataGridViewTextBoxColumn spaltePunkte;
        private System.Windows.Forms.DataGridViewComboBoxColumn spalteTypFrage;
        private System.Windows.Forms.DataGridViewTextBoxColumn spalteFrage;
        private System.Windows.Forms.DataGridViewComboBoxColumn spalteTypAntwort;
        private System.Windows.Forms.DataGridViewTextBoxColumn spalteAntwort;
        private System.Windows.Forms.Button btnSpeichern;
    }
}
