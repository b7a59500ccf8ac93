/*
 * Start window that adds the major and minor version to its title and opens the help windows as
 * modal children while it is hidden.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IxvaNo.Classes;

namespace IxvaNo {
  public partial class StartWindow : Window {
    public StartWindow() { this.InitializeComponent(); }

    private void Window_Loaded(object sender, RoutedEventArgs e) {
      var ver = Utils.GetCurrentVersion();
      // A version of 2.5 adds " 2.5" to the title.
      this.Title += String.Format(" {0}.{1}", ver.Major, ver.Minor);
    }

    protected override void OnClosed(EventArgs e) {
      base.OnClosed(e);
    }

    private void ShowChildWindow(Window wnd) {
      try {
        wnd.Owner = this;
        this.Hide();
        wnd.ShowDialog();
      }
      finally {
        // This runs in the finally block, so the start window comes back even if the dialog
        // throws.
        this.Show();
        this.Activate();
        // Setting Topmost on and then off brings the window in front without leaving it pinned on
        // top.
        this.Topmost = true; this.Topmost = false; this.Focus();
      }
    }
    private void GetHelp_Click(object sender, RoutedEventArgs e) {
      this.ShowChildWindow(new GetHelpWindow());
    }

    private void HelpAdmin_Click(object sender, RoutedEventArgs e) {
      this.ShowChildWindow(new HelpAdminWindow());
    }
  }
}
