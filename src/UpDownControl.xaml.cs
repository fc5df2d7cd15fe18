/*
 * Keeps an integer from 1 to 100 in a text box. The buttons only rewrite the text, and the
 * text-changed handler checks and stores it, then raises ValueChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace hots_comment_editor
{
    /// <summary>
    /// UpDownControl.xaml の相互作用ロジック
    /// </summary>
    public partial class UpDownControl : UserControl
    {
        private const int MinValue = 1;
        private const int MaxValue = 100;

        private int currentValue;

        public event EventHandler ValueChanged;

        public UpDownControl()
        {
            InitializeComponent();
            Value = MinValue;
        }

        public int Value
        {
            get
            {
                return currentValue;
            }
            set
            {
                // Stored before the text, so the handler finds an equal value and raises no event.
                currentValue = value;
                ValueTextBox.Text = value.ToString();
            }
        }

        private void UpButton_Click(object sender, RoutedEventArgs e)
        {
            ValueTextBox.Text = Math.Min(currentValue + 1, MaxValue).ToString();
        }

        private void DownButton_Click(object sender, RoutedEventArgs e)
        {
            ValueTextBox.Text = Math.Max(currentValue - 1, MinValue).ToString();
        }

        private void ValueTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            int value;
            // Unparsable, out-of-range or unchanged text is ignored: "abc" or "150" stays shown
            // while currentValue keeps its last valid number.
            if (!int.TryParse(ValueTextBox.Text, out value) || value < MinValue || value > MaxValue || value == currentValue)
            {
                return;
            }
            currentValue = value;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
