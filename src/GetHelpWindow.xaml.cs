/*
 * Sends the typed message, signed user@machine, to the entered host as one help request.
 */
using System;
using System.Net.Sockets;
using System.Windows;
using IxvaNo.Classes;

namespace IxvaNo {
  public partial class GetHelpWindow : Window {
    public GetHelpWindow() { this.InitializeComponent(); }

    private void Send_Click(object sender, RoutedEventArgs e) {
      var request = new HelpRequest {
        From = Environment.UserName + "@" + Environment.MachineName, Text = this.Message.Text
      };
      try {
        request.Send(this.Host.Text);
        // The window closes only when sending raised no socket error, so the typed message stays
        // for another try.
        this.Close();
      }
      catch (SocketException ex) {
        MessageBox.Show(this, ex.Message, this.Title);
      }
    }
  }
}
