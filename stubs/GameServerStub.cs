// Stand-in for the game server, which is not rebuilt here. It listens on this machine, accepts the
// client's connections and prints each packet it gets (see TowerNetMsg for the layout) as its
// CMD_GAME names and arguments. It answers nothing.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class GameServerStub
{
    /// <summary>
    /// Each packet received, as printed.
    /// </summary>
    public BlockingCollection<string> m_received = new BlockingCollection<string>();
    private TcpListener m_listener;

    /// <summary>
    /// Port 0 takes any free port.
    /// </summary>
    public GameServerStub(int iPort)
    {
        m_listener = new TcpListener(IPAddress.Loopback, iPort);
        m_listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
    }

    public int iPort
    {
        get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
    }

    private void Accept()
    {
        while (true)
        {
            TcpClient client = m_listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    private void Serve(TcpClient client)
    {
        BinaryReader br = new BinaryReader(client.GetStream());
        try
        {
            while (true)
            {
                int iLength = br.ReadInt32();
                string strLine = Name(br.ReadInt32(), "MAIN_") + " " + Name(br.ReadInt32(), "SUB_");
                for (int i = 8; i < iLength; i += 8)
                {
                    strLine += " " + br.ReadInt64();
                }
                Console.WriteLine("[GameServer] " + strLine);
                m_received.Add(strLine);
            }
        }
        catch (IOException)
        {
            client.Close();
        }
    }

    /// <summary>
    /// A MAIN_ and a SUB_ code can share a value, so the name is looked up among its own kind.
    /// </summary>
    private static string Name(int iCode, string strPrefix)
    {
        string strName = Enum.GetNames(typeof(CMD_GAME)).FirstOrDefault(n => n.StartsWith(strPrefix) && (int)Enum.Parse(typeof(CMD_GAME), n) == iCode);
        return strName ?? iCode.ToString();
    }
}
