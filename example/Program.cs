/*
 * Builds a window holding a comment text and a settings button. Clicking the button shows the
 * setting window, and each font size change it reports is copied back onto the comment.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using hots_comment_editor;

static class Program
{
    [STAThread]
    static void Main()
    {
        // SettingWindow only hides when closed: end with the main window.
        var application = new Application { ShutdownMode = ShutdownMode.OnMainWindowClose };
        var comment = new TextBlock { Text = "コメント", FontSize = 20 };
        var settingButton = new Button { Content = "設定" };
        var mainWindow = new Window { Content = new StackPanel { Children = { comment, settingButton } }, SizeToContent = SizeToContent.WidthAndHeight };
        // FontSize is a double and the cast truncates, so the 20 set above passes as 20.
        var settingWindow = new SettingWindow { CommentTextFontSize = (int)comment.FontSize };
        settingButton.Click += (sender, e) => settingWindow.Show();
        settingWindow.CommentFontSizeChanged += (sender, e) => comment.FontSize = settingWindow.CommentTextFontSize;
        application.Run(mainWindow);
    }
}
