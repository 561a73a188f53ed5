/*
 * Modal progress dialog for a long SOAP job. RunWorker shows the dialog and runs the handler on a
 * BackgroundWorker with the form as sender; the handler watches Cancelable, which the cancel
 * button sets. When the worker ends the dialog closes with OK (Result holds the handler's
 * ProgressResult), Cancel (the handler set e.Cancel) or Abort (the handler threw).
 */
namespace Evnevo.CSAMED.Forms
{
    using Evnevo.CSAMED.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ProgressForm : Form
    {
        /// <summary>
        /// Created anew by RunWorker and disposed with the form.
        /// </summary>
        private BackgroundWorker worker;
        private Label lblMessage;
        private Label lblFileName;
        private ProgressBar progressBar1;
        private Button btnCancel;

        public ProgressForm()
        {
            this.InitializeComponent();
            // Created with the form and disposed in Dispose. The handler reaches it through the
            // form passed as sender.
            this.Cancelable = new Cancelable();
        }

        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        public IWin32Window ParentWnd { get; set; }

        /// <summary>
        /// キャンセルボタンで中断を要求する
        /// </summary>
        internal Cancelable Cancelable { get; private set; }

        /// <summary>
        /// 処理結果（DialogResult.OKのとき）
        /// </summary>
        public ProgressResult Result { get; private set; }

        public bool CanCancel
        {
            get { return this.btnCancel.Enabled; }
            set { this.btnCancel.Enabled = value; }
        }

        /// <summary>
        /// Sets label text directly, so it must run on the UI thread; a DoWork handler has to
        /// marshal the call, e.g. with Invoke.
        /// </summary>
        public void ReportProgressMessage(string message, string filename)
        {
            this.lblMessage.Text = message;
            this.lblFileName.Text = filename;
        }

        /// <summary>
        /// ダイアログを表示し、閉じるまでhandlerをワーカーで実行する
        /// </summary>
        public void RunWorker(DoWorkEventHandler handler, object arg)
        {
            // The handler receives the form rather than the worker as sender, so it can reach
            // Cancelable and ReportProgressMessage. Work starts on Shown, once the dialog is
            // visible, and ShowDialog blocks until the completion handler sets DialogResult.
            this.worker = new BackgroundWorker();
            this.worker.DoWork += (s, e) => handler(this, e);
            this.worker.RunWorkerCompleted += this.worker_RunWorkerCompleted;
            this.Shown += (s, e) => this.worker.RunWorkerAsync(arg);
            this.ShowDialog(this.ParentWnd);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is tested before Cancelled, and e.Result is read only in the last branch,
            // because reading Result after an error or cancellation throws.
            if (e.Error != null)
            {
                this.DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // as leaves Result null if the handler stored nothing or a different type.
                this.Result = e.Result as ProgressResult;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void OnCancelBtn(object sender, EventArgs e)
        {
            // The request is only a signal: the button is disabled after one click, and the work
            // continues until the handler notices the request.
            this.Cancelable.Cancel();
            this.btnCancel.Enabled = false;
            this.lblMessage.Text = "処理を中断しています...";
        }

        protected override void Dispose(bool disposing)
        {
            // The worker may be null if RunWorker was never called.
            if (disposing)
            {
                this.Cancelable.Dispose();
                if (this.worker != null)
                {
                    this.worker.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblFileName = new Label();
            this.progressBar1 = new ProgressBar();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(360, 18);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new Point(12, 30);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(360, 18);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(360, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(260, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(112, 25);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.OnCancelBtn);
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 117);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
