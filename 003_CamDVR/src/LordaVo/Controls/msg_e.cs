/*
 * A fixed dialog with a label and Ja/Nein buttons, plus static helpers that show plain message
 * boxes. ShowModal2 fills the label with the text, the exception message and a closing question.
 * It shows the dialog modally and reduces the result to a yes flag and a ReturnState.
 */
using System;
using System.Windows.Forms;

namespace LordaVo.Controls
{
    /// <summary>
    /// Error messages: the static Show methods are plain message boxes, ShowModal2 asks whether to
    /// go on.
    /// </summary>
    public class msg_e : Form
    {
        public enum ReturnState
        {
            defaultvalue,
            cancel
        }

        #region attributes
        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.Button button_yes;
        private System.Windows.Forms.Button button_no;
        #endregion

        #region constructor
        public msg_e()
        {
            InitializeComponent();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Enter clicks Yes and Escape clicks No, because these buttons are the AcceptButton and
        /// the CancelButton. Each button carries a DialogResult, so a click closes the modal dialog
        /// with that result.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_text = new System.Windows.Forms.Label();
            this.button_yes = new System.Windows.Forms.Button();
            this.button_no = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_text
            // 
            this.label_text.Location = new System.Drawing.Point(12, 12);
            this.label_text.Name = "label_text";
            this.label_text.Size = new System.Drawing.Size(396, 110);
            // 
            // button_yes
            // 
            this.button_yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_yes.Location = new System.Drawing.Point(252, 130);
            this.button_yes.Name = "button_yes";
            this.button_yes.Size = new System.Drawing.Size(75, 23);
            this.button_yes.Text = "Ja";
            // 
            // button_no
            // 
            this.button_no.DialogResult = System.Windows.Forms.DialogResult.No;
            this.button_no.Location = new System.Drawing.Point(333, 130);
            this.button_no.Name = "button_no";
            this.button_no.Size = new System.Drawing.Size(75, 23);
            this.button_no.Text = "Nein";
            // 
            // msg_e
            // 
            this.AcceptButton = this.button_yes;
            this.CancelButton = this.button_no;
            this.ClientSize = new System.Drawing.Size(420, 165);
            this.Controls.Add(this.label_text);
            this.Controls.Add(this.button_yes);
            this.Controls.Add(this.button_no);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "msg_e";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion

        #region public methods
        public static void Show(Exception ex, string caption, string text)
        {
            // The exception's Message follows the text after an empty line, so ex must not be
            // null.
            MessageBox.Show(text + Environment.NewLine + Environment.NewLine + ex.Message, caption,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Show(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>
        /// Shows text and the exception's message and asks whether to go on; ret is the answer.
        /// The settingKey is the title. Closing the window without an answer gives cancel.
        /// </summary>
        public ReturnState ShowModal2(Exception ex, string settingKey, string text, out bool ret)
        {
            this.Text = settingKey;
            this.label_text.Text = text + Environment.NewLine + Environment.NewLine + ex.Message +
                                   Environment.NewLine + Environment.NewLine + "Weiter?";
            DialogResult result = this.ShowDialog();
            ret = result == DialogResult.Yes;
            // Yes gives ret true and No gives ret false, both with defaultvalue. Escape counts as
            // No. The close box gives DialogResult.Cancel, so ret is false and the state is
            // cancel.
            return result == DialogResult.Yes || result == DialogResult.No ? ReturnState.defaultvalue : ReturnState.cancel;
        }
        #endregion
    }
}
