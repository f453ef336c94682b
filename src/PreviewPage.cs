/*
 * Builds a fixed 500 by 437 window that holds one read-only rich text box, and fills that box from
 * the Load handler; since the text is assigned only once, later edits to the board do not show up
 * until another preview is opened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RolePlay_Manager
{
    /// <summary>
    /// Read-only copy of the board, taken from RPMain.UserText when the window loads. It is shown
    /// without blocking, so several previews may be open at once.
    /// </summary>
    public class PreviewPage : Form
    {
        #region PreviewPage

        #region Fields

        #region Def

        private IContainer components = null;
        private System.Windows.Forms.RichTextBox rtxtPreview;

        #endregion

        #endregion

        #region Ctor

        public PreviewPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Events

        private void PreviewPage_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created rtxtPreview, so the control
            // already exists here.
            rtxtPreview.Text = RPMain.UserText.Text;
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

        private void InitializeComponent()
        {
            this.rtxtPreview = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtxtPreview
            // 
            this.rtxtPreview.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.rtxtPreview.Location = new System.Drawing.Point(12, 12);
            this.rtxtPreview.Name = "rtxtPreview";
            this.rtxtPreview.ReadOnly = true;
            this.rtxtPreview.Size = new System.Drawing.Size(476, 413);
            this.rtxtPreview.TabIndex = 0;
            this.rtxtPreview.Text = "";
            // 
            // PreviewPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(500, 437);
            this.Controls.Add(this.rtxtPreview);
            this.Name = "PreviewPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.PreviewPage_Load);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #endregion
    }
}
