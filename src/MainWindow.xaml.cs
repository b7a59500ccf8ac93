/*
 * A balloon control: double-clicking it activates the help-admin window and then closes the
 * balloon on that window's notify icon.
 */
using System.Windows;
using IxvaNo.Classes;

namespace IxvaNo {
  public partial class MessageBallon : System.Windows.Controls.UserControl {
    public MessageBallon() { this.InitializeComponent(); }

    private void me_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
      HelpAdminWindow.ActivateWindow();
      HelpAdminWindow.Instance.MyNotifyIcon.CloseBalloon();
    }
  }
}
