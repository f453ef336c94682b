/*
 * A modal dialog that lets the user pick the marker strings for speech, narrative and action
 * lines, each from two fixed choices or a custom text box. Radio and text-box events only update a
 * preview label and enable the matching custom box. Nothing is written until the Enter Settings
 * button is pressed, which copies the chosen markers into RPMain's static fields and sets
 * DialogResult to OK, closing the dialog. ControlBox is off, so the form has no title-bar close
 * button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RolePlay_Manager
{
    public class Settings : Form
    {
        #region Settings

        #region Fields

        #region Def

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSpeech;
        private System.Windows.Forms.TextBox txtSpeechCustom;
        private System.Windows.Forms.RadioButton rbSpeechCustom;
        private System.Windows.Forms.RadioButton rbSpeech2;
        private System.Windows.Forms.RadioButton rbSpeech1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblNarrative;
        private System.Windows.Forms.TextBox txtNarCustom;
        private System.Windows.Forms.RadioButton rbNarCustom;
        private System.Windows.Forms.RadioButton rbNarrative2;
        private System.Windows.Forms.RadioButton rbNarrative1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.TextBox txtActionCustom;
        private System.Windows.Forms.RadioButton rbActionCustom;
        private System.Windows.Forms.RadioButton rbAction2;
        private System.Windows.Forms.RadioButton rbAction1;
        private System.Windows.Forms.Button btnEnter;
        
        #endregion

        #region Set

        public string speechSettings;
        public string narrativeSettings;
        public string actionSettings;

        #endregion

        #endregion
        
        #region Ctor
        
        public Settings()
        {            
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Events

        /// <summary>
        /// Preview labels use the same sample text as the markers they stand for, so the user sees
        /// the result before applying it.
        /// </summary>
        private void rbSpeech1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSpeech1.Checked)
            {
                lblSpeech.Text = "Joe - Arrived";
            }
        }

        private void rbSpeech2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSpeech2.Checked)
            {
                lblSpeech.Text = "Joe : Arrived";
            }
        }

        /// <summary>
        /// The custom preview is refreshed only when the text changes, so checking Custom alone
        /// leaves the previous preview in place until the user types.
        /// </summary>
        private void txtSpeechCustom_TextChanged(object sender, EventArgs e)
        {
            if (rbSpeechCustom.Checked)
            {
                lblSpeech.Text = "Joe " + txtSpeechCustom.Text + " Arrived";
            }
        }

        private void rbNarrative1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNarrative1.Checked)
            {
                lblNarrative.Text = "//Joe has arrived in the stadium//";
            }
        }

        private void rbNarrative2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNarrative2.Checked)
            {
                lblNarrative.Text = "~Joe has arrived in the stadium~";
            }
        }

        private void txtNarCustom_TextChanged(object sender, EventArgs e)
        {
            if (rbNarCustom.Checked)
            {
                // The custom text goes on both sides, so "~~" previews as "~~Joe has arrived in
                // the stadium~~".
                lblNarrative.Text = txtNarCustom.Text + "Joe has arrived in the stadium" + txtNarCustom.Text;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the button is checked and when it is unchecked, so this
        /// one handler enables the box on selection and disables it when another option is chosen.
        /// </summary>
        private void rbSpeechCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSpeechCustom.Checked)
            {
                txtSpeechCustom.Enabled = true;
            }
            else
            {
                txtSpeechCustom.Enabled = false;
            }
        }

        private void rbNarCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNarCustom.Checked)
            {
                txtNarCustom.Enabled = true;
            }
            else
            {
                txtNarCustom.Enabled = false;
            }
        }

        private void rbAction1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAction1.Checked)
            {
                lblAction.Text = "**Joe hits bob over the head**";
            }
        }

        private void rbAction2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAction2.Checked)
            {
                lblAction.Text = "*Joe hits bob over the head*";
            }
        }

        private void rbActionCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbActionCustom.Checked)
            {
                txtActionCustom.Enabled = true;
            }
            else
            {
                txtActionCustom.Enabled = false;
            }
        }

        private void txtActionCustom_TextChanged(object sender, EventArgs e)
        {
            if (rbActionCustom.Checked)
            {
                lblAction.Text = txtActionCustom.Text + "Joe hits bob over the head" + txtActionCustom.Text;
            }
        }

        /// <summary>
        /// Each group is read on its own. If no radio button in a group is checked, that RPMain
        /// marker keeps whatever value it had before.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (rbSpeech1.Checked)
            {
                RPMain.userSpeech = " - ";
            }
            else if (rbSpeech2.Checked)
            {
                RPMain.userSpeech = " : ";
            }
            else if (rbSpeechCustom.Checked)
            {
                // Only the speech custom marker is padded with spaces, so that "says" gives "Joe
                // says hi" in the same form as the built-in " - " and " : ".
                RPMain.userSpeech = " " + txtSpeechCustom.Text + " ";
            }


            if (rbNarrative1.Checked)
            {
                RPMain.userNarrative = "//";
            }
            else if (rbNarrative2.Checked)
            {
                RPMain.userNarrative = "~";
            }
            else if (rbNarCustom.Checked)
            {
                // Narrative and action custom text is used exactly as typed. An empty box gives an
                // empty marker, and the line is then appended without wrapping.
                RPMain.userNarrative = txtNarCustom.Text;
            }


            if (rbAction1.Checked)
            {
                RPMain.userAction = "**";
            }
            else if (rbAction2.Checked)
            {
                RPMain.userAction = "*";
            }
            else if (rbActionCustom.Checked)
            {
                RPMain.userAction = txtActionCustom.Text;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it, and control returns
            // to RPMain, which then disposes the dialog.
            this.DialogResult = DialogResult.OK;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Components

        /// <summary>
        /// The custom text boxes start disabled and the preview labels start on the first fixed
        /// option of each group.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSpeech = new System.Windows.Forms.Label();
            this.txtSpeechCustom = new System.Windows.Forms.TextBox();
            this.rbSpeechCustom = new System.Windows.Forms.RadioButton();
            this.rbSpeech2 = new System.Windows.Forms.RadioButton();
            this.rbSpeech1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNarrative = new System.Windows.Forms.Label();
            this.txtNarCustom = new System.Windows.Forms.TextBox();
            this.rbNarCustom = new System.Windows.Forms.RadioButton();
            this.rbNarrative2 = new System.Windows.Forms.RadioButton();
            this.rbNarrative1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblAction = new System.Windows.Forms.Label();
            this.txtActionCustom = new System.Windows.Forms.TextBox();
            this.rbActionCustom = new System.Windows.Forms.RadioButton();
            this.rbAction2 = new System.Windows.Forms.RadioButton();
            this.rbAction1 = new System.Windows.Forms.RadioButton();
            this.btnEnter = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSpeech);
            this.groupBox1.Controls.Add(this.txtSpeechCustom);
            this.groupBox1.Controls.Add(this.rbSpeechCustom);
            this.groupBox1.Controls.Add(this.rbSpeech2);
            this.groupBox1.Controls.Add(this.rbSpeech1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox1.Location = new System.Drawing.Point(4, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Speech";
            // 
            // lblSpeech
            // 
            this.lblSpeech.AutoSize = true;
            this.lblSpeech.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblSpeech.Location = new System.Drawing.Point(143, 61);
            this.lblSpeech.Name = "lblSpeech";
            this.lblSpeech.Size = new System.Drawing.Size(81, 16);
            this.lblSpeech.TabIndex = 4;
            this.lblSpeech.Text = "Joe - Arrived";
            // 
            // txtSpeechCustom
            // 
            this.txtSpeechCustom.Enabled = false;
            this.txtSpeechCustom.Location = new System.Drawing.Point(351, 26);
            this.txtSpeechCustom.Name = "txtSpeechCustom";
            this.txtSpeechCustom.Size = new System.Drawing.Size(100, 23);
            this.txtSpeechCustom.TabIndex = 3;
            this.txtSpeechCustom.TextChanged += new System.EventHandler(this.txtSpeechCustom_TextChanged);
            // 
            // rbSpeechCustom
            // 
            this.rbSpeechCustom.AutoSize = true;
            this.rbSpeechCustom.Location = new System.Drawing.Point(272, 26);
            this.rbSpeechCustom.Name = "rbSpeechCustom";
            this.rbSpeechCustom.Size = new System.Drawing.Size(73, 21);
            this.rbSpeechCustom.TabIndex = 2;
            this.rbSpeechCustom.TabStop = true;
            this.rbSpeechCustom.Text = "Custom";
            this.rbSpeechCustom.UseVisualStyleBackColor = true;
            this.rbSpeechCustom.CheckedChanged += new System.EventHandler(this.rbSpeechCustom_CheckedChanged);
            // 
            // rbSpeech2
            // 
            this.rbSpeech2.AutoSize = true;
            this.rbSpeech2.Location = new System.Drawing.Point(172, 23);
            this.rbSpeech2.Name = "rbSpeech2";
            this.rbSpeech2.Size = new System.Drawing.Size(30, 21);
            this.rbSpeech2.TabIndex = 1;
            this.rbSpeech2.TabStop = true;
            this.rbSpeech2.Text = ":";
            this.rbSpeech2.UseVisualStyleBackColor = true;
            this.rbSpeech2.CheckedChanged += new System.EventHandler(this.rbSpeech2_CheckedChanged);
            // 
            // rbSpeech1
            // 
            this.rbSpeech1.AutoSize = true;
            this.rbSpeech1.Location = new System.Drawing.Point(20, 22);
            this.rbSpeech1.Name = "rbSpeech1";
            this.rbSpeech1.Size = new System.Drawing.Size(31, 21);
            this.rbSpeech1.TabIndex = 0;
            this.rbSpeech1.TabStop = true;
            this.rbSpeech1.Text = "-";
            this.rbSpeech1.UseVisualStyleBackColor = true;
            this.rbSpeech1.CheckedChanged += new System.EventHandler(this.rbSpeech1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNarrative);
            this.groupBox2.Controls.Add(this.txtNarCustom);
            this.groupBox2.Controls.Add(this.rbNarCustom);
            this.groupBox2.Controls.Add(this.rbNarrative2);
            this.groupBox2.Controls.Add(this.rbNarrative1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox2.Location = new System.Drawing.Point(6, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(488, 91);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Narrative";
            // 
            // lblNarrative
            // 
            this.lblNarrative.AutoSize = true;
            this.lblNarrative.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblNarrative.Location = new System.Drawing.Point(133, 57);
            this.lblNarrative.Name = "lblNarrative";
            this.lblNarrative.Size = new System.Drawing.Size(192, 16);
            this.lblNarrative.TabIndex = 5;
            this.lblNarrative.Text = "//Joe has arrived in the stadium//";
            // 
            // txtNarCustom
            // 
            this.txtNarCustom.Enabled = false;
            this.txtNarCustom.Location = new System.Drawing.Point(349, 20);
            this.txtNarCustom.Name = "txtNarCustom";
            this.txtNarCustom.Size = new System.Drawing.Size(100, 23);
            this.txtNarCustom.TabIndex = 5;
            this.txtNarCustom.TextChanged += new System.EventHandler(this.txtNarCustom_TextChanged);
            // 
            // rbNarCustom
            // 
            this.rbNarCustom.AutoSize = true;
            this.rbNarCustom.Location = new System.Drawing.Point(270, 22);
            this.rbNarCustom.Name = "rbNarCustom";
            this.rbNarCustom.Size = new System.Drawing.Size(73, 21);
            this.rbNarCustom.TabIndex = 5;
            this.rbNarCustom.TabStop = true;
            this.rbNarCustom.Text = "Custom";
            this.rbNarCustom.UseVisualStyleBackColor = true;
            this.rbNarCustom.CheckedChanged += new System.EventHandler(this.rbNarCustom_CheckedChanged);
            // 
            // rbNarrative2
            // 
            this.rbNarrative2.AutoSize = true;
            this.rbNarrative2.Location = new System.Drawing.Point(166, 22);
            this.rbNarrative2.Name = "rbNarrative2";
            this.rbNarrative2.Size = new System.Drawing.Size(34, 21);
            this.rbNarrative2.TabIndex = 1;
            this.rbNarrative2.TabStop = true;
            this.rbNarrative2.Text = "~";
            this.rbNarrative2.UseVisualStyleBackColor = true;
            this.rbNarrative2.CheckedChanged += new System.EventHandler(this.rbNarrative2_CheckedChanged);
            // 
            // rbNarrative1
            // 
            this.rbNarrative1.AutoSize = true;
            this.rbNarrative1.Location = new System.Drawing.Point(18, 22);
            this.rbNarrative1.Name = "rbNarrative1";
            this.rbNarrative1.Size = new System.Drawing.Size(34, 21);
            this.rbNarrative1.TabIndex = 0;
            this.rbNarrative1.TabStop = true;
            this.rbNarrative1.Text = "//";
            this.rbNarrative1.UseVisualStyleBackColor = true;
            this.rbNarrative1.CheckedChanged += new System.EventHandler(this.rbNarrative1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblAction);
            this.groupBox3.Controls.Add(this.txtActionCustom);
            this.groupBox3.Controls.Add(this.rbActionCustom);
            this.groupBox3.Controls.Add(this.rbAction2);
            this.groupBox3.Controls.Add(this.rbAction1);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox3.Location = new System.Drawing.Point(6, 249);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(488, 91);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Action";
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblAction.Location = new System.Drawing.Point(141, 61);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(184, 16);
            this.lblAction.TabIndex = 6;
            this.lblAction.Text = "**Joe hits bob over the head**";
            // 
            // txtActionCustom
            // 
            this.txtActionCustom.Enabled = false;
            this.txtActionCustom.Location = new System.Drawing.Point(349, 20);
            this.txtActionCustom.Name = "txtActionCustom";
            this.txtActionCustom.Size = new System.Drawing.Size(100, 23);
            this.txtActionCustom.TabIndex = 6;
            this.txtActionCustom.TextChanged += new System.EventHandler(this.txtActionCustom_TextChanged);
            // 
            // rbActionCustom
            // 
            this.rbActionCustom.AutoSize = true;
            this.rbActionCustom.Location = new System.Drawing.Point(270, 22);
            this.rbActionCustom.Name = "rbActionCustom";
            this.rbActionCustom.Size = new System.Drawing.Size(73, 21);
            this.rbActionCustom.TabIndex = 6;
            this.rbActionCustom.TabStop = true;
            this.rbActionCustom.Text = "Custom";
            this.rbActionCustom.UseVisualStyleBackColor = true;
            this.rbActionCustom.CheckedChanged += new System.EventHandler(this.rbActionCustom_CheckedChanged);
            // 
            // rbAction2
            // 
            this.rbAction2.AutoSize = true;
            this.rbAction2.Location = new System.Drawing.Point(164, 22);
            this.rbAction2.Name = "rbAction2";
            this.rbAction2.Size = new System.Drawing.Size(31, 21);
            this.rbAction2.TabIndex = 7;
            this.rbAction2.TabStop = true;
            this.rbAction2.Text = "*";
            this.rbAction2.UseVisualStyleBackColor = true;
            this.rbAction2.CheckedChanged += new System.EventHandler(this.rbAction2_CheckedChanged);
            // 
            // rbAction1
            // 
            this.rbAction1.AutoSize = true;
            this.rbAction1.Location = new System.Drawing.Point(18, 22);
            this.rbAction1.Name = "rbAction1";
            this.rbAction1.Size = new System.Drawing.Size(36, 21);
            this.rbAction1.TabIndex = 6;
            this.rbAction1.TabStop = true;
            this.rbAction1.Text = "**";
            this.rbAction1.UseVisualStyleBackColor = true;
            this.rbAction1.CheckedChanged += new System.EventHandler(this.rbAction1_CheckedChanged);
            // 
            // btnEnter
            // 
            this.btnEnter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.btnEnter.Location = new System.Drawing.Point(200, 400);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 3;
            this.btnEnter.Text = "Enter Settings";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(514, 484);
            this.ControlBox = false;
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(530, 522);
            this.MinimumSize = new System.Drawing.Size(530, 522);
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #endregion
    }
}
