/*
 * Tests a localhost round trip of a multi-line request and checks the assembly's version.
 */
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using IxvaNo.Classes;
using Xunit;

namespace IxvaNo.Tests {
  public class HelpRequestTests {
    [Fact]
    public async Task SentRequestArrivesWithAllItsLines() {
      // The port is bound before sending because a datagram reaching an unbound port is dropped.
      using (var udp = new UdpClient(HelpRequest.Port)) {
        new HelpRequest { From = "ann@pc1", Text = "The printer jams.\r\nAgain." }.Send("localhost");
        // The timeout makes the test fail rather than hang when no datagram arrives.
        var request = await HelpRequest.ReceiveAsync(udp).WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Equal("ann@pc1", request.From);
        Assert.Equal("The printer jams.\r\nAgain.", request.Text);
      }
    }
  }

  public class UtilsTests {
    [Fact]
    public void CurrentVersionIsTheProgramsOwn() {
      Assert.Equal(new Version(1, 0, 0, 0), Utils.GetCurrentVersion());
    }
  }
}
