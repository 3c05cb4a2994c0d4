namespace Der_Große_Preis
{
    partial class Tableau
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesTableauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLDateiÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauImportieren = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aktuellesSpielSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spielÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tableauDruckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tableauSchließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmBeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rückgängigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbschemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbschemaLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbschemaSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardfarbenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonÖffnen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSpeichern = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRückgängig = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSchließen = new System.Windows.Forms.ToolStripButton();
            this.lbKategorie1 = new System.Windows.Forms.Label();
            this.lbKategorie2 = new System.Windows.Forms.Label();
            this.lbKategorie3 = new System.Windows.Forms.Label();
            this.lbKategorie4 = new System.Windows.Forms.Label();
            this.lbKategorie5 = new System.Windows.Forms.Label();
            this.label1_1 = new System.Windows.Forms.Label();
            this.button1_1 = new System.Windows.Forms.Button();
            this.label1_2 = new System.Windows.Forms.Label();
            this.button1_2 = new System.Windows.Forms.Button();
            this.label1_3 = new System.Windows.Forms.Label();
            this.button1_3 = new System.Windows.Forms.Button();
            this.label1_4 = new System.Windows.Forms.Label();
            this.button1_4 = new System.Windows.Forms.Button();
            this.label1_5 = new System.Windows.Forms.Label();
            this.button1_5 = new System.Windows.Forms.Button();
            this.label2_1 = new System.Windows.Forms.Label();
            this.button2_1 = new System.Windows.Forms.Button();
            this.label2_2 = new System.Windows.Forms.Label();
            this.button2_2 = new System.Windows.Forms.Button();
            this.label2_3 = new System.Windows.Forms.Label();
            this.button2_3 = new System.Windows.Forms.Button();
            this.label2_4 = new System.Windows.Forms.Label();
            this.button2_4 = new System.Windows.Forms.Button();
            this.label2_5 = new System.Windows.Forms.Label();
            this.button2_5 = new System.Windows.Forms.Button();
            this.label3_1 = new System.Windows.Forms.Label();
            this.button3_1 = new System.Windows.Forms.Button();
            this.label3_2 = new System.Windows.Forms.Label();
            this.button3_2 = new System.Windows.Forms.Button();
            this.label3_3 = new System.Windows.Forms.Label();
            this.button3_3 = new System.Windows.Forms.Button();
            this.label3_4 = new System.Windows.Forms.Label();
            this.button3_4 = new System.Windows.Forms.Button();
            this.label3_5 = new System.Windows.Forms.Label();
            this.button3_5 = new System.Windows.Forms.Button();
            this.label4_1 = new System.Windows.Forms.Label();
            this.button4_1 = new System.Windows.Forms.Button();
            this.label4_2 = new System.Windows.Forms.Label();
            this.button4_2 = new System.Windows.Forms.Button();
            this.label4_3 = new System.Windows.Forms.Label();
            this.button4_3 = new System.Windows.Forms.Button();
            this.label4_4 = new System.Windows.Forms.Label();
            this.button4_4 = new System.Windows.Forms.Button();
            this.label4_5 = new System.Windows.Forms.Label();
            this.button4_5 = new System.Windows.Forms.Button();
            this.label5_1 = new System.Windows.Forms.Label();
            this.button5_1 = new System.Windows.Forms.Button();
            this.label5_2 = new System.Windows.Forms.Label();
            this.button5_2 = new System.Windows.Forms.Button();
            this.label5_3 = new System.Windows.Forms.Label();
            this.button5_3 = new System.Windows.Forms.Button();
            this.label5_4 = new System.Windows.Forms.Label();
            this.button5_4 = new System.Windows.Forms.Button();
            this.label5_5 = new System.Windows.Forms.Label();
            this.button5_5 = new System.Windows.Forms.Button();
            this.tbGrp1 = new System.Windows.Forms.TextBox();
            this.lbPunkte1 = new System.Windows.Forms.Label();
            this.btnPunkte1 = new System.Windows.Forms.Button();
            this.tbGrp2 = new System.Windows.Forms.TextBox();
            this.lbPunkte2 = new System.Windows.Forms.Label();
            this.btnPunkte2 = new System.Windows.Forms.Button();
            this.tbGrp3 = new System.Windows.Forms.TextBox();
            this.lbPunkte3 = new System.Windows.Forms.Label();
            this.btnPunkte3 = new System.Windows.Forms.Button();
            this.tbGrp4 = new System.Windows.Forms.TextBox();
            this.lbPunkte4 = new System.Windows.Forms.Label();
            this.btnPunkte4 = new System.Windows.Forms.Button();
            this.tbGrp5 = new System.Windows.Forms.TextBox();
            this.lbPunkte5 = new System.Windows.Forms.Label();
            this.btnPunkte5 = new System.Windows.Forms.Button();
            this.tbGrp6 = new System.Windows.Forms.TextBox();
            this.lbPunkte6 = new System.Windows.Forms.Label();
            this.btnPunkte6 = new System.Windows.Forms.Button();
            this.comboBoxGruppen = new System.Windows.Forms.ComboBox();
            this.comboBoxPunkte = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.farbschemaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuesTableauToolStripMenuItem,
            this.tableauÖffnenToolStripMenuItem,
            this.tableauBearbeitenToolStripMenuItem,
            this.xMLDateiÖffnenToolStripMenuItem,
            this.tableauImportieren,
            this.tableauSpeichernToolStripMenuItem,
            this.toolStripSeparator1,
            this.aktuellesSpielSpeichernToolStripMenuItem,
            this.spielÖffnenToolStripMenuItem,
            this.toolStripSeparator2,
            this.tableauDruckenToolStripMenuItem,
            this.toolStripSeparator3,
            this.tableauSchließenToolStripMenuItem,
            this.programmBeendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // neuesTableauToolStripMenuItem
            // 
            this.neuesTableauToolStripMenuItem.Name = "neuesTableauToolStripMenuItem";
            this.neuesTableauToolStripMenuItem.Text = "Neues Tableau";
            this.neuesTableauToolStripMenuItem.Click += new System.EventHandler(this.neuesTableauToolStripMenuItem_Click);
            // 
            // tableauÖffnenToolStripMenuItem
            // 
            this.tableauÖffnenToolStripMenuItem.Name = "tableauÖffnenToolStripMenuItem";
            this.tableauÖffnenToolStripMenuItem.Text = "Tableau öffnen";
            this.tableauÖffnenToolStripMenuItem.Click += new System.EventHandler(this.tableauÖffnenToolStripMenuItem_Click);
            // 
            // tableauBearbeitenToolStripMenuItem
            // 
            this.tableauBearbeitenToolStripMenuItem.Name = "tableauBearbeitenToolStripMenuItem";
            this.tableauBearbeitenToolStripMenuItem.Text = "Tableau bearbeiten";
            this.tableauBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.tableauBearbeitenToolStripMenuItem_Click);
            // 
            // xMLDateiÖffnenToolStripMenuItem
            // 
            this.xMLDateiÖffnenToolStripMenuItem.Name = "xMLDateiÖffnenToolStripMenuItem";
            this.xMLDateiÖffnenToolStripMenuItem.Text = "XML-Datei öffnen";
            this.xMLDateiÖffnenToolStripMenuItem.Click += new System.EventHandler(this.xMLDateiÖffnenToolStripMenuItem_Click);
            // 
            // tableauImportieren
            // 
            this.tableauImportieren.Name = "tableauImportieren";
            this.tableauImportieren.Text = "Tableau importieren";
            this.tableauImportieren.Click += new System.EventHandler(this.tableauImportieren_Click);
            // 
            // tableauSpeichernToolStripMenuItem
            // 
            this.tableauSpeichernToolStripMenuItem.Name = "tableauSpeichernToolStripMenuItem";
            this.tableauSpeichernToolStripMenuItem.Text = "Tableau speichern";
            this.tableauSpeichernToolStripMenuItem.Click += new System.EventHandler(this.tableauSpeichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // aktuellesSpielSpeichernToolStripMenuItem
            // 
            this.aktuellesSpielSpeichernToolStripMenuItem.Name = "aktuellesSpielSpeichernToolStripMenuItem";
            this.aktuellesSpielSpeichernToolStripMenuItem.Text = "Aktuelles Spiel speichern";
            this.aktuellesSpielSpeichernToolStripMenuItem.Click += new System.EventHandler(this.aktuellesSpielSpeichernToolStripMenuItem_Click);
            // 
            // spielÖffnenToolStripMenuItem
            // 
            this.spielÖffnenToolStripMenuItem.Name = "spielÖffnenToolStripMenuItem";
            this.spielÖffnenToolStripMenuItem.Text = "Spiel öffnen";
            this.spielÖffnenToolStripMenuItem.Click += new System.EventHandler(this.spielÖffnenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tableauDruckenToolStripMenuItem
            // 
            this.tableauDruckenToolStripMenuItem.Name = "tableauDruckenToolStripMenuItem";
            this.tableauDruckenToolStripMenuItem.Text = "Tableau drucken";
            this.tableauDruckenToolStripMenuItem.Click += new System.EventHandler(this.tableauDruckenToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tableauSchließenToolStripMenuItem
            // 
            this.tableauSchließenToolStripMenuItem.Name = "tableauSchließenToolStripMenuItem";
            this.tableauSchließenToolStripMenuItem.Text = "Tableau schließen";
            this.tableauSchließenToolStripMenuItem.Click += new System.EventHandler(this.tableauSchließenToolStripMenuItem_Click);
            // 
            // programmBeendenToolStripMenuItem
            // 
            this.programmBeendenToolStripMenuItem.Name = "programmBeendenToolStripMenuItem";
            this.programmBeendenToolStripMenuItem.Text = "Programm beenden";
            this.programmBeendenToolStripMenuItem.Click += new System.EventHandler(this.programmBeendenToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rückgängigToolStripMenuItem});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            // 
            // rückgängigToolStripMenuItem
            // 
            this.rückgängigToolStripMenuItem.Name = "rückgängigToolStripMenuItem";
            this.rückgängigToolStripMenuItem.Text = "Rückgängig";
            this.rückgängigToolStripMenuItem.Click += new System.EventHandler(this.rückgängigToolStripMenuItem_Click);
            // 
            // farbschemaToolStripMenuItem
            // 
            this.farbschemaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.farbschemaLadenToolStripMenuItem,
            this.farbschemaSpeichernToolStripMenuItem,
            this.standardfarbenToolStripMenuItem});
            this.farbschemaToolStripMenuItem.Name = "farbschemaToolStripMenuItem";
            this.farbschemaToolStripMenuItem.Text = "Farbschema";
            // 
            // farbschemaLadenToolStripMenuItem
            // 
            this.farbschemaLadenToolStripMenuItem.Name = "farbschemaLadenToolStripMenuItem";
            this.farbschemaLadenToolStripMenuItem.Text = "Farbschema laden";
            this.farbschemaLadenToolStripMenuItem.Click += new System.EventHandler(this.farbschemaLadenToolStripMenuItem_Click);
            // 
            // farbschemaSpeichernToolStripMenuItem
            // 
            this.farbschemaSpeichernToolStripMenuItem.Name = "farbschemaSpeichernToolStripMenuItem";
            this.farbschemaSpeichernToolStripMenuItem.Text = "Farbschema speichern";
            this.farbschemaSpeichernToolStripMenuItem.Click += new System.EventHandler(this.farbschemaSpeichernToolStripMenuItem_Click);
            // 
            // standardfarbenToolStripMenuItem
            // 
            this.standardfarbenToolStripMenuItem.Name = "standardfarbenToolStripMenuItem";
            this.standardfarbenToolStripMenuItem.Text = "Standardfarben";
            this.standardfarbenToolStripMenuItem.Click += new System.EventHandler(this.standardfarbenToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonÖffnen,
            this.toolStripButtonSpeichern,
            this.toolStripButtonRückgängig,
            this.toolStripButtonSchließen});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButtonÖffnen
            // 
            this.toolStripButtonÖffnen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonÖffnen.Name = "toolStripButtonÖffnen";
            this.toolStripButtonÖffnen.Text = "Öffnen";
            this.toolStripButtonÖffnen.Click += new System.EventHandler(this.tableauÖffnenToolStripMenuItem_Click);
            // 
            // toolStripButtonSpeichern
            // 
            this.toolStripButtonSpeichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSpeichern.Name = "toolStripButtonSpeichern";
            this.toolStripButtonSpeichern.Text = "Speichern";
            this.toolStripButtonSpeichern.Click += new System.EventHandler(this.toolStripButtonSpeichern_Click);
            // 
            // toolStripButtonRückgängig
            // 
            this.toolStripButtonRückgängig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRückgängig.Name = "toolStripButtonRückgängig";
            this.toolStripButtonRückgängig.Text = "Rückgängig";
            this.toolStripButtonRückgängig.Click += new System.EventHandler(this.toolStripButtonRückgängig_Click);
            // 
            // toolStripButtonSchließen
            // 
            this.toolStripButtonSchließen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSchließen.Name = "toolStripButtonSchließen";
            this.toolStripButtonSchließen.Text = "Schließen";
            this.toolStripButtonSchließen.Click += new System.EventHandler(this.toolStripButtonSchließen_Click);
            // 
            // lbKategorie1
            // 
            this.lbKategorie1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKategorie1.Location = new System.Drawing.Point(12, 58);
            this.lbKategorie1.Name = "lbKategorie1";
            this.lbKategorie1.Size = new System.Drawing.Size(220, 40);
            this.lbKategorie1.Text = "Kategorie 1";
            this.lbKategorie1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1_1
            // 
            this.label1_1.BackColor = System.Drawing.Color.White;
            this.label1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1_1.Location = new System.Drawing.Point(12, 104);
            this.label1_1.Name = "label1_1";
            this.label1_1.Size = new System.Drawing.Size(220, 75);
            this.label1_1.Text = "20";
            this.label1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_1
            // 
            this.button1_1.Location = new System.Drawing.Point(12, 181);
            this.button1_1.Name = "button1_1";
            this.button1_1.Size = new System.Drawing.Size(220, 24);
            this.button1_1.TabIndex = 4;
            this.button1_1.Text = "Frage";
            this.button1_1.UseVisualStyleBackColor = true;
            // 
            // label1_2
            // 
            this.label1_2.BackColor = System.Drawing.Color.White;
            this.label1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1_2.Location = new System.Drawing.Point(12, 209);
            this.label1_2.Name = "label1_2";
            this.label1_2.Size = new System.Drawing.Size(220, 75);
            this.label1_2.Text = "40";
            this.label1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_2
            // 
            this.button1_2.Location = new System.Drawing.Point(12, 286);
            this.button1_2.Name = "button1_2";
            this.button1_2.Size = new System.Drawing.Size(220, 24);
            this.button1_2.TabIndex = 6;
            this.button1_2.Text = "Frage";
            this.button1_2.UseVisualStyleBackColor = true;
            // 
            // label1_3
            // 
            this.label1_3.BackColor = System.Drawing.Color.White;
            this.label1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1_3.Location = new System.Drawing.Point(12, 314);
            this.label1_3.Name = "label1_3";
            this.label1_3.Size = new System.Drawing.Size(220, 75);
            this.label1_3.Text = "60";
            this.label1_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_3
            // 
            this.button1_3.Location = new System.Drawing.Point(12, 391);
            this.button1_3.Name = "button1_3";
            this.button1_3.Size = new System.Drawing.Size(220, 24);
            this.button1_3.TabIndex = 8;
            this.button1_3.Text = "Frage";
            this.button1_3.UseVisualStyleBackColor = true;
            // 
            // label1_4
            // 
            this.label1_4.BackColor = System.Drawing.Color.White;
            this.label1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1_4.Location = new System.Drawing.Point(12, 419);
            this.label1_4.Name = "label1_4";
            this.label1_4.Size = new System.Drawing.Size(220, 75);
            this.label1_4.Text = "80";
            this.label1_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_4
            // 
            this.button1_4.Location = new System.Drawing.Point(12, 496);
            this.button1_4.Name = "button1_4";
            this.button1_4.Size = new System.Drawing.Size(220, 24);
            this.button1_4.TabIndex = 10;
            this.button1_4.Text = "Frage";
            this.button1_4.UseVisualStyleBackColor = true;
            // 
            // label1_5
            // 
            this.label1_5.BackColor = System.Drawing.Color.White;
            this.label1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1_5.Location = new System.Drawing.Point(12, 524);
            this.label1_5.Name = "label1_5";
            this.label1_5.Size = new System.Drawing.Size(220, 75);
            this.label1_5.Text = "100";
            this.label1_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_5
            // 
            this.button1_5.Location = new System.Drawing.Point(12, 601);
            this.button1_5.Name = "button1_5";
            this.button1_5.Size = new System.Drawing.Size(220, 24);
            this.button1_5.TabIndex = 12;
            this.button1_5.Text = "Frage";
            this.button1_5.UseVisualStyleBackColor = true;
            // 
            // lbKategorie2
            // 
            this.lbKategorie2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKategorie2.Location = new System.Drawing.Point(244, 58);
            this.lbKategorie2.Name = "lbKategorie2";
            this.lbKategorie2.Size = new System.Drawing.Size(220, 40);
            this.lbKategorie2.Text = "Kategorie 2";
            this.lbKategorie2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2_1
            // 
            this.label2_1.BackColor = System.Drawing.Color.White;
            this.label2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_1.Location = new System.Drawing.Point(244, 104);
            this.label2_1.Name = "label2_1";
            this.label2_1.Size = new System.Drawing.Size(220, 75);
            this.label2_1.Text = "20";
            this.label2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2_1
            // 
            this.button2_1.Location = new System.Drawing.Point(244, 181);
            this.button2_1.Name = "button2_1";
            this.button2_1.Size = new System.Drawing.Size(220, 24);
            this.button2_1.TabIndex = 15;
            this.button2_1.Text = "Frage";
            this.button2_1.UseVisualStyleBackColor = true;
            // 
            // label2_2
            // 
            this.label2_2.BackColor = System.Drawing.Color.White;
            this.label2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_2.Location = new System.Drawing.Point(244, 209);
            this.label2_2.Name = "label2_2";
            this.label2_2.Size = new System.Drawing.Size(220, 75);
            this.label2_2.Text = "40";
            this.label2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2_2
            // 
            this.button2_2.Location = new System.Drawing.Point(244, 286);
            this.button2_2.Name = "button2_2";
            this.button2_2.Size = new System.Drawing.Size(220, 24);
            this.button2_2.TabIndex = 17;
            this.button2_2.Text = "Frage";
            this.button2_2.UseVisualStyleBackColor = true;
            // 
            // label2_3
            // 
            this.label2_3.BackColor = System.Drawing.Color.White;
            this.label2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_3.Location = new System.Drawing.Point(244, 314);
            this.label2_3.Name = "label2_3";
            this.label2_3.Size = new System.Drawing.Size(220, 75);
            this.label2_3.Text = "60";
            this.label2_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2_3
            // 
            this.button2_3.Location = new System.Drawing.Point(244, 391);
            this.button2_3.Name = "button2_3";
            this.button2_3.Size = new System.Drawing.Size(220, 24);
            this.button2_3.TabIndex = 19;
            this.button2_3.Text = "Frage";
            this.button2_3.UseVisualStyleBackColor = true;
            // 
            // label2_4
            // 
            this.label2_4.BackColor = System.Drawing.Color.White;
            this.label2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_4.Location = new System.Drawing.Point(244, 419);
            this.label2_4.Name = "label2_4";
            this.label2_4.Size = new System.Drawing.Size(220, 75);
            this.label2_4.Text = "80";
            this.label2_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2_4
            // 
            this.button2_4.Location = new System.Drawing.Point(244, 496);
            this.button2_4.Name = "button2_4";
            this.button2_4.Size = new System.Drawing.Size(220, 24);
            this.button2_4.TabIndex = 21;
            this.button2_4.Text = "Frage";
            this.button2_4.UseVisualStyleBackColor = true;
            // 
            // label2_5
            // 
            this.label2_5.BackColor = System.Drawing.Color.White;
            this.label2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_5.Location = new System.Drawing.Point(244, 524);
            this.label2_5.Name = "label2_5";
            this.label2_5.Size = new System.Drawing.Size(220, 75);
            this.label2_5.Text = "100";
            this.label2_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2_5
            // 
            this.button2_5.Location = new System.Drawing.Point(244, 601);
            this.button2_5.Name = "button2_5";
            this.button2_5.Size = new System.Drawing.Size(220, 24);
            this.button2_5.TabIndex = 23;
            this.button2_5.Text = "Frage";
            this.button2_5.UseVisualStyleBackColor = true;
            // 
            // lbKategorie3
            // 
            this.lbKategorie3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKategorie3.Location = new System.Drawing.Point(476, 58);
            this.lbKategorie3.Name = "lbKategorie3";
            this.lbKategorie3.Size = new System.Drawing.Size(220, 40);
            this.lbKategorie3.Text = "Kategorie 3";
            this.lbKategorie3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3_1
            // 
            this.label3_1.BackColor = System.Drawing.Color.White;
            this.label3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_1.Location = new System.Drawing.Point(476, 104);
            this.label3_1.Name = "label3_1";
            this.label3_1.Size = new System.Drawing.Size(220, 75);
            this.label3_1.Text = "20";
            this.label3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3_1
            // 
            this.button3_1.Location = new System.Drawing.Point(476, 181);
            this.button3_1.Name = "button3_1";
            this.button3_1.Size = new System.Drawing.Size(220, 24);
            this.button3_1.TabIndex = 26;
            this.button3_1.Text = "Frage";
            this.button3_1.UseVisualStyleBackColor = true;
            // 
            // label3_2
            // 
            this.label3_2.BackColor = System.Drawing.Color.White;
            this.label3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_2.Location = new System.Drawing.Point(476, 209);
            this.label3_2.Name = "label3_2";
            this.label3_2.Size = new System.Drawing.Size(220, 75);
            this.label3_2.Text = "40";
            this.label3_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3_2
            // 
            this.button3_2.Location = new System.Drawing.Point(476, 286);
            this.button3_2.Name = "button3_2";
            this.button3_2.Size = new System.Drawing.Size(220, 24);
            this.button3_2.TabIndex = 28;
            this.button3_2.Text = "Frage";
            this.button3_2.UseVisualStyleBackColor = true;
            // 
            // label3_3
            // 
            this.label3_3.BackColor = System.Drawing.Color.White;
            this.label3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_3.Location = new System.Drawing.Point(476, 314);
            this.label3_3.Name = "label3_3";
            this.label3_3.Size = new System.Drawing.Size(220, 75);
            this.label3_3.Text = "60";
            this.label3_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3_3
            // 
            this.button3_3.Location = new System.Drawing.Point(476, 391);
            this.button3_3.Name = "button3_3";
            this.button3_3.Size = new System.Drawing.Size(220, 24);
            this.button3_3.TabIndex = 30;
            this.button3_3.Text = "Frage";
            this.button3_3.UseVisualStyleBackColor = true;
            // 
            // label3_4
            // 
            this.label3_4.BackColor = System.Drawing.Color.White;
            this.label3_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_4.Location = new System.Drawing.Point(476, 419);
            this.label3_4.Name = "label3_4";
            this.label3_4.Size = new System.Drawing.Size(220, 75);
            this.label3_4.Text = "80";
            this.label3_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3_4
            // 
            this.button3_4.Location = new System.Drawing.Point(476, 496);
            this.button3_4.Name = "button3_4";
            this.button3_4.Size = new System.Drawing.Size(220, 24);
            this.button3_4.TabIndex = 32;
            this.button3_4.Text = "Frage";
            this.button3_4.UseVisualStyleBackColor = true;
            // 
            // label3_5
            // 
            this.label3_5.BackColor = System.Drawing.Color.White;
            this.label3_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_5.Location = new System.Drawing.Point(476, 524);
            this.label3_5.Name = "label3_5";
            this.label3_5.Size = new System.Drawing.Size(220, 75);
            this.label3_5.Text = "100";
            this.label3_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3_5
            // 
            this.button3_5.Location = new System.Drawing.Point(476, 601);
            this.button3_5.Name = "button3_5";
            this.button3_5.Size = new System.Drawing.Size(220, 24);
            this.button3_5.TabIndex = 34;
            this.button3_5.Text = "Frage";
            this.button3_5.UseVisualStyleBackColor = true;
            // 
            // lbKategorie4
            // 
            this.lbKategorie4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKategorie4.Location = new System.Drawing.Point(708, 58);
            this.lbKategorie4.Name = "lbKategorie4";
            this.lbKategorie4.Size = new System.Drawing.Size(220, 40);
            this.lbKategorie4.Text = "Kategorie 4";
            this.lbKategorie4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4_1
            // 
            this.label4_1.BackColor = System.Drawing.Color.White;
            this.label4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_1.Location = new System.Drawing.Point(708, 104);
            this.label4_1.Name = "label4_1";
            this.label4_1.Size = new System.Drawing.Size(220, 75);
            this.label4_1.Text = "20";
            this.label4_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4_1
            // 
            this.button4_1.Location = new System.Drawing.Point(708, 181);
            this.button4_1.Name = "button4_1";
            this.button4_1.Size = new System.Drawing.Size(220, 24);
            this.button4_1.TabIndex = 37;
            this.button4_1.Text = "Frage";
            this.button4_1.UseVisualStyleBackColor = true;
            // 
            // label4_2
            // 
            this.label4_2.BackColor = System.Drawing.Color.White;
            this.label4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_2.Location = new System.Drawing.Point(708, 209);
            this.label4_2.Name = "label4_2";
            this.label4_2.Size = new System.Drawing.Size(220, 75);
            this.label4_2.Text = "40";
            this.label4_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4_2
            // 
            this.button4_2.Location = new System.Drawing.Point(708, 286);
            this.button4_2.Name = "button4_2";
            this.button4_2.Size = new System.Drawing.Size(220, 24);
            this.button4_2.TabIndex = 39;
            this.button4_2.Text = "Frage";
            this.button4_2.UseVisualStyleBackColor = true;
            // 
            // label4_3
            // 
            this.label4_3.BackColor = System.Drawing.Color.White;
            this.label4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_3.Location = new System.Drawing.Point(708, 314);
            this.label4_3.Name = "label4_3";
            this.label4_3.Size = new System.Drawing.Size(220, 75);
            this.label4_3.Text = "60";
            this.label4_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4_3
            // 
            this.button4_3.Location = new System.Drawing.Point(708, 391);
            this.button4_3.Name = "button4_3";
            this.button4_3.Size = new System.Drawing.Size(220, 24);
            this.button4_3.TabIndex = 41;
            this.button4_3.Text = "Frage";
            this.button4_3.UseVisualStyleBackColor = true;
            // 
            // label4_4
            // 
            this.label4_4.BackColor = System.Drawing.Color.White;
            this.label4_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_4.Location = new System.Drawing.Point(708, 419);
            this.label4_4.Name = "label4_4";
            this.label4_4.Size = new System.Drawing.Size(220, 75);
            this.label4_4.Text = "80";
            this.label4_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4_4
            // 
            this.button4_4.Location = new System.Drawing.Point(708, 496);
            this.button4_4.Name = "button4_4";
            this.button4_4.Size = new System.Drawing.Size(220, 24);
            this.button4_4.TabIndex = 43;
            this.button4_4.Text = "Frage";
            this.button4_4.UseVisualStyleBackColor = true;
            // 
            // label4_5
            // 
            this.label4_5.BackColor = System.Drawing.Color.White;
            this.label4_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_5.Location = new System.Drawing.Point(708, 524);
            this.label4_5.Name = "label4_5";
            this.label4_5.Size = new System.Drawing.Size(220, 75);
            this.label4_5.Text = "100";
            this.label4_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4_5
            // 
            this.button4_5.Location = new System.Drawing.Point(708, 601);
            this.button4_5.Name = "button4_5";
            this.button4_5.Size = new System.Drawing.Size(220, 24);
            this.button4_5.TabIndex = 45;
            this.button4_5.Text = "Frage";
            this.button4_5.UseVisualStyleBackColor = true;
            // 
            // lbKategorie5
            // 
            this.lbKategorie5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKategorie5.Location = new System.Drawing.Point(940, 58);
            this.lbKategorie5.Name = "lbKategorie5";
            this.lbKategorie5.Size = new System.Drawing.Size(220, 40);
            this.lbKategorie5.Text = "Kategorie 5";
            this.lbKategorie5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5_1
            // 
            this.label5_1.BackColor = System.Drawing.Color.White;
            this.label5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_1.Location = new System.Drawing.Point(940, 104);
            this.label5_1.Name = "label5_1";
            this.label5_1.Size = new System.Drawing.Size(220, 75);
            this.label5_1.Text = "20";
            this.label5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5_1
            // 
            this.button5_1.Location = new System.Drawing.Point(940, 181);
            this.button5_1.Name = "button5_1";
            this.button5_1.Size = new System.Drawing.Size(220, 24);
            this.button5_1.TabIndex = 48;
            this.button5_1.Text = "Frage";
            this.button5_1.UseVisualStyleBackColor = true;
            // 
            // label5_2
            // 
            this.label5_2.BackColor = System.Drawing.Color.White;
            this.label5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_2.Location = new System.Drawing.Point(940, 209);
            this.label5_2.Name = "label5_2";
            this.label5_2.Size = new System.Drawing.Size(220, 75);
            this.label5_2.Text = "40";
            this.label5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5_2
            // 
            this.button5_2.Location = new System.Drawing.Point(940, 286);
            this.button5_2.Name = "button5_2";
            this.button5_2.Size = new System.Drawing.Size(220, 24);
            this.button5_2.TabIndex = 50;
            this.button5_2.Text = "Frage";
            this.button5_2.UseVisualStyleBackColor = true;
            // 
            // label5_3
            // 
            this.label5_3.BackColor = System.Drawing.Color.White;
            this.label5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_3.Location = new System.Drawing.Point(940, 314);
            this.label5_3.Name = "label5_3";
            this.label5_3.Size = new System.Drawing.Size(220, 75);
            this.label5_3.Text = "60";
            this.label5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5_3
            // 
            this.button5_3.Location = new System.Drawing.Point(940, 391);
            this.button5_3.Name = "button5_3";
            this.button5_3.Size = new System.Drawing.Size(220, 24);
            this.button5_3.TabIndex = 52;
            this.button5_3.Text = "Frage";
            this.button5_3.UseVisualStyleBackColor = true;
            // 
            // label5_4
            // 
            this.label5_4.BackColor = System.Drawing.Color.White;
            this.label5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_4.Location = new System.Drawing.Point(940, 419);
            this.label5_4.Name = "label5_4";
            this.label5_4.Size = new System.Drawing.Size(220, 75);
            this.label5_4.Text = "80";
            this.label5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5_4
            // 
            this.button5_4.Location = new System.Drawing.Point(940, 496);
            this.button5_4.Name = "button5_4";
            this.button5_4.Size = new System.Drawing.Size(220, 24);
            this.button5_4.TabIndex = 54;
            this.button5_4.Text = "Frage";
            this.button5_4.UseVisualStyleBackColor = true;
            // 
            // label5_5
            // 
            this.label5_5.BackColor = System.Drawing.Color.White;
            this.label5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_5.Location = new System.Drawing.Point(940, 524);
            this.label5_5.Name = "label5_5";
            this.label5_5.Size = new System.Drawing.Size(220, 75);
            this.label5_5.Text = "100";
            this.label5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5_5
            // 
            this.button5_5.Location = new System.Drawing.Point(940, 601);
            this.button5_5.Name = "button5_5";
            this.button5_5.Size = new System.Drawing.Size(220, 24);
            this.button5_5.TabIndex = 56;
            this.button5_5.Text = "Frage";
            this.button5_5.UseVisualStyleBackColor = true;
            // 
            // tbGrp1
            // 
            this.tbGrp1.Location = new System.Drawing.Point(12, 630);
            this.tbGrp1.Name = "tbGrp1";
            this.tbGrp1.Size = new System.Drawing.Size(180, 20);
            this.tbGrp1.TabIndex = 57;
            this.tbGrp1.Text = "Gruppe 1";
            this.tbGrp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrp1.TextChanged += new System.EventHandler(this.tbGrp1_TextChanged);
            // 
            // lbPunkte1
            // 
            this.lbPunkte1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPunkte1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte1.Location = new System.Drawing.Point(12, 654);
            this.lbPunkte1.Name = "lbPunkte1";
            this.lbPunkte1.Size = new System.Drawing.Size(180, 32);
            this.lbPunkte1.Text = "0";
            this.lbPunkte1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPunkte1
            // 
            this.btnPunkte1.Location = new System.Drawing.Point(12, 690);
            this.btnPunkte1.Name = "btnPunkte1";
            this.btnPunkte1.Size = new System.Drawing.Size(180, 26);
            this.btnPunkte1.TabIndex = 59;
            this.btnPunkte1.Text = "Punkte";
            this.btnPunkte1.UseVisualStyleBackColor = true;
            this.btnPunkte1.Click += new System.EventHandler(this.btnPunkte1_Click);
            // 
            // tbGrp2
            // 
            this.tbGrp2.Location = new System.Drawing.Point(205, 630);
            this.tbGrp2.Name = "tbGrp2";
            this.tbGrp2.Size = new System.Drawing.Size(180, 20);
            this.tbGrp2.TabIndex = 60;
            this.tbGrp2.Text = "Gruppe 2";
            this.tbGrp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrp2.TextChanged += new System.EventHandler(this.tbGrp2_TextChanged);
            // 
            // lbPunkte2
            // 
            this.lbPunkte2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPunkte2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte2.Location = new System.Drawing.Point(205, 654);
            this.lbPunkte2.Name = "lbPunkte2";
            this.lbPunkte2.Size = new System.Drawing.Size(180, 32);
            this.lbPunkte2.Text = "0";
            this.lbPunkte2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPunkte2
            // 
            this.btnPunkte2.Location = new System.Drawing.Point(205, 690);
            this.btnPunkte2.Name = "btnPunkte2";
            this.btnPunkte2.Size = new System.Drawing.Size(180, 26);
            this.btnPunkte2.TabIndex = 62;
            this.btnPunkte2.Text = "Punkte";
            this.btnPunkte2.UseVisualStyleBackColor = true;
            this.btnPunkte2.Click += new System.EventHandler(this.btnPunkte2_Click);
            // 
            // tbGrp3
            // 
            this.tbGrp3.Location = new System.Drawing.Point(398, 630);
            this.tbGrp3.Name = "tbGrp3";
            this.tbGrp3.Size = new System.Drawing.Size(180, 20);
            this.tbGrp3.TabIndex = 63;
            this.tbGrp3.Text = "Gruppe 3";
            this.tbGrp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrp3.TextChanged += new System.EventHandler(this.tbGrp3_TextChanged);
            // 
            // lbPunkte3
            // 
            this.lbPunkte3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPunkte3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte3.Location = new System.Drawing.Point(398, 654);
            this.lbPunkte3.Name = "lbPunkte3";
            this.lbPunkte3.Size = new System.Drawing.Size(180, 32);
            this.lbPunkte3.Text = "0";
            this.lbPunkte3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPunkte3
            // 
            this.btnPunkte3.Location = new System.Drawing.Point(398, 690);
            this.btnPunkte3.Name = "btnPunkte3";
            this.btnPunkte3.Size = new System.Drawing.Size(180, 26);
            this.btnPunkte3.TabIndex = 65;
            this.btnPunkte3.Text = "Punkte";
            this.btnPunkte3.UseVisualStyleBackColor = true;
            this.btnPunkte3.Click += new System.EventHandler(this.btnPunkte3_Click);
            // 
            // tbGrp4
            // 
            this.tbGrp4.Location = new System.Drawing.Point(591, 630);
            this.tbGrp4.Name = "tbGrp4";
            this.tbGrp4.Size = new System.Drawing.Size(180, 20);
            this.tbGrp4.TabIndex = 66;
            this.tbGrp4.Text = "Gruppe 4";
            this.tbGrp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrp4.TextChanged += new System.EventHandler(this.tbGrp4_TextChanged);
            // 
            // lbPunkte4
            // 
            this.lbPunkte4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPunkte4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte4.Location = new System.Drawing.Point(591, 654);
            this.lbPunkte4.Name = "lbPunkte4";
            this.lbPunkte4.Size = new System.Drawing.Size(180, 32);
            this.lbPunkte4.Text = "0";
            this.lbPunkte4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPunkte4
            // 
            this.btnPunkte4.Location = new System.Drawing.Point(591, 690);
            this.btnPunkte4.Name = "btnPunkte4";
            this.btnPunkte4.Size = new System.Drawing.Size(180, 26);
            this.btnPunkte4.TabIndex = 68;
            this.btnPunkte4.Text = "Punkte";
            this.btnPunkte4.UseVisualStyleBackColor = true;
            this.btnPunkte4.Click += new System.EventHandler(this.btnPunkte4_Click);
            // 
            // tbGrp5
            // 
            this.tbGrp5.Location = new System.Drawing.Point(784, 630);
            this.tbGrp5.Name = "tbGrp5";
            this.tbGrp5.Size = new System.Drawing.Size(180, 20);
            this.tbGrp5.TabIndex = 69;
            this.tbGrp5.Text = "Gruppe 5";
            this.tbGrp5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrp5.TextChanged += new System.EventHandler(this.tbGrp5_TextChanged);
            // 
            // lbPunkte5
            // 
            this.lbPunkte5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPunkte5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte5.Location = new System.Drawing.Point(784, 654);
            this.lbPunkte5.Name = "lbPunkte5";
            this.lbPunkte5.Size = new System.Drawing.Size(180, 32);
            this.lbPunkte5.Text = "0";
            this.lbPunkte5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPunkte5
            // 
            this.btnPunkte5.Location = new System.Drawing.Point(784, 690);
            this.btnPunkte5.Name = "btnPunkte5";
            this.btnPunkte5.Size = new System.Drawing.Size(180, 26);
            this.btnPunkte5.TabIndex = 71;
            this.btnPunkte5.Text = "Punkte";
            this.btnPunkte5.UseVisualStyleBackColor = true;
            this.btnPunkte5.Click += new System.EventHandler(this.btnPunkte5_Click);
            // 
            // tbGrp6
            // 
            this.tbGrp6.Location = new System.Drawing.Point(977, 630);
            this.tbGrp6.Name = "tbGrp6";
            this.tbGrp6.Size = new System.Drawing.Size(180, 20);
            this.tbGrp6.TabIndex = 72;
            this.tbGrp6.Text = "Gruppe 6";
            this.tbGrp6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrp6.TextChanged += new System.EventHandler(this.tbGrp6_TextChanged);
            // 
            // lbPunkte6
            // 
            this.lbPunkte6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPunkte6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte6.Location = new System.Drawing.Point(977, 654);
            this.lbPunkte6.Name = "lbPunkte6";
            this.lbPunkte6.Size = new System.Drawing.Size(180, 32);
            this.lbPunkte6.Text = "0";
            this.lbPunkte6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPunkte6
            // 
            this.btnPunkte6.Location = new System.Drawing.Point(977, 690);
            this.btnPunkte6.Name = "btnPunkte6";
            this.btnPunkte6.Size = new System.Drawing.Size(180, 26);
            this.btnPunkte6.TabIndex = 74;
            this.btnPunkte6.Text = "Punkte";
            this.btnPunkte6.UseVisualStyleBackColor = true;
            this.btnPunkte6.Click += new System.EventHandler(this.btnPunkte6_Click);
            // 
            // comboBoxGruppen
            // 
            this.comboBoxGruppen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGruppen.FormattingEnabled = true;
            this.comboBoxGruppen.Items.AddRange(new object[] {
            "Gruppen",
            "2 Gruppen",
            "3 Gruppen",
            "4 Gruppen",
            "5 Gruppen",
            "6 Gruppen"});
            this.comboBoxGruppen.Location = new System.Drawing.Point(12, 728);
            this.comboBoxGruppen.Name = "comboBoxGruppen";
            this.comboBoxGruppen.Size = new System.Drawing.Size(180, 21);
            this.comboBoxGruppen.TabIndex = 75;
            this.comboBoxGruppen.SelectedIndexChanged += new System.EventHandler(this.comboBoxGruppen_SelectedIndexChanged);
            // 
            // comboBoxPunkte
            // 
            this.comboBoxPunkte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPunkte.FormattingEnabled = true;
            this.comboBoxPunkte.Items.AddRange(new object[] {
            "Punktevorgabe",
            "100",
            "200",
            "300",
            "400",
            "500"});
            this.comboBoxPunkte.Location = new System.Drawing.Point(205, 728);
            this.comboBoxPunkte.Name = "comboBoxPunkte";
            this.comboBoxPunkte.Size = new System.Drawing.Size(180, 21);
            this.comboBoxPunkte.TabIndex = 76;
            this.comboBoxPunkte.SelectedIndexChanged += new System.EventHandler(this.comboBoxPunkte_SelectedIndexChanged);
            // 
            // Tableau
            // 
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lbKategorie1);
            this.Controls.Add(this.lbKategorie2);
            this.Controls.Add(this.lbKategorie3);
            this.Controls.Add(this.lbKategorie4);
            this.Controls.Add(this.lbKategorie5);
            this.Controls.Add(this.label1_1);
            this.Controls.Add(this.button1_1);
            this.Controls.Add(this.label1_2);
            this.Controls.Add(this.button1_2);
            this.Controls.Add(this.label1_3);
            this.Controls.Add(this.button1_3);
            this.Controls.Add(this.label1_4);
            this.Controls.Add(this.button1_4);
            this.Controls.Add(this.label1_5);
            this.Controls.Add(this.button1_5);
            this.Controls.Add(this.label2_1);
            this.Controls.Add(this.button2_1);
            this.Controls.Add(this.label2_2);
            this.Controls.Add(this.button2_2);
            this.Controls.Add(this.label2_3);
            this.Controls.Add(this.button2_3);
            this.Controls.Add(this.label2_4);
            this.Controls.Add(this.button2_4);
            this.Controls.Add(this.label2_5);
            this.Controls.Add(this.button2_5);
            this.Controls.Add(this.label3_1);
            this.Controls.Add(this.button3_1);
            this.Controls.Add(this.label3_2);
            this.Controls.Add(this.button3_2);
            this.Controls.Add(this.label3_3);
            this.Controls.Add(this.button3_3);
            this.Controls.Add(this.label3_4);
            this.Controls.Add(this.button3_4);
            this.Controls.Add(this.label3_5);
            this.Controls.Add(this.button3_5);
            this.Controls.Add(this.label4_1);
            this.Controls.Add(this.button4_1);
            this.Controls.Add(this.label4_2);
            this.Controls.Add(this.button4_2);
            this.Controls.Add(this.label4_3);
            this.Controls.Add(this.button4_3);
            this.Controls.Add(this.label4_4);
            this.Controls.Add(this.button4_4);
            this.Controls.Add(this.label4_5);
            this.Controls.Add(this.button4_5);
            this.Controls.Add(this.label5_1);
            this.Controls.Add(this.button5_1);
            this.Controls.Add(this.label5_2);
            this.Controls.Add(this.button5_2);
            this.Controls.Add(this.label5_3);
            this.Controls.Add(this.button5_3);
            this.Controls.Add(this.label5_4);
            this.Controls.Add(this.button5_4);
            this.Controls.Add(this.label5_5);
            this.Controls.Add(this.button5_5);
            this.Controls.Add(this.tbGrp1);
            this.Controls.Add(this.lbPunkte1);
            this.Controls.Add(this.btnPunkte1);
            this.Controls.Add(this.tbGrp2);
            this.Controls.Add(this.lbPunkte2);
            this.Controls.Add(this.btnPunkte2);
            this.Controls.Add(this.tbGrp3);
            this.Controls.Add(this.lbPunkte3);
            this.Controls.Add(this.btnPunkte3);
            this.Controls.Add(this.tbGrp4);
            this.Controls.Add(this.lbPunkte4);
            this.Controls.Add(this.btnPunkte4);
            this.Controls.Add(this.tbGrp5);
            this.Controls.Add(this.lbPunkte5);
            this.Controls.Add(this.btnPunkte5);
            this.Controls.Add(this.tbGrp6);
            this.Controls.Add(this.lbPunkte6);
            this.Controls.Add(this.btnPunkte6);
            this.Controls.Add(this.comboBoxGruppen);
            this.Controls.Add(this.comboBoxPunkte);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Tableau";
            this.Text = "Der Große Preis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Tableau_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuesTableauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableauÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableauBearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xMLDateiÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableauImportieren;
        private System.Windows.Forms.ToolStripMenuItem tableauSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aktuellesSpielSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spielÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tableauDruckenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tableauSchließenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmBeendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rückgängigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbschemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbschemaLadenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbschemaSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardfarbenToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonÖffnen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSpeichern;
        private System.Windows.Forms.ToolStripButton toolStripButtonRückgängig;
        private System.Windows.Forms.ToolStripButton toolStripButtonSchließen;
        private System.Windows.Forms.Label label1_1;
        private System.Windows.Forms.Button button1_1;
        private System.Windows.Forms.Label label1_2;
        private System.Windows.Forms.Button button1_2;
        private System.Windows.Forms.Label label1_3;
        private System.Windows.Forms.Button button1_3;
        private System.Windows.Forms.Label label1_4;
        private System.Windows.Forms.Button button1_4;
        private System.Windows.Forms.Label label1_5;
        private System.Windows.Forms.Button button1_5;
        private System.Windows.Forms.Label label2_1;
        private System.Windows.Forms.Button button2_1;
        private System.Windows.Forms.Label label2_2;
        private System.Windows.Forms.Button button2_2;
        private System.Windows.Forms.Label label2_3;
        private System.Windows.Forms.Button button2_3;
        private System.Windows.Forms.Label label2_4;
        private System.Windows.Forms.Button button2_4;
        private System.Windows.Forms.Label label2_5;
        private System.Windows.Forms.Button button2_5;
        private System.Windows.Forms.Label label3_1;
        private System.Windows.Forms.Button button3_1;
        private System.Windows.Forms.Label label3_2;
        private System.Windows.Forms.Button button3_2;
        private System.Windows.Forms.Label label3_3;
        private System.Windows.Forms.Button button3_3;
        private System.Windows.Forms.Label label3_4;
        private System.Windows.Forms.Button button3_4;
        private System.Windows.Forms.Label label3_5;
        private System.Windows.Forms.Button button3_5;
        private System.Windows.Forms.Label label4_1;
        private System.Windows.Forms.Button button4_1;
        private System.Windows.Forms.Label label4_2;
        private System.Windows.Forms.Button button4_2;
        private System.Windows.Forms.Label label4_3;
        private System.Windows.Forms.Button button4_3;
        private System.Windows.Forms.Label label4_4;
        private System.Windows.Forms.Button button4_4;
        private System.Windows.Forms.Label label4_5;
        private System.Windows.Forms.Button button4_5;
        private System.Windows.Forms.Label label5_1;
        private System.Windows.Forms.Button button5_1;
        private System.Windows.Forms.Label label5_2;
        private System.Windows.Forms.Button button5_2;
        private System.Windows.Forms.Label label5_3;
        private System.Windows.Forms.Button button5_3;
        private System.Windows.Forms.Label label5_4;
        private System.Windows.Forms.Button button5_4;
        private System.Windows.Forms.Label label5_5;
        private System.Windows.Forms.Button button5_5;
        private System.Windows.Forms.ComboBox comboBoxPunkte;
    }
}
