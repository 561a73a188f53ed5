/*
 * Wraps one WPF progress bar in a user control and exposes its IsIndeterminate, Minimum, Maximum
 * and Value as pass-through properties, so callers drive the bar without touching the
 * XAML-generated field.
 */
using System.Windows;
using System.Windows.Controls;

namespace Evnevo.CSAMED.Forms
{
    /// <summary>
    /// ScaleControl.xaml の相互作用ロジック
    /// </summary>
    internal partial class ScaleControl : UserControl {
        public ScaleControl() {
            // InitializeComponent must run first, because it creates progressBar1 from the XAML
            // and every property below reads or writes that field.
            this.InitializeComponent();
        }

        /// <summary>
        /// IsIndeterminate 通知
        /// </summary>
        public bool IsIndeterminate{
            get {
                return this.progressBar1.IsIndeterminate;
            }
            set {
                this.progressBar1.IsIndeterminate = value;
            }
        }

        /// <summary>
        /// Minimum 通知
        /// </summary>
        public double Minimum{
            get {
                return this.progressBar1.Minimum;
            }
            set {
                this.progressBar1.Minimum = value;
            }
        }

        /// <summary>
        /// Maximum 通知
        /// </summary>
        public double Maximum{
            get {
                return this.progressBar1.Maximum;
            }
            set {
                this.progressBar1.Maximum = value;
            }
        }

        /// <summary>
        /// Value 通知
        /// </summary>
        public double Value{
            get {
                return this.progressBar1.Value;
            }
            set {
                // The WPF ProgressBar coerces Value into its Minimum to Maximum range, so 150 with
                // Maximum 100 shows as 100.
                this.progressBar1.Value = value;
            }
        }
    }
}
