/*
 * Checks that EthernetInterface instances keep separate connection state, using loopback peers on
 * port 10001 at two addresses. Also checks that closeConnection stops receive events on a link
 * whose peer has gone.
 */
using System.Threading;
using RenbeRio;
using WobblerSeamTracker;
using Xunit;

public class EthernetInterfaceTests
{
    private static EthernetInterface connect(string address)
    {
        EthernetInterface link = new EthernetInterface(10001);
        Assert.True(link.Connect(new NetworkConfig() { IPAddressName = address }));
        return link;
    }

    [Fact]
    public void EachLinkKeepsItsOwnStateAndCloseStopsItAfterThePeerDrops()
    {
        using (Peer illuminator = new Peer("127.0.0.2", 10001))
        {
            EthernetInterface illuminatorLink = connect("127.0.0.2");
            // A fresh link reports not connected while another instance on the same port is
            // connected.
            Assert.False(new EthernetInterface(10001).isConnected);

            EthernetInterface wobblerLink;
            using (Peer wobbler = new Peer("127.0.0.1", 10001))
            {
                wobblerLink = connect("127.0.0.1");
                Assert.True(UI.WaitFor(() => wobbler.Connections == 1));
            }
            // Disposing the peer closes its end; write is retried until it fails.
            Assert.True(UI.WaitFor(() => !wobblerLink.write("?ALRM:;\r")));
            int events = 0;
            wobblerLink.RxEvent += (s, e) => Interlocked.Increment(ref events);
            wobblerLink.closeConnection();
            Assert.False(wobblerLink.isConnected);
            Assert.True(illuminatorLink.isConnected);
            Thread.Sleep(100);
            int afterClose = events;
            Thread.Sleep(300);
            Assert.Equal(afterClose, events);
            illuminatorLink.closeConnection();
        }
    }
}
