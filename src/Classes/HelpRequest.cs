using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace IxvaNo.Classes {
  public class HelpRequest {
    public const int Port = 47011;
    public string From;
    public string Text;

    public void Send(string host) {
      var bytes = Encoding.UTF8.GetBytes(this.From + "\n" + this.Text);
      using (var udp = new UdpClient()) {
        udp.Send(bytes, bytes.Length, host, Port);
      }
    }

    public static async Task<HelpRequest> ReceiveAsync(UdpClient udp) {
      var result = await udp.ReceiveAsync();
      // From holds no newline, so the first one ends it and Text keeps all its lines.
      var parts = Encoding.UTF8.GetString(result.Buffer).Split(new[] { '\n' }, 2);
      return new HelpRequest { From = parts[0], Text = parts[1] };
    }
  }
}
