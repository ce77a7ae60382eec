/*
 * UI opens main windows and drives their controls by name from the test thread, advancing the
 * message loop itself with Application.DoEvents. Frames writes binary PGM frames to one temp file
 * and sets SEAMTRACKER_FRAME to it. Peer runs loopback TCP listeners that record each
 * carriage-return-terminated line and reply with whatever Answer returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WobblerSeamTracker;

/// <summary>Drives the program's windows from the test thread, which is their UI thread.</summary>
static class UI
{
    public static MainForm Open(string settingsFile)
    {
        MainForm form = new MainForm(settingsFile);
        form.Show();
        // Lets the window's first messages and paints run before the test touches it.
        Pump(100);
        return form;
    }

    /// <summary>Runs the test on a main window, then disconnects all and closes it.</summary>
    public static void With(string settingsFile, Action<MainForm> test)
    {
        using (MainForm form = Open(settingsFile))
        {
            try
            {
                test(form);
            }
            finally
            {
                // In finally, so even a failing test disconnects every device before the form is
                // disposed.
                Click(form, "btnCameraDisconnect");
                Click(form, "btnWobblerDisconnect");
                Click(form, "btnIlluminatorDisconnect");
            }
        }
    }

    public static string NewSettingsFile()
    {
        // A fresh name per call; the file is not created here.
        return Path.Combine(Path.GetTempPath(), "wst-" + Guid.NewGuid() + ".cfg");
    }

    /// <summary>A settings file that points the wobbler and the illuminator at the test peers.</summary>
    public static string SettingsFile(Action<SystemSettings> edit)
    {
        SystemSettings settings = new SystemSettings();
        // Camera and main sections are not set here, so MainForm fills them with defaults.
        settings.Wobbler = new WobblerSettings() { Network = new NetworkConfig() { IPAddressName = "127.0.0.1" } };
        settings.Illuminator = new IlluminatorSettings() { Network = new NetworkConfig() { IPAddressName = "127.0.0.2" } };
        edit(settings);
        string file = NewSettingsFile();
        new ConfigReadWritter().cfgFileWriter(file, settings);
        return file;
    }

    public static void Pump(int ms)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    /// <summary>Pumps the message loop until the condition holds; false when time runs out.</summary>
    public static bool WaitFor(Func<bool> condition, int ms = 10000)
    {
        Stopwatch sw = Stopwatch.StartNew();
        // The condition is tested before any pumping, so one already true returns at once; the
        // default limit is 10 s.
        while (!condition())
        {
            if (sw.ElapsedMilliseconds > ms)
                return false;
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return true;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches the whole control tree; Single throws when the name matches no control or
        // several.
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static string Text(Control parent, string name)
    {
        return Find<Control>(parent, name).Text;
    }

    public static void Click(Control parent, string button)
    {
        Find<Button>(parent, button).PerformClick();
    }

    /// <summary>Whether the view's drawing has the colour within a pixel of (x, y).</summary>
    public static bool Drawn(Control view, Color color, float x, int y)
    {
        // Pending paints are pumped first so the bitmap shows the latest frame. For x = 300 the
        // pixels checked are columns 299, 300 and 301 on row y.
        Pump(100);
        using (Bitmap shot = new Bitmap(view.Width, view.Height))
        {
            view.DrawToBitmap(shot, new Rectangle(0, 0, view.Width, view.Height));
            return new[] { -1, 0, 1 }.Any(dx => shot.GetPixel((int)Math.Round(x) + dx, y).ToArgb() == color.ToArgb());
        }
    }

    public static void Menu(MainForm form, string item)
    {
        // Single throws when no item, or more than one, in the whole menu tree has that name.
        menuItems(Find<MenuStrip>(form, "menuStrip").Items).Single(i => i.Name == item).PerformClick();
    }

    private static IEnumerable<ToolStripMenuItem> menuItems(ToolStripItemCollection items)
    {
        // OfType skips separators and other non-menu items at every level; parents are yielded
        // before their children.
        foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
        {
            yield return item;
            foreach (ToolStripMenuItem child in menuItems(item.DropDownItems))
                yield return child;
        }
    }

    /// <summary>Opens a modal dialog from the menu and runs the action on it once it shows.</summary>
    public static void Dialog<T>(MainForm form, string item, Action<T> action) where T : Form
    {
        Exception failure = null;
        // A forms timer ticks inside the modal loop that ShowDialog runs, so it can reach the
        // dialog while Menu is still blocked in PerformClick.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (dialog == null)
                return;
            // Stopped first so the action runs only once.
            timer.Stop();
            try
            {
                action(dialog);
            }
            catch (Exception ex)
            {
                failure = ex;
            }
            // Closing ends ShowDialog, so Menu returns and any captured failure is rethrown on the
            // test thread.
            dialog.Close();
        };
        timer.Start();
        Menu(form, item);
        timer.Dispose();
        if (failure != null)
            throw failure;
    }
}

/// <summary>Camera frames for the library stand-in, named by SEAMTRACKER_FRAME.</summary>
static class Frames
{
    public static readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wst-frame.pgm");

    /// <summary>A light 592x592 frame, dark where dark(row, column) holds.</summary>
    public static void Write(Func<int, int, bool> dark)
    {
        // Binary greyscale PGM: magic, width and height, maximum value, then one byte per pixel,
        // row by row.
        byte[] header = Encoding.ASCII.GetBytes("P5\n592 592\n255\n");
        byte[] frame = new byte[header.Length + Camera.NR * Camera.NC];
        header.CopyTo(frame, 0);
        for (int row = 0; row < Camera.NR; row++)
            for (int col = 0; col < Camera.NC; col++)
                frame[header.Length + row * Camera.NC + col] = (byte)(dark(row, col) ? 20 : 200);
        File.WriteAllBytes(Path, frame);
        Environment.SetEnvironmentVariable("SEAMTRACKER_FRAME", Path);
    }

    public static void Seam(int column)
    {
        // A band five columns wide, column - 2 to column + 2.
        Write((row, col) => Math.Abs(col - column) <= 2);
    }

    public static void Missing()
    {
        Environment.SetEnvironmentVariable("SEAMTRACKER_FRAME", Path + ".missing");
    }
}

/// <summary>A loopback peer standing for a device: records each line it gets and answers it.</summary>
sealed class Peer : IDisposable
{
    private readonly List<TcpListener> listeners = new List<TcpListener>();
    private readonly List<TcpClient> clients = new List<TcpClient>();
    private readonly List<string> lines = new List<string>();
    /// <summary>
    /// Returning null sends no reply.
    /// </summary>
    public Func<string, string> Answer = line => null;
    public int Connections;

    public Peer(string address, params int[] ports)
    {
        foreach (int port in ports)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(address), port);
            // Lets a new peer bind the same port right after an earlier one closed.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            listeners.Add(listener);
            new Thread(() => accept(listener)) { IsBackground = true }.Start();
        }
    }

    public List<string> Lines
    {
        // A copy taken under the lock, so callers can enumerate it while serve threads keep
        // adding.
        get { lock (lines) return lines.ToList(); }
    }

    public bool Received(string line)
    {
        return Lines.Contains(line);
    }

    /// <summary>
    /// Stop makes AcceptTcpClient throw, which ends this loop quietly.
    /// </summary>
    private void accept(TcpListener listener)
    {
        try
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                lock (clients) clients.Add(client);
                Interlocked.Increment(ref Connections);
                new Thread(() => serve(client)) { IsBackground = true }.Start();
            }
        }
        catch (Exception)
        {
        }
    }

    private void serve(TcpClient client)
    {
        StringBuilder line = new StringBuilder();
        try
        {
            NetworkStream stream = client.GetStream();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                // Lines end only at '\r'; for "?ALRM:;\r" the line recorded is "?ALRM:;". A '\n'
                // would stay at the start of the next line.
                if (b != '\r')
                {
                    line.Append((char)b);
                    continue;
                }
                // Recorded before Answer runs, so the line is seen even if the reply fails.
                lock (lines) lines.Add(line.ToString());
                string reply = Answer(line.ToString());
                line.Clear();
                if (reply != null)
                {
                    byte[] data = Encoding.ASCII.GetBytes(reply);
                    stream.Write(data, 0, data.Length);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    public void Dispose()
    {
        listeners.ForEach(l => l.Stop());
        // Closing the accepted clients too makes the connected side see the peer drop.
        lock (clients) clients.ForEach(c => c.Close());
    }
}
