/*
 * Lets the user pick the comment font size: a numeric up-down control sets a sample label's
 * preview size and raises CommentFontSizeChanged, whose handlers read CommentTextFontSize. Closing
 * only hides the window, so one instance keeps its value.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;




namespace hots_comment_editor
{
    /// <summary>
    /// SettingWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingWindow : Window
    {

        /// <summary>
        /// Raised after each value change of the up-down control; the arguments carry no size, so
        /// handlers read CommentTextFontSize.
        /// </summary>
        public event EventHandler CommentFontSizeChanged;

        public SettingWindow()
        {
            InitializeComponent();
        }


        void Window_Closing(object sender, CancelEventArgs e)
        {
            // イベントをキャンセルしてウィンドウを閉じないようにする
            e.Cancel = true;
            // ウィンドウを非表示にするだけ
            this.Visibility = Visibility.Hidden;
        }

        public int CommentTextFontSize
        {
            get
            {
                return FontSizeUpDown.Value;
            }
            set
            {
                FontSizeUpDown.Value = value;
                // Updates the preview here too, so it matches even if the control raises no change
                // event.
                SampleTextLabel.FontSize = value;
            }
        }

        private void FontSizeUpDown_ValueChanged(object sender, EventArgs e)
        {
            SampleTextLabel.FontSize = FontSizeUpDown.Value;
            CommentFontSizeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
