/*
 * A single-window role-play log: the user picks a mode (Narrative, Action or Speech), types a line
 * and presses Enter, and the line is appended to a read-only board wrapped in the markers for that
 * mode. The markers live in public static strings so that the Settings dialog can overwrite them
 * without holding a reference to this form. Load seeds the default markers, and Settings replaces
 * them when its button is pressed. Speech mode shows the actor controls and prefixes each line
 * with the chosen actor name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RolePlay_Manager
{
    public class RPMain : Form
    {
        #region RPMain

        #region Fields

        #region Def

        /// <summary>
        /// Stays null here because no container-owned components are created, so Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.RichTextBox rtxtRPBoard;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.ComboBox cbInputMode;
        private System.Windows.Forms.ComboBox cbActor;
        private System.Windows.Forms.TextBox txtActor;
        private System.Windows.Forms.Button btnAddActor;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnPreview;

        #endregion

        #region Set

        private string UserInput;
        private string Spaces = "\n\n";
        /// <summary>
        /// Static, so the values are shared by every instance and are written by Settings when it
        /// is applied.
        /// </summary>
        public static string userNarrative;
        public static string userAction;
        public static string userSpeech;
        /// <summary>
        /// Pointed at the board in RPMain_Load, which gives other code a static handle on the live
        /// log control.
        /// </summary>
        public static RichTextBox UserText=new RichTextBox();

        #endregion

        #endregion
        
        #region Ctor

        public RPMain()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Events

        /// <summary>
        /// The three checks compare the combo text exactly, so the designer's starting text
        /// "Settings" matches no mode and the button does nothing until a mode is picked.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (cbInputMode.Text == "Narrative")
            {
                UserInput = txtInput.Text;
                // Narrative and Action put the same marker on both sides; with the default "//",
                // the input "Joe waves" appends "//Joe waves//" followed by two newlines.
                rtxtRPBoard.Text = rtxtRPBoard.Text + userNarrative + UserInput + userNarrative + Spaces;
                txtInput.Text = "";
            }

            if (cbInputMode.Text == "Action")
            {
                UserInput = txtInput.Text;
                rtxtRPBoard.Text = rtxtRPBoard.Text + userAction + UserInput + userAction + Spaces;
                txtInput.Text = "";
            }

            if (cbInputMode.Text == "Speech")
            {
                UserInput = txtInput.Text;
                // Speech puts the marker between the actor and the text: with the actor "Joe" and
                // " : ", it appends "Joe : hi". With no actor chosen, the combo's "Actor" text is
                // used.
                rtxtRPBoard.Text = rtxtRPBoard.Text + cbActor.Text + userSpeech + UserInput + Spaces;
                txtInput.Text = "";
            }

        }

        /// <summary>
        /// The dialog is modal and writes the static markers itself, so the new markers apply to
        /// the next Enter after it closes.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            Settings settings = new Settings();
            settings.ShowDialog();
            settings.Dispose();

        }

        private void btnAddActor_Click(object sender, EventArgs e)
        {
            cbActor.Items.Add(txtActor.Text);
            txtActor.Text = "";
        }

        /// <summary>
        /// The actor controls are shown only for Speech mode, since only Speech lines use the actor
        /// name.
        /// </summary>
        private void cbInputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbInputMode.Text == "Speech")
            {
                btnAddActor.Visible = true;
                txtActor.Visible = true;
                cbActor.Visible = true;
            }
            else
            {
                btnAddActor.Visible = false;
                txtActor.Visible = false;
                cbActor.Visible = false;
            }
        }

        /// <summary>
        /// Load runs after the constructor, so the markers are null until the form is first shown.
        /// </summary>
        private void RPMain_Load(object sender, EventArgs e)
        {
            UserText = rtxtRPBoard;
            userAction = "**";
            userNarrative = "//";
            userSpeech = " : ";
        }

        private void RPMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This ends the whole application, which also closes any open preview windows. When
            // Application.Exit is already closing the forms, it is not called again.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// The window is shown modeless and a new one is created on each click; FormClosing on this
        /// form ends them all.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            PreviewPage preview = new PreviewPage();
            preview.Show();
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
        /// cbInputMode starts with the text "Settings" rather than a selected item, so no mode is
        /// active at startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtxtRPBoard = new System.Windows.Forms.RichTextBox();
            this.btnEnter = new System.Windows.Forms.Button();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.cbInputMode = new System.Windows.Forms.ComboBox();
            this.cbActor = new System.Windows.Forms.ComboBox();
            this.txtActor = new System.Windows.Forms.TextBox();
            this.btnAddActor = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rtxtRPBoard
            // 
            this.rtxtRPBoard.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.rtxtRPBoard.Location = new System.Drawing.Point(12, 124);
            this.rtxtRPBoard.Name = "rtxtRPBoard";
            this.rtxtRPBoard.ReadOnly = true;
            this.rtxtRPBoard.Size = new System.Drawing.Size(476, 245);
            this.rtxtRPBoard.TabIndex = 0;
            this.rtxtRPBoard.Text = "";
            // 
            // btnEnter
            // 
            this.btnEnter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.btnEnter.Location = new System.Drawing.Point(396, 62);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 1;
            this.btnEnter.Text = "Enter Text";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(156, 65);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(148, 20);
            this.txtInput.TabIndex = 2;
            // 
            // cbInputMode
            // 
            this.cbInputMode.FormattingEnabled = true;
            this.cbInputMode.Items.AddRange(new object[] {
            "Narrative",
            "Action",
            "Speech"});
            this.cbInputMode.Location = new System.Drawing.Point(310, 64);
            this.cbInputMode.Name = "cbInputMode";
            this.cbInputMode.Size = new System.Drawing.Size(80, 21);
            this.cbInputMode.TabIndex = 3;
            this.cbInputMode.Text = "Settings";
            this.cbInputMode.SelectedIndexChanged += new System.EventHandler(this.cbInputMode_SelectedIndexChanged);
            // 
            // cbActor
            // 
            this.cbActor.FormattingEnabled = true;
            this.cbActor.Location = new System.Drawing.Point(12, 64);
            this.cbActor.Name = "cbActor";
            this.cbActor.Size = new System.Drawing.Size(121, 21);
            this.cbActor.TabIndex = 4;
            this.cbActor.Tag = "";
            this.cbActor.Text = "Actor";
            this.cbActor.Visible = false;
            // 
            // txtActor
            // 
            this.txtActor.Location = new System.Drawing.Point(12, 24);
            this.txtActor.Name = "txtActor";
            this.txtActor.Size = new System.Drawing.Size(100, 20);
            this.txtActor.TabIndex = 5;
            this.txtActor.Tag = "";
            this.txtActor.Visible = false;
            // 
            // btnAddActor
            // 
            this.btnAddActor.Location = new System.Drawing.Point(118, 22);
            this.btnAddActor.Name = "btnAddActor";
            this.btnAddActor.Size = new System.Drawing.Size(75, 23);
            this.btnAddActor.TabIndex = 6;
            this.btnAddActor.Tag = "";
            this.btnAddActor.Text = "Add Actor";
            this.btnAddActor.UseVisualStyleBackColor = true;
            this.btnAddActor.Visible = false;
            this.btnAddActor.Click += new System.EventHandler(this.btnAddActor_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.btnSettings.Location = new System.Drawing.Point(68, 402);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(110, 23);
            this.btnSettings.TabIndex = 7;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.btnPreview.Location = new System.Drawing.Point(262, 402);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 23);
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // RPMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(500, 437);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnAddActor);
            this.Controls.Add(this.txtActor);
            this.Controls.Add(this.cbActor);
            this.Controls.Add(this.cbInputMode);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.rtxtRPBoard);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(516, 475);
            this.MinimumSize = new System.Drawing.Size(516, 475);
            this.Name = "RPMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Role Play Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RPMain_FormClosing);
            this.Load += new System.EventHandler(this.RPMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #endregion
    }
}
