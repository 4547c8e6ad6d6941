/*
 * Shows a window filled by a rich text box and handles keyboard shortcuts at the form level.
 * KeyPreview is on, so key presses made inside the box reach the form's KeyDown and KeyUp handlers
 * first. Ctrl with numpad plus or minus grows or shrinks the box's font in 1.5-point steps, and
 * releasing F12 closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

namespace GalneNex.Forms
{
    public class FrmJobScript : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.RichTextBox RichTextBox1;
        public FrmJobScript()
        {
      
            InitializeComponent();
        }

        private void FrmJobScript_Load(object sender, EventArgs e)
        {
        }

        private void FrmJobScript_KeyDown(object sender, KeyEventArgs e)
        {
      
            try
            {

                // Because == binds tighter than &, this reads as Control and not Alt and not
                // Shift, so Ctrl+Alt+Add is ignored.
                if (e.Control & e.Alt == false & e.Shift == false)
                {

                    if (e.KeyCode == Keys.Add)
                    {
                        // 大きく
                        if (RichTextBox1.Font.SizeInPoints < 50F)
                        {    //最大で50
                            // The limit is tested on the current size, so a 49-point font grows to
                            // 50.5. The font family is kept and only the size changes.
                            var newFont = new System.Drawing.Font(RichTextBox1.Font.FontFamily, Convert.ToSingle(RichTextBox1.Font.SizeInPoints + 1.5));
                            var oldFont = RichTextBox1.Font;
                            RichTextBox1.Font = newFont;
                            // The form's own font, which the box starts with, is not released.
                            if (oldFont != Font) oldFont.Dispose();
                        }
                    }
                    else if (e.KeyCode == Keys.Subtract)
                    {
                        // 小さく
                        if (RichTextBox1.Font.SizeInPoints > 5F)
                        {    //最小で5
                            // In the same way, a 5.5-point font shrinks to 4.
                            var newFont = new System.Drawing.Font(RichTextBox1.Font.FontFamily, Convert.ToSingle(RichTextBox1.Font.SizeInPoints - 1.5));
                            var oldFont = RichTextBox1.Font;
                            RichTextBox1.Font = newFont;
                            if (oldFont != Font) oldFont.Dispose();
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void FrmJobScript_KeyUp(object sender, KeyEventArgs e)
        {
      
            try
            {

                // This is handled on release, so the form closes once even while key-down
                // autorepeat is firing.
                if (e.KeyCode == Keys.F12)
                {
                    Close();
                }

            }
            catch (Exception)
            {
            }
        }


        #region "Windows フォーム デザイナーで生成されたコード "
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        [UIPermission(SecurityAction.Demand, Unrestricted = true)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fill docking keeps the box covering the client area when the form is resized. KeyPreview
        /// is what routes the box's keystrokes to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            //
            //RichTextBox1
            //
            this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox1.Location = new System.Drawing.Point(0, 0);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(631, 513);
            this.RichTextBox1.TabIndex = 1;
            this.RichTextBox1.Text = "";
            //
            //FrmJobScript
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 513);
            this.Controls.Add(this.RichTextBox1);
            this.KeyPreview = true;
            this.Name = "FrmJobScript";
            this.Text = "FrmJobScript";
            this.Load += new System.EventHandler(this.FrmJobScript_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmJobScript_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmJobScript_KeyUp);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
