// Stand-in for the two TCP devices this program talks to and this machine does not have: the
// wobbler controller and the LED ring illuminator. It listens on the address given, port 10001
// (with --track also port 27183, the wobbler's tracking port, where it only prints what arrives),
// keeps a table of values and answers in the devices' reply format:
//   "?KEY:args;"       -> "$KEY:<value>;\r"   ("?PROG:<id>;" answers that program's fields, id first)
//   "*KEY:value..."    -> stores it, "$KEY:value;\r"   ("*PROG:<id>;..." is stored under that id;
//                         "*CALM" also clears ALRM to 0000)
//   "name = value"     -> stores it, "$name:value;\r"
// Start values come from the arguments, KEY=VALUE (PROG:<id>=<fields> for a program).
// It prints every line it receives.
//
//   mono DeviceStandIn.exe 127.0.0.1 --track FOCL=300 ALRM=0000 PSEL=1 WOBL=0 TRAK=0 "PROG:1=1;1;0;100;1.0;0.0;20"
//   mono DeviceStandIn.exe 127.0.0.2
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class DeviceStandIn
{
    const int CONTROL_PORT = 10001;
    const int TRACKING_PORT = 27183;

    static readonly Dictionary<string, string> table = new Dictionary<string, string>();

    static void Main(string[] args)
    {
        IPAddress address = IPAddress.Parse(args[0]);
        bool tracking = false;

        for (int i = 1; i < args.Length; i++)
        {
            int equals = args[i].IndexOf('=');
            if (args[i] == "--track")
                tracking = true;
            else if (equals > 0)
                table[args[i].Substring(0, equals)] = args[i].Substring(equals + 1);
        }

        if (tracking)
            new Thread(() => listen(address, TRACKING_PORT)) { IsBackground = true }.Start();
        listen(address, CONTROL_PORT);
    }

    static void listen(IPAddress address, int port)
    {
        TcpListener listener = new TcpListener(address, port);
        listener.Start();
        Console.WriteLine("listening on " + address + ":" + port);

        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => serve(client, port)) { IsBackground = true }.Start();
        }
    }

    static void serve(TcpClient client, int port)
    {
        Console.WriteLine(port + ": connected " + client.Client.RemoteEndPoint);
        using (client)
        {
            NetworkStream stream = client.GetStream();
            StringBuilder line = new StringBuilder();
            int b;
            try
            {
                while ((b = stream.ReadByte()) >= 0)
                {
                    if (b != '\r' && b != '\n')
                    {
                        line.Append((char)b);
                        continue;
                    }
                    if (line.Length == 0)
                        continue;

                    Console.WriteLine(port + " < " + line);
                    string reply = port == CONTROL_PORT ? answer(line.ToString()) : null;
                    line.Clear();
                    if (reply == null)
                        continue;

                    Console.WriteLine(port + " > " + reply.TrimEnd('\r'));
                    byte[] data = Encoding.ASCII.GetBytes(reply);
                    stream.Write(data, 0, data.Length);
                }
            }
            catch (IOException)
            {
            }
        }
        Console.WriteLine(port + ": closed");
    }

    static string answer(string line)
    {
        lock (table)
        {
            int colon = line.IndexOf(':');
            int equals = line.IndexOf(" = ");

            if ((line[0] == '?' || line[0] == '*') && colon > 1)
            {
                string key = line.Substring(1, colon - 1);
                string value = line.Substring(colon + 1).TrimEnd(';');
                string entry = key == "PROG" ? key + ":" + value.Split(';')[0] : key;

                if (line[0] == '?')
                    return table.TryGetValue(entry, out value) ? "$" + key + ":" + value + ";\r" : null;

                table[entry] = value;
                if (key == "CALM")
                    table["ALRM"] = "0000";
                return "$" + key + ":" + value + ";\r";
            }
            if (equals > 0)
            {
                string name = line.Substring(0, equals);
                string value = line.Substring(equals + 3);
                table[name] = value;
                return "$" + name + ":" + value + ";\r";
            }
            return null;
        }
    }
}
