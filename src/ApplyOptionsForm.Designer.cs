namespace PowerTemplateInterface
{
    partial class ApplyOptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Appy_AllSlides_btn = new System.Windows.Forms.Button();
            this.Apply_SelectedSlide_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.Appy_matchSlide_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Appy_AllSlides_btn
            // 
            this.Appy_AllSlides_btn.BackColor = System.Drawing.SystemColors.Window;
            this.Appy_AllSlides_btn.FlatAppearance.BorderSize = 0;
            this.Appy_AllSlides_btn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.Appy_AllSlides_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Appy_AllSlides_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appy_AllSlides_btn.ForeColor = System.Drawing.Color.DarkBlue;
            this.Appy_AllSlides_btn.Location = new System.Drawing.Point(-1, 38);
            this.Appy_AllSlides_btn.Name = "Appy_AllSlides_btn";
            this.Appy_AllSlides_btn.Size = new System.Drawing.Size(268, 36);
            this.Appy_AllSlides_btn.TabIndex = 1;
            this.Appy_AllSlides_btn.Text = "Apply to All Slides";
            this.Appy_AllSlides_btn.UseVisualStyleBackColor = false;
            this.Appy_AllSlides_btn.Click += new System.EventHandler(this.Appy_AllSlides_btn_Click);
            this.Appy_AllSlides_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Apply_AllSlides_MouseDown);
            this.Appy_AllSlides_btn.MouseHover += new System.EventHandler(this.Apply_AllSlides_MouseHover);
            this.Appy_AllSlides_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Apply_AllSlides_MouseUp);
            // 
            // Apply_SelectedSlide_btn
            // 
            this.Apply_SelectedSlide_btn.BackColor = System.Drawing.SystemColors.Window;
            this.Apply_SelectedSlide_btn.FlatAppearance.BorderSize = 0;
            this.Apply_SelectedSlide_btn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.Apply_SelectedSlide_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Apply_SelectedSlide_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Apply_SelectedSlide_btn.ForeColor = System.Drawing.Color.DarkBlue;
            this.Apply_SelectedSlide_btn.Location = new System.Drawing.Point(-1, 76);
            this.Apply_SelectedSlide_btn.Name = "Apply_SelectedSlide_btn";
            this.Apply_SelectedSlide_btn.Size = new System.Drawing.Size(268, 36);
            this.Apply_SelectedSlide_btn.TabIndex = 2;
            this.Apply_SelectedSlide_btn.Text = "Apply to Selected Slides";
            this.Apply_SelectedSlide_btn.UseVisualStyleBackColor = false;
            this.Apply_SelectedSlide_btn.Click += new System.EventHandler(this.Apply_SelectedSlide_btn_Click);
            this.Apply_SelectedSlide_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Apply_SelectedSlide_MouseDown);
            this.Apply_SelectedSlide_btn.MouseHover += new System.EventHandler(this.Apply_SelectedSlide_MouseHover);
            this.Apply_SelectedSlide_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Apply_SelectedSlide_MouseUp);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.BackColor = System.Drawing.SystemColors.Window;
            this.Cancel_btn.FlatAppearance.BorderSize = 0;
            this.Cancel_btn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.Cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_btn.ForeColor = System.Drawing.Color.DarkBlue;
            this.Cancel_btn.Location = new System.Drawing.Point(-1, 114);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(268, 36);
            this.Cancel_btn.TabIndex = 3;
            this.Cancel_btn.Text = "Cancel";
            this.Cancel_btn.UseVisualStyleBackColor = false;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            this.Cancel_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cancel_Btn_MouseDown);
            this.Cancel_btn.MouseHover += new System.EventHandler(this.Cancel_Btn_MouseHover);
            this.Cancel_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cancel_Btn_MouseUp);
            // 
            // Appy_matchSlide_btn
            // 
            this.Appy_matchSlide_btn.BackColor = System.Drawing.SystemColors.Window;
            this.Appy_matchSlide_btn.FlatAppearance.BorderSize = 0;
            this.Appy_matchSlide_btn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.Appy_matchSlide_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Appy_matchSlide_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appy_matchSlide_btn.ForeColor = System.Drawing.Color.DarkBlue;
            this.Appy_matchSlide_btn.Location = new System.Drawing.Point(-1, 0);
            this.Appy_matchSlide_btn.Name = "Appy_matchSlide_btn";
            this.Appy_matchSlide_btn.Size = new System.Drawing.Size(268, 36);
            this.Appy_matchSlide_btn.TabIndex = 0;
            this.Appy_matchSlide_btn.Text = "Apply to Matching Slides";
            this.Appy_matchSlide_btn.UseVisualStyleBackColor = false;
            this.Appy_matchSlide_btn.Click += new System.EventHandler(this.Appy_matchSlide_btn_Click);
            this.Appy_matchSlide_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Apply_MatchSlide_MouseDown);
            this.Appy_matchSlide_btn.MouseHover += new System.EventHandler(this.Apply_MatchSlide_MouseHover);
            this.Appy_matchSlide_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Apply_MatchSlide_MouseUp);
            // 
            // ApplyOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 150);
            this.ControlBox = false;
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Apply_SelectedSlide_btn);
            this.Controls.Add(this.Appy_AllSlides_btn);
            this.Controls.Add(this.Appy_matchSlide_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ApplyOptionsForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Appy_matchSlide_btn;
        private System.Windows.Forms.Button Appy_AllSlides_btn;
        private System.Windows.Forms.Button Apply_SelectedSlide_btn;
        private System.Windows.Forms.Button Cancel_btn;

    }
}
