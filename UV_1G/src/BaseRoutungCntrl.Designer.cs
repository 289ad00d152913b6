using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace UV_1G
{
    partial class BaseRoutungCntrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupName = new System.Windows.Forms.GroupBox();
            this.checkUpdate = new System.Windows.Forms.CheckBox();
            this.rb8 = new System.Windows.Forms.RadioButton();
            this.rb7 = new System.Windows.Forms.RadioButton();
            this.rb6 = new System.Windows.Forms.RadioButton();
            this.rb5 = new System.Windows.Forms.RadioButton();
            this.rb4 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.checkLowBat = new System.Windows.Forms.CheckBox();
            this.groupName.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupName
            // 
            this.groupName.AutoSize = true;
            this.groupName.Controls.Add(this.checkUpdate);
            this.groupName.Controls.Add(this.rb8);
            this.groupName.Controls.Add(this.rb7);
            this.groupName.Controls.Add(this.rb6);
            this.groupName.Controls.Add(this.rb5);
            this.groupName.Controls.Add(this.rb4);
            this.groupName.Controls.Add(this.rb3);
            this.groupName.Controls.Add(this.rb1);
            this.groupName.Controls.Add(this.rb2);
            this.groupName.Controls.Add(this.checkLowBat);
            this.groupName.Location = new System.Drawing.Point(4, 0);
            this.groupName.Name = "groupName";
            this.groupName.Size = new System.Drawing.Size(108, 252);
            this.groupName.TabIndex = 0;
            this.groupName.TabStop = false;
            this.groupName.Text = " Rx 1 ";
            // 
            // checkUpdate
            // 
            this.checkUpdate.AutoSize = true;
            this.checkUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUpdate.Location = new System.Drawing.Point(35, 10);
            this.checkUpdate.Name = "checkUpdate";
            this.checkUpdate.Size = new System.Drawing.Size(67, 17);
            this.checkUpdate.TabIndex = 0;
            this.checkUpdate.Text = "Update";
            this.checkUpdate.UseVisualStyleBackColor = true;
            // 
            // rb8
            // 
            this.rb8.AutoSize = true;
            this.rb8.Location = new System.Drawing.Point(7, 194);
            this.rb8.Name = "rb8";
            this.rb8.Size = new System.Drawing.Size(39, 17);
            this.rb8.TabIndex = 8;
            this.rb8.Text = "SA";
            this.rb8.UseVisualStyleBackColor = true;
            // 
            // rb7
            // 
            this.rb7.AutoSize = true;
            this.rb7.Location = new System.Drawing.Point(7, 171);
            this.rb7.Name = "rb7";
            this.rb7.Size = new System.Drawing.Size(77, 17);
            this.rb7.TabIndex = 7;
            this.rb7.Text = "WTA 1 && 2";
            this.rb7.UseVisualStyleBackColor = true;
            // 
            // rb6
            // 
            this.rb6.AutoSize = true;
            this.rb6.Location = new System.Drawing.Point(7, 148);
            this.rb6.Name = "rb6";
            this.rb6.Size = new System.Drawing.Size(59, 17);
            this.rb6.TabIndex = 6;
            this.rb6.Text = "WTA 2";
            this.rb6.UseVisualStyleBackColor = true;
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.Location = new System.Drawing.Point(7, 125);
            this.rb5.Name = "rb5";
            this.rb5.Size = new System.Drawing.Size(59, 17);
            this.rb5.TabIndex = 5;
            this.rb5.Text = "WTA 1";
            this.rb5.UseVisualStyleBackColor = true;
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Location = new System.Drawing.Point(7, 102);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(65, 17);
            this.rb4.TabIndex = 4;
            this.rb4.Text = "Ch 1 && 2";
            this.rb4.UseVisualStyleBackColor = true;
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Location = new System.Drawing.Point(7, 79);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(47, 17);
            this.rb3.TabIndex = 3;
            this.rb3.Text = "Ch 2";
            this.rb3.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(7, 37);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(71, 17);
            this.rb1.TabIndex = 1;
            this.rb1.TabStop = true;
            this.rb1.Text = "Not Txing";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(7, 56);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(47, 17);
            this.rb2.TabIndex = 2;
            this.rb2.Text = "Ch 1";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // checkLowBat
            // 
            this.checkLowBat.AutoSize = true;
            this.checkLowBat.Location = new System.Drawing.Point(7, 216);
            this.checkLowBat.Name = "checkLowBat";
            this.checkLowBat.Size = new System.Drawing.Size(82, 17);
            this.checkLowBat.TabIndex = 9;
            this.checkLowBat.Text = "Low Battery";
            this.checkLowBat.UseVisualStyleBackColor = true;
            // 
            // BaseRoutungCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupName);
            this.Name = "BaseRoutungCntrl";
            this.Size = new System.Drawing.Size(112, 242);
            this.groupName.ResumeLayout(false);
            this.groupName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region Generated Compoments

        RadioButton rb8;
        RadioButton rb7;
        RadioButton rb6;
        RadioButton rb5;
        RadioButton rb4;
        RadioButton rb3;
        RadioButton rb1;
        RadioButton rb2;
        GroupBox groupName;
        CheckBox checkUpdate;
        CheckBox checkLowBat;
        #endregion
    }

}
