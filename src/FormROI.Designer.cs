namespace Defect_Analysis
{
    partial class FormROI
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtXFrom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtXTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtYTo = new System.Windows.Forms.TextBox();
            this.btnAnalyze = new System.Windows.Forms.Button();
            this.listBoxResult = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "X (mm) From:";
            // 
            // txtXFrom
            // 
            this.txtXFrom.Location = new System.Drawing.Point(120, 20);
            this.txtXFrom.Name = "txtXFrom";
            this.txtXFrom.Size = new System.Drawing.Size(70, 22);
            this.txtXFrom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "To:";
            // 
            // txtXTo
            // 
            this.txtXTo.Location = new System.Drawing.Point(240, 20);
            this.txtXTo.Name = "txtXTo";
            this.txtXTo.Size = new System.Drawing.Size(70, 22);
            this.txtXTo.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Y (mm) From:";
            // 
            // txtYFrom
            // 
            this.txtYFrom.Location = new System.Drawing.Point(120, 55);
            this.txtYFrom.Name = "txtYFrom";
            this.txtYFrom.Size = new System.Drawing.Size(70, 22);
            this.txtYFrom.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "To:";
            // 
            // txtYTo
            // 
            this.txtYTo.Location = new System.Drawing.Point(240, 55);
            this.txtYTo.Name = "txtYTo";
            this.txtYTo.Size = new System.Drawing.Size(70, 22);
            this.txtYTo.TabIndex = 7;
            // 
            // btnAnalyze
            // 
            this.btnAnalyze.Location = new System.Drawing.Point(320, 35);
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.Size = new System.Drawing.Size(90, 32);
            this.btnAnalyze.TabIndex = 8;
            this.btnAnalyze.Text = "Analyze";
            this.btnAnalyze.UseVisualStyleBackColor = true;
            this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
            // 
            // listBoxResult
            // 
            this.listBoxResult.ItemHeight = 16;
            this.listBoxResult.Location = new System.Drawing.Point(20, 95);
            this.listBoxResult.Name = "listBoxResult";
            this.listBoxResult.Size = new System.Drawing.Size(390, 196);
            this.listBoxResult.TabIndex = 9;
            // 
            // FormROI
            // 
            this.AcceptButton = this.btnAnalyze;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtXFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtXTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtYFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtYTo);
            this.Controls.Add(this.btnAnalyze);
            this.Controls.Add(this.listBoxResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormROI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ROI Analysis";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtXFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtXTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtYTo;
        private System.Windows.Forms.Button btnAnalyze;
        private System.Windows.Forms.ListBox listBoxResult;
    }
}
