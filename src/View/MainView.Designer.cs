namespace ConvoiCanard.View
{
    partial class MainView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonAjouterRoute = new System.Windows.Forms.Button();
            this.buttonAjouteTravee = new System.Windows.Forms.Button();
            this.buttonSupprimerTravee = new System.Windows.Forms.Button();
            this.buttonAjouterConvoi = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.buttonSupprimerConvoi = new System.Windows.Forms.Button();
            this.buttonAjouterCanard = new System.Windows.Forms.Button();
            this.buttonSupprimerCanard = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonDroite = new System.Windows.Forms.Button();
            this.buttonGauche = new System.Windows.Forms.Button();
            this.buttonAjouterObstacle = new System.Windows.Forms.Button();
            this.buttonSupprimerObstacle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonAjouterRoute
            // 
            this.buttonAjouterRoute.Location = new System.Drawing.Point(12, 12);
            this.buttonAjouterRoute.Name = "buttonAjouterRoute";
            this.buttonAjouterRoute.Size = new System.Drawing.Size(90, 23);
            this.buttonAjouterRoute.TabIndex = 0;
            this.buttonAjouterRoute.Text = "Ajouter Route";
            this.buttonAjouterRoute.UseVisualStyleBackColor = true;
            this.buttonAjouterRoute.Click += new System.EventHandler(this.buttonAjouteRoute_Click);
            // 
            // buttonAjouteTravee
            // 
            this.buttonAjouteTravee.Location = new System.Drawing.Point(12, 41);
            this.buttonAjouteTravee.Name = "buttonAjouteTravee";
            this.buttonAjouteTravee.Size = new System.Drawing.Size(100, 23);
            this.buttonAjouteTravee.TabIndex = 1;
            this.buttonAjouteTravee.Text = "Ajouter Travée";
            this.buttonAjouteTravee.UseVisualStyleBackColor = true;
            this.buttonAjouteTravee.Click += new System.EventHandler(this.buttonAjoutetravee_Click);
            // 
            // buttonSupprimerTravee
            // 
            this.buttonSupprimerTravee.Location = new System.Drawing.Point(118, 41);
            this.buttonSupprimerTravee.Name = "buttonSupprimerTravee";
            this.buttonSupprimerTravee.Size = new System.Drawing.Size(119, 23);
            this.buttonSupprimerTravee.TabIndex = 3;
            this.buttonSupprimerTravee.Text = "Supprimer Travée";
            this.buttonSupprimerTravee.UseVisualStyleBackColor = true;
            this.buttonSupprimerTravee.Click += new System.EventHandler(this.buttonSupprimerTravee_Click);
            // 
            // buttonAjouterConvoi
            // 
            this.buttonAjouterConvoi.Location = new System.Drawing.Point(12, 70);
            this.buttonAjouterConvoi.Name = "buttonAjouterConvoi";
            this.buttonAjouterConvoi.Size = new System.Drawing.Size(100, 23);
            this.buttonAjouterConvoi.TabIndex = 4;
            this.buttonAjouterConvoi.Text = "Ajouter Convoi";
            this.buttonAjouterConvoi.UseVisualStyleBackColor = true;
            this.buttonAjouterConvoi.Click += new System.EventHandler(this.buttonAjouterConvoi_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(243, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(352, 218);
            this.treeView1.TabIndex = 5;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // buttonSupprimerConvoi
            // 
            this.buttonSupprimerConvoi.Location = new System.Drawing.Point(118, 70);
            this.buttonSupprimerConvoi.Name = "buttonSupprimerConvoi";
            this.buttonSupprimerConvoi.Size = new System.Drawing.Size(119, 23);
            this.buttonSupprimerConvoi.TabIndex = 6;
            this.buttonSupprimerConvoi.Text = "Supprimer Convoi";
            this.buttonSupprimerConvoi.UseVisualStyleBackColor = true;
            this.buttonSupprimerConvoi.Click += new System.EventHandler(this.buttonSupprimerConvoi_Click);
            // 
            // buttonAjouterCanard
            // 
            this.buttonAjouterCanard.Location = new System.Drawing.Point(12, 99);
            this.buttonAjouterCanard.Name = "buttonAjouterCanard";
            this.buttonAjouterCanard.Size = new System.Drawing.Size(100, 23);
            this.buttonAjouterCanard.TabIndex = 7;
            this.buttonAjouterCanard.Text = "Ajouter Canard";
            this.buttonAjouterCanard.UseVisualStyleBackColor = true;
            this.buttonAjouterCanard.Click += new System.EventHandler(this.buttonAjouterCanard_Click);
            // 
            // buttonSupprimerCanard
            // 
            this.buttonSupprimerCanard.Location = new System.Drawing.Point(118, 99);
            this.buttonSupprimerCanard.Name = "buttonSupprimerCanard";
            this.buttonSupprimerCanard.Size = new System.Drawing.Size(119, 23);
            this.buttonSupprimerCanard.TabIndex = 8;
            this.buttonSupprimerCanard.Text = "Supprimer Canard";
            this.buttonSupprimerCanard.UseVisualStyleBackColor = true;
            this.buttonSupprimerCanard.Click += new System.EventHandler(this.buttonSupprimerCanard_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 236);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(583, 56);
            this.listBox1.TabIndex = 9;
            // 
            // buttonDroite
            // 
            this.buttonDroite.Location = new System.Drawing.Point(207, 157);
            this.buttonDroite.Name = "buttonDroite";
            this.buttonDroite.Size = new System.Drawing.Size(30, 23);
            this.buttonDroite.TabIndex = 10;
            this.buttonDroite.Text = ">>";
            this.buttonDroite.UseVisualStyleBackColor = true;
            this.buttonDroite.Click += new System.EventHandler(this.buttonDroite_Click);
            // 
            // buttonGauche
            // 
            this.buttonGauche.Location = new System.Drawing.Point(12, 157);
            this.buttonGauche.Name = "buttonGauche";
            this.buttonGauche.Size = new System.Drawing.Size(30, 23);
            this.buttonGauche.TabIndex = 11;
            this.buttonGauche.Text = "<<";
            this.buttonGauche.UseVisualStyleBackColor = true;
            this.buttonGauche.Click += new System.EventHandler(this.buttonGauche_Click);
            // 
            // buttonAjouterObstacle
            // 
            this.buttonAjouterObstacle.Location = new System.Drawing.Point(12, 128);
            this.buttonAjouterObstacle.Name = "buttonAjouterObstacle";
            this.buttonAjouterObstacle.Size = new System.Drawing.Size(100, 23);
            this.buttonAjouterObstacle.TabIndex = 12;
            this.buttonAjouterObstacle.Text = "Ajouter Obstacle";
            this.buttonAjouterObstacle.UseVisualStyleBackColor = true;
            this.buttonAjouterObstacle.Click += new System.EventHandler(this.buttonAjouterObstacle_Click);
            // 
            // buttonSupprimerObstacle
            // 
            this.buttonSupprimerObstacle.Location = new System.Drawing.Point(118, 128);
            this.buttonSupprimerObstacle.Name = "buttonSupprimerObstacle";
            this.buttonSupprimerObstacle.Size = new System.Drawing.Size(119, 23);
            this.buttonSupprimerObstacle.TabIndex = 13;
            this.buttonSupprimerObstacle.Text = "Supprimer Obstacle";
            this.buttonSupprimerObstacle.UseVisualStyleBackColor = true;
            this.buttonSupprimerObstacle.Click += new System.EventHandler(this.buttonSupprimerObstacle_Click);
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 309);
            this.Controls.Add(this.buttonSupprimerObstacle);
            this.Controls.Add(this.buttonAjouterObstacle);
            this.Controls.Add(this.buttonGauche);
            this.Controls.Add(this.buttonDroite);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.buttonSupprimerCanard);
            this.Controls.Add(this.buttonAjouterCanard);
            this.Controls.Add(this.buttonSupprimerConvoi);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.buttonAjouterConvoi);
            this.Controls.Add(this.buttonSupprimerTravee);
            this.Controls.Add(this.buttonAjouteTravee);
            this.Controls.Add(this.buttonAjouterRoute);
            this.Name = "MainView";
            this.Text = " ";
            this.Load += new System.EventHandler(this.MainView_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonAjouterRoute;
        private System.Windows.Forms.Button buttonAjouteTravee;
        private System.Windows.Forms.Button buttonSupprimerTravee;
        private System.Windows.Forms.Button buttonAjouterConvoi;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button buttonSupprimerConvoi;
        private System.Windows.Forms.Button buttonAjouterCanard;
        private System.Windows.Forms.Button buttonSupprimerCanard;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonDroite;
        private System.Windows.Forms.Button buttonGauche;
        private System.Windows.Forms.Button buttonAjouterObstacle;
        private System.Windows.Forms.Button buttonSupprimerObstacle;
    }
}
