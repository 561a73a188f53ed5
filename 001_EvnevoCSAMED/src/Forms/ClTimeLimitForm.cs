/*
 * Tells the user that the service term is over. With needVerUp it asks for the new product;
 * otherwise it links to the paid-service page (PATH_MYPAGE + SERVICE_QUERY with the cloud ID,
 * the encrypted password and the serial), opened in the browser. It only informs: the term check
 * stays with the service, and closing the dialog lets nothing through.
 */
namespace Evnevo.CSAMED.Forms
{
    using Evnevo.CSAMED.Common;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class ClTimeLimitForm : Form
    {
        /// <summary>
        /// The two flags are fixed at construction; Load uses them to choose the texts.
        /// </summary>
        private readonly bool l_bFreeLimit;
        private readonly bool l_bNeedVerUp;
        private Label lblNotice;
        private Label lblNote1;
        private Label lblNote2;
        private LinkLabel lnkMyPage;
        private Button btnClose;

        public ClTimeLimitForm(bool freeLimit, bool needVerUp)
        {
            this.l_bFreeLimit = freeLimit;
            this.l_bNeedVerUp = needVerUp;
            // Defaults are empty, and the caller is expected to set these before showing the
            // dialog. With no cloud ID, the link shows an error box instead of opening a page.
            this.SCloudID = string.Empty;
            this.SerialKey = string.Empty;
            this.EncryptedPass = string.Empty;
            this.InitializeComponent();
        }

        public string SCloudID { get; set; }
        public string SerialKey { get; set; }
        public string EncryptedPass { get; set; }

        /// <summary>
        /// 有償サービス申込ページのアドレス
        /// </summary>
        private string MyPageUrl
        {
            get
            {
                // Each value is escaped with Uri.EscapeDataString so characters such as '&' or '='
                // in the encrypted password cannot break the query. The values are passed to the
                // format as cloud ID, encrypted password, serial.
                return Def.PATH_MYPAGE + string.Format(Def.SERVICE_QUERY, Uri.EscapeDataString(this.SCloudID), Uri.EscapeDataString(this.EncryptedPass), Uri.EscapeDataString(this.SerialKey));
            }
        }

        private void ClTimeLimitForm_Load(object sender, EventArgs e)
        {
            this.Text = Def.DLG_TITLE;
            string term = this.l_bFreeLimit ? "無償" : "有償";
            // The term word fills the notice format; needVerUp switches all three labels to the
            // version-up texts and hides the link.
            this.lblNotice.Text = string.Format(this.l_bNeedVerUp ? Def.VERUP_NOTICE : Def.LIMITDLG_NOTICE, term);
            this.lblNote1.Text = this.l_bNeedVerUp ? Def.VERUP_NOTE1 : Def.LIMIT_NOTE1;
            this.lblNote2.Text = this.l_bNeedVerUp ? Def.VERUP_NOTE2 : Def.LIMIT_NOTE2;
            this.lnkMyPage.Visible = !this.l_bNeedVerUp;
        }

        private void lnkMyPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.SCloudID))
            {
                MessageBox.Show(Def.ERR_LIMITDLD_NOTEXIST, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Opens the address through the shell, which normally hands it to the default browser.
            Process.Start(this.MyPageUrl);
        }

        /// <summary>
        /// btnClose is both AcceptButton and CancelButton, so Enter, Esc and the button all close
        /// the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNotice = new Label();
            this.lblNote1 = new Label();
            this.lblNote2 = new Label();
            this.lnkMyPage = new LinkLabel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblNotice
            // 
            this.lblNotice.BackColor = SystemColors.Info;
            this.lblNotice.BorderStyle = BorderStyle.FixedSingle;
            this.lblNotice.Location = new Point(12, 9);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new Size(471, 76);
            this.lblNotice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lnkMyPage
            // 
            this.lnkMyPage.AutoSize = true;
            this.lnkMyPage.Location = new Point(12, 96);
            this.lnkMyPage.Name = "lnkMyPage";
            this.lnkMyPage.TabIndex = 0;
            this.lnkMyPage.TabStop = true;
            this.lnkMyPage.Text = "有償サービスのお申込みはこちら";
            this.lnkMyPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkMyPage_LinkClicked);
            // 
            // lblNote1
            // 
            this.lblNote1.AutoSize = true;
            this.lblNote1.Location = new Point(12, 122);
            this.lblNote1.Name = "lblNote1";
            // 
            // lblNote2
            // 
            this.lblNote2.AutoSize = true;
            this.lblNote2.Location = new Point(12, 138);
            this.lblNote2.Name = "lblNote2";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(371, 164);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(112, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // ClTimeLimitForm
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(495, 201);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.lnkMyPage);
            this.Controls.Add(this.lblNote1);
            this.Controls.Add(this.lblNote2);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClTimeLimitForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ClTimeLimitForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
