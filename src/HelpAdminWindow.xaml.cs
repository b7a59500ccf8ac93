/*
 * Listens on the help request port while the window is open. Each request it receives is added to
 * the list and shown for ten seconds in a notify-icon balloon. The constructor publishes the
 * window as Instance and starts the loop, and closing the window ends the loop.
 */
using System;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls.Primitives;
using IxvaNo.Classes;

namespace IxvaNo {
  public partial class HelpAdminWindow : Window {
    public static HelpAdminWindow Instance { get; private set; }
    /// <summary>
    /// The port is bound as the window is built, so construction throws SocketException if another
    /// socket already holds it.
    /// </summary>
    private readonly UdpClient udp = new UdpClient(HelpRequest.Port);

    public HelpAdminWindow() {
      this.InitializeComponent();
      Instance = this;
      this.Listen();
    }

    /// <summary>
    /// Instance is null before any window is built and after OnClosed, and then this throws.
    /// </summary>
    public static void ActivateWindow() {
      Instance.WindowState = WindowState.Normal;
      Instance.Activate();
    }

    /// <summary>
    /// Each await resumes on the UI thread that called the constructor, which lets the loop touch
    /// the controls directly.
    /// </summary>
    private async void Listen() {
      try {
        while (true) {
          var request = await HelpRequest.ReceiveAsync(this.udp);
          this.Requests.Items.Add(request.From + ": " + request.Text);
          var balloon = new MessageBallon();
          balloon.Caption.Text = request.From;
          balloon.Text.Text = request.Text;
          // MessageBallon fades itself in, so the popup adds no animation of its own.
          this.MyNotifyIcon.ShowCustomBalloon(balloon, PopupAnimation.None, 10000);
        }
      }
      catch (ObjectDisposedException) {
        // OnClosed closed the UdpClient under the pending receive: listening ends here.
      }
    }

    protected override void OnClosed(EventArgs e) {
      this.udp.Close();
      this.MyNotifyIcon.Dispose();
      Instance = null;
      base.OnClosed(e);
    }
  }
}
